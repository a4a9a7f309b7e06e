/*
 * Shows the OPC UA application and security settings held by parentInterface.OpcUASrv, lets the
 * user edit them, and saves them. UpdateControls reads the Application and SecurityProfile
 * configuration into text boxes, a port spinner and toggle switches, and hides the server-only
 * fields when no endpoint URL is set. Edits go back through Validating and ValueChanging handlers,
 * which check each value with ValidatePropertyValue on the model, revert or cancel when it fails,
 * and mark the panel dirty when it passes. The shared inititalization flag, saved and restored
 * through ourStack, makes these handlers ignore changes the code makes itself. Saving writes the
 * application group and then the security group before the base save runs.
 */
using OPCUAClassLibrary;
using OPCUAClassLibrary.OPCUAErrors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using OPCUAErrors = OPCUAClassLibrary.OPCUAErrors;

namespace EvraBex
{
	public partial class CUserControlOPCUASettingsPanel : CUserControlOptionsBase
	{
		/// <summary>
		/// Set by UpdateControls to true when the model has a non-empty EndpointUrl; it controls
		/// whether the port, network address and endpoint URL fields are visible.
		/// </summary>
		private bool m_isServer;
		private ISharedSettings sharedSettings;
		private RadTextBox txtOrganizationName;
		private RadLabel lblOrganizationName;
		private RadLabel lblApplicationName;
		private RadLabel lblApplicationUri;
		private RadLabel lblEndpointUrl;
		private RadLabel lblLogicalHostName;
		private RadLabel lblNetworkAddress;
		private RadLabel lblPort;
		private RadTextBox txtLogicalHostName;
		private RadTextBox txtEndpointUrl;
		private RadTextBox txtApplicationUri;
		private RadTextBox txtApplicationName;
		private RadSpinEditor spinnEditorPortNumeric;
		private RadTextBox txtNetworkAddress;
		private RadTextBox txtInstanceName;
		private RadLabel lblInstanceName;
		private RadLabel lblDriverSettings;
		private RadLabel lblSecuritySettings;
		private RadLabel lblSecurityPolicies;
		private PictureBox pbNoSecurity;
		private PictureBox pbBasic256;
		private PictureBox pbBasic128Rsa15;
		public HelpProvider helpProvider;
		private RadPanel pnlSecurityPolicies;
		private RadLabel lblNoSecurity;
		private RadToggleSwitch toggleSwitchNoSecurity;
		private RadLabel lblBasic256Sha256;
		private RadToggleSwitch toggleSwitchSignOnly;
		private RadLabel lblSignOnly;
		private RadToggleSwitch toggleSwitchSignAndEncrypt;
		private RadLabel lblSignAndEncrypt;
		private RadToggleSwitch toggleSwitchBasic256Sha256;
		private RadToggleSwitch toggleSwitchBasic128Rsa15;
		private RadLabel lblBasic128Rsa15;
		private RadToggleSwitch toggleSwitchBasic256;
		private RadLabel lblBasic256;
		private RadToggleSwitch toggleSwitchAes256Sha256RsaPss;
		private RadLabel lblAes256Sha256RsaPss;
		private RadToggleSwitch toggleSwitchAes128Sha256RsaOaep;
		private RadLabel lblAes128Sha256RsaOaep;
		private RadButton btnSave;
		private RadButton btnSaveAndRestart;
		private ToolTip toolTip;
		/// <summary>
		/// Checked by the security mode ValueChanged handlers: while it is true, they skip
		/// EnsureOneChecked.
		/// </summary>
		private bool m_updateControlsInProgress = false;
		/// <summary>
		/// Holds the earlier inititalization value during UpdateControls so that nested calls, such
		/// as those made from the Validating handlers, put back whatever state their caller had.
		/// </summary>
		private Stack<object> ourStack = new Stack<object>();
		private IContainer components = null;

		#region Constructors, Destructor
		/// <summary>
		/// Calls InitializeComponent first because every later step reads the designer-created
		/// controls. Save and restart is placed on the same row as Save, 10 pixels to its right;
		/// for example, a Save button at Left 20 with Width 80 puts it at Left 110.
		/// </summary>
		public CUserControlOPCUASettingsPanel(IParentInterface parentInterface, ISharedSettings sharedSettings) : base(parentInterface, true)
		{
			InitializeComponent();

			this.sharedSettings = sharedSettings;
			this.btnSaveAndRestart.Top = btnSave.Top;
			this.btnSaveAndRestart.Left = btnSave.Left + btnSave.Width + 10;
			CHelpHandler.SetShowHelpRecursive(helpProvider, this.Controls);
            CGuiUtils.ApplyToggleSwitchLocalization(Controls);
		}

		/// <summary>
		/// Disposes the designer component container only when called from Dispose(), not from a
		/// finalizer, and then lets the base class release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region public properties
		public override RadButton BtnSave
		{
			get
			{
				return btnSave;
			}
		}

		public bool IsServer
		{
			get { return m_isServer; }
			set { m_isServer = value; }
		}
		#endregion

		#region public functions
		/// <summary>
		/// Keeps inititalization true while the panel is filled and themed, so the change handlers
		/// do not treat the loaded values as user edits. UpdateControls restores the flag to true
		/// on exit, and the flag only becomes false at the end of this method.
		/// </summary>
		public override void Initialize(bool areWeRunningElevated)
		{
			base.Initialize(areWeRunningElevated);
			inititalization = true;
			UpdateControls();
			ApplyLabelTheme(new RadLabel[] {
					lblDriverSettings,
					lblSecuritySettings,
					lblSecurityPolicies
			});
			ApplyReadOnlyTextboxTheme();
            inititalization = false;
        }


		/// <summary>
		/// Maps one security policy to its toggle switch and enables or disables that switch. A
		/// policy not listed in the switch leaves the variable null, so nothing happens for it.
		/// </summary>
		public void SetEnabled(ESupportedSecurityPolicy policy, bool enabled)
		{
			RadToggleSwitch policyToggleSwitch = null;

			switch(policy)
			{
				case ESupportedSecurityPolicy.Basic128Rsa15:
					policyToggleSwitch = toggleSwitchBasic128Rsa15;
					break;
				case ESupportedSecurityPolicy.Basic256:
					policyToggleSwitch = toggleSwitchBasic256;
					break;
				case ESupportedSecurityPolicy.Basic256Sha256:
					policyToggleSwitch = toggleSwitchBasic256Sha256;
					break;
				case ESupportedSecurityPolicy.Aes128Sha256RsaOaep:
					policyToggleSwitch = toggleSwitchAes128Sha256RsaOaep;
					break;
				case ESupportedSecurityPolicy.Aes256Sha256RsaPss:
					policyToggleSwitch = toggleSwitchAes256Sha256RsaPss;
					break;
			}

			if(policyToggleSwitch != null)
			{
				policyToggleSwitch.Enabled = enabled;
			}
		}

		/// <summary>
		/// Copies the model into the controls. The current inititalization value goes onto ourStack
		/// and the flag is forced true, so the assignments below do not fire validation or
		/// SetDirty. The value is popped back at the end, so a call from inside an event handler
		/// returns the flag to false rather than leaving it set.
		/// </summary>
		public void UpdateControls()
		{
			ourStack.Push(inititalization);
			inititalization = true;

			// Both property groups are read before any control is touched; the controls are
			// updated only when both reads return status 0.
			var appConfigReadStatus = parentInterface.OpcUASrv.Application.GetPropertyValues("Configuration");
			var securityConfigReadStatus = parentInterface.OpcUASrv.SecurityProfile.GetPropertyValues("Configuration");

			if(appConfigReadStatus.Status == 0 && securityConfigReadStatus.Status == 0)
			{
				// An empty or null endpoint URL means client mode. For example, EndpointUrl ""
				// makes m_isServer false and hides the port, network address and endpoint URL
				// rows.
				m_isServer = !string.IsNullOrEmpty(parentInterface.OpcUASrv.Application.EndpointUrl);

				lblPort.Visible = m_isServer;
				spinnEditorPortNumeric.Visible = m_isServer;
				// The model's port is clamped into the spinner's range before assignment, so an
				// out-of-range stored value cannot make the spinner reject it.
				spinnEditorPortNumeric.Value = GetNumericValue(spinnEditorPortNumeric, parentInterface.OpcUASrv.Application.Port);

				lblNetworkAddress.Visible = m_isServer;
				txtNetworkAddress.Visible = m_isServer;
				// Each text box is written only when its text differs from the model, which avoids
				// raising needless text-change notifications.
				if(txtNetworkAddress.Text != parentInterface.OpcUASrv.Application.NetworkAddress)
					txtNetworkAddress.Text = parentInterface.OpcUASrv.Application.NetworkAddress;

				if(txtLogicalHostName.Text != parentInterface.OpcUASrv.Application.LogicalHostName)
					txtLogicalHostName.Text = parentInterface.OpcUASrv.Application.LogicalHostName;

				if(txtOrganizationName.Text != parentInterface.OpcUASrv.Application.OrganizationName)
					txtOrganizationName.Text = parentInterface.OpcUASrv.Application.OrganizationName;

				if(txtInstanceName.Text != parentInterface.OpcUASrv.Application.InstanceName)
					txtInstanceName.Text = parentInterface.OpcUASrv.Application.InstanceName;

				lblEndpointUrl.Visible = m_isServer;
				txtEndpointUrl.Visible = m_isServer;
				if(txtEndpointUrl.Text != parentInterface.OpcUASrv.Application.EndpointUrl)
					txtEndpointUrl.Text = parentInterface.OpcUASrv.Application.EndpointUrl;

				if(txtApplicationUri.Text != parentInterface.OpcUASrv.Application.ApplicationUriFromAppConfig)
					txtApplicationUri.Text = parentInterface.OpcUASrv.Application.ApplicationUriFromAppConfig;

				if(txtApplicationName.Text != parentInterface.OpcUASrv.Application.ApplicationName)
					txtApplicationName.Text = parentInterface.OpcUASrv.Application.ApplicationName;

				toggleSwitchNoSecurity.Value = parentInterface.OpcUASrv.SecurityProfile.NoSecurityEnabled;
				toggleSwitchSignOnly.Value = parentInterface.OpcUASrv.SecurityProfile.SignOnlyEnabled;
				toggleSwitchSignAndEncrypt.Value = parentInterface.OpcUASrv.SecurityProfile.SignAndEncryptEnabled;
				toggleSwitchBasic128Rsa15.Value = parentInterface.OpcUASrv.SecurityProfile.Basic128Rsa15Enabled;
				toggleSwitchBasic256.Value = parentInterface.OpcUASrv.SecurityProfile.Basic256Enabled;
				toggleSwitchBasic256Sha256.Value = parentInterface.OpcUASrv.SecurityProfile.Basic256Sha256Enabled;
				toggleSwitchAes128Sha256RsaOaep.Value = parentInterface.OpcUASrv.SecurityProfile.Aes128Sha256RsaOaepEnabled;
				toggleSwitchAes256Sha256RsaPss.Value = parentInterface.OpcUASrv.SecurityProfile.Aes256Sha256RsaPssEnabled;

				// The policy panel can be used only when Sign and Encrypt is on in the model and
				// this panel itself is enabled.
				pnlSecurityPolicies.Enabled = parentInterface.OpcUASrv.SecurityProfile.SignAndEncryptEnabled && Enabled;

				bool hasPolicyEnabled = false;
				hasPolicyEnabled |= toggleSwitchBasic128Rsa15.Value;
				hasPolicyEnabled |= toggleSwitchBasic256.Value;
				hasPolicyEnabled |= toggleSwitchBasic256Sha256.Value;
				hasPolicyEnabled |= toggleSwitchAes128Sha256RsaOaep.Value;
				hasPolicyEnabled |= toggleSwitchAes256Sha256RsaPss.Value;
			}
			else
			{
				// Each failed read is reported separately, so two failures produce two error
				// reports. The controls keep their earlier contents.
				if(appConfigReadStatus.Status != 0)
				{
					CGuiUtils.HandleOPCUAError(appConfigReadStatus, parentInterface.OurParentForm);
				}

				if(securityConfigReadStatus.Status != 0)
				{
					CGuiUtils.HandleOPCUAError(securityConfigReadStatus, parentInterface.OurParentForm);
				}
			}

			inititalization = (bool)ourStack.Pop();
		}

		/// <summary>
		/// Enables all five policy switches when the model has Sign and Encrypt on, and disables
		/// them otherwise.
		/// </summary>
		private void SetEnableStateOfSecurityToggleSwitches()
		{
			if(parentInterface.OpcUASrv.SecurityProfile.SignAndEncryptEnabled)
			{
				toggleSwitchBasic128Rsa15.Enabled = true;
				toggleSwitchBasic256.Enabled = true;
				toggleSwitchBasic256Sha256.Enabled = true;
				toggleSwitchAes128Sha256RsaOaep.Enabled = true;
				toggleSwitchAes256Sha256RsaPss.Enabled = true;
			}
			else
			{
				toggleSwitchBasic128Rsa15.Enabled = false;
				toggleSwitchBasic256.Enabled = false;
				toggleSwitchBasic256Sha256.Enabled = false;
				toggleSwitchAes128Sha256RsaOaep.Enabled = false;
				toggleSwitchAes256Sha256RsaPss.Enabled = false;
			}
		}
		#endregion

		/// <summary>
		/// Opens help for the control that asked for it, using the help namespace and that
		/// control's keyword from helpProvider.
		/// </summary>
		private void HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			CHelpHandler.HelpRequested(this, helpProvider.HelpNamespace, helpProvider.GetHelpKeyword((Control)sender));
		}

		#region private functions
		/// <summary>
		/// Clamps a value into the spinner's Minimum..Maximum range. For example, with Minimum 1
		/// and Maximum 100, 150 returns 100, 0 returns 1 and 42 returns 42.
		/// </summary>
		private decimal GetNumericValue(RadSpinEditor control, decimal value)
		{
			if (value < control.Minimum)
			{
				return control.Minimum;
			}

			if (value > control.Maximum)
			{
				return control.Maximum;
			}

			return value;
		}

		/// <summary>
		/// When the service status is PropWithErrorsFound, the property's validation state picks
		/// the message: read-only uses the field label, while out-of-range and bad format use the
		/// rejected value. Any other validation state shows no message. Every other service status
		/// goes to the generic OPC UA error handler and is also reported to the parent through
		/// DrvPropertyError.
		/// </summary>
		private void ShowErrorMessageBox(CServiceError error, CUAObjectBase.CUAPropertyError propertyError, string fieldLabel, string fieldValue)
		{
			if (error.ServiceStatus == EServiceStatusCode.PropWithErrorsFound)
			{
				switch ((EProperetyValidationState)propertyError.Error)
				{
					case EProperetyValidationState.eAccessDenied:
						{
							RadMessageBox.Show(pnlBase,
								string.Format(Properties.Strings.UAServer_ValueReadOnly, fieldLabel),
								"",
								MessageBoxButtons.OK,
								RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
							break;
						}
					case EProperetyValidationState.eInvalidPropertyValue:
						{
							RadMessageBox.Show(pnlBase,
								string.Format(Properties.Strings.UAServer_ValueOutOfRange, fieldValue),
								"",
								MessageBoxButtons.OK,
								RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
							break;
						}
					case EProperetyValidationState.eInvalidPropertyFormat:
						{
							RadMessageBox.Show(pnlBase,
								string.Format(Properties.Strings.UAServer_ValueInvalidFormat, fieldValue),
								"",
								MessageBoxButtons.OK,
								RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
							break;
						}
				}
			}
			else
			{
				CGuiUtils.HandleOPCUAError(error, parentInterface.OurParentForm);
				parentInterface.DrvPropertyError();
			}
		}
		#endregion
		#region Misc Events
		private void spinnEditorPortNumeric_ValueChanged(object sender, EventArgs e)
		{
			if (inititalization)
				return;

			// Convert.ToUInt16 rounds the decimal to the nearest integer and throws
			// OverflowException outside 0..65535, so the spinner's range has to stay inside that
			// span.
			ushort value = Convert.ToUInt16(spinnEditorPortNumeric.Value);
			// An unchanged port needs no validation and does not mark the panel dirty.
			if (parentInterface.OpcUASrv.Application.Port == value)
				return;

			
			CUAObjectBase.CUAPropertyError error = null;
			// The property is named by a lambda so the model can tell which property the value
			// belongs to. Both the service status and the base status must be Successful for the
			// value to count as accepted.
			var result = parentInterface.OpcUASrv.Application.ValidatePropertyValue(true, () => parentInterface.OpcUASrv.Application.Port, value, ref error);
			if (result.ServiceStatus == OPCUAErrors.EServiceStatusCode.Successful && result.Status == OPCUAErrors.EBaseStatusCode.Successful)
			{
				SetDirty();
			}
			else
			{
				ShowErrorMessageBox(result, error, lblPort.Text, value.ToString());
				// On rejection the spinner is set back to the model's port. This raises
				// ValueChanged again, but that call returns early at the equality check above.
				spinnEditorPortNumeric.Value= parentInterface.OpcUASrv.Application.Port;
			}
		}

		/// <summary>
		/// Validates the trimmed address when the text box loses focus. Leading and trailing spaces
		/// are ignored, both for the comparison and for the value that is validated.
		/// </summary>
		private void txtNetworkAddress_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (inititalization)
				return;

			var txt = txtNetworkAddress.Text.Trim();

			if(parentInterface.OpcUASrv.Application.NetworkAddress == txt)
				return;

			CUAObjectBase.CUAPropertyError error = null;
			var result = parentInterface.OpcUASrv.Application.ValidatePropertyValue(true, () => parentInterface.OpcUASrv.Application.NetworkAddress, txt, ref error);
		
			if (result.ServiceStatus == OPCUAErrors.EServiceStatusCode.Successful && result.Status == OPCUAErrors.EBaseStatusCode.Successful)
			{
				SetDirty();
			}
			else
			{
				ShowErrorMessageBox(result, error, lblNetworkAddress.Text, txt);
				txtNetworkAddress.Text= parentInterface.OpcUASrv.Application.NetworkAddress;
				// Cancelling the Validating event keeps focus in the text box, which now shows the
				// reverted model value.
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Works like the network address check, but on success it also calls UpdateControls so
		/// that fields depending on the host name, such as the endpoint URL or application URI, are
		/// read back from the model.
		/// </summary>
		private void txtLogicalHostName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (inititalization)
				return;

			var txt = txtLogicalHostName.Text.Trim();

			if(parentInterface.OpcUASrv.Application.LogicalHostName == txt)
				return;

			CUAObjectBase.CUAPropertyError error = null;
			var result = parentInterface.OpcUASrv.Application.ValidatePropertyValue(true, ()=> parentInterface.OpcUASrv.Application.LogicalHostName, txt, ref error);
			if (result.ServiceStatus == OPCUAErrors.EServiceStatusCode.Successful && result.Status == OPCUAErrors.EBaseStatusCode.Successful)
			{
				UpdateControls();
				SetDirty();
			}
			else
			{
				ShowErrorMessageBox(result, error, lblLogicalHostName.Text, txt);
				txtLogicalHostName.Text = parentInterface.OpcUASrv.Application.LogicalHostName;
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Trims and validates the organization name. On success it refreshes all fields from the
		/// model; on failure it reverts the text and keeps focus.
		/// </summary>
		private void txtOrganizationName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (inititalization)
				return;

			var txt = txtOrganizationName.Text.Trim();

			if(parentInterface.OpcUASrv.Application.OrganizationName == txt)
				return;

			CUAObjectBase.CUAPropertyError error = null;
			var result = parentInterface.OpcUASrv.Application.ValidatePropertyValue(true, () => parentInterface.OpcUASrv.Application.OrganizationName, txt, ref error);
			if (result.ServiceStatus == OPCUAErrors.EServiceStatusCode.Successful && result.Status == OPCUAErrors.EBaseStatusCode.Successful)
			{
				UpdateControls();
				SetDirty();
			}
			else
			{
				ShowErrorMessageBox(result, error, lblOrganizationName.Text, txt);
				txtOrganizationName.Text= parentInterface.OpcUASrv.Application.OrganizationName;
				e.Cancel = true;
			}

		}

		/// <summary>
		/// Trims and validates the instance name. On success it refreshes every field from the
		/// model before marking the panel dirty; on failure it reverts the text and keeps focus.
		/// </summary>
		private void txtInstanceName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (inititalization)
				return;

			var txt = txtInstanceName.Text.Trim();

			if(parentInterface.OpcUASrv.Application.InstanceName == txt)
				return;

			CUAObjectBase.CUAPropertyError error = null;
			var result = parentInterface.OpcUASrv.Application.ValidatePropertyValue(true, () => parentInterface.OpcUASrv.Application.InstanceName, txt, ref error);
			if (result.ServiceStatus == OPCUAErrors.EServiceStatusCode.Successful && result.Status == OPCUAErrors.EBaseStatusCode.Successful)
			{
				UpdateControls();
				SetDirty();
			}
			else
			{
				ShowErrorMessageBox(result, error, lblInstanceName.Text, txt);
				txtInstanceName.Text = parentInterface.OpcUASrv.Application.InstanceName;
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Runs before No Security changes. If all three mode switches read off, No Security is
		/// switched back on and the handler returns without validating, so at least one mode always
		/// stays selected. Otherwise a value equal to the model's is let through without
		/// validation, and any other value is validated and the change cancelled if it fails.
		/// </summary>
		private void toggleSwitchNoSecurity_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			if (inititalization)
				return;

			if (toggleSwitchSignOnly.Value == false &&
				toggleSwitchNoSecurity.Value == false &&
				toggleSwitchSignAndEncrypt.Value == false)
			{
				toggleSwitchNoSecurity.Value = true;
				return;
			}

			var newValue = (bool)e.NewValue;
			if (parentInterface.OpcUASrv.SecurityProfile.NoSecurityEnabled == newValue)
				return;

			CUAObjectBase.CUAPropertyError error = null;
			var result = parentInterface.OpcUASrv.SecurityProfile.ValidatePropertyValue(true, ()=> parentInterface.OpcUASrv.SecurityProfile.NoSecurityEnabled, newValue, ref error);
			// A failed service status and a failed base status lead to the same message and
			// cancellation; the check is split only so both paths cancel the change.
			if (result.ServiceStatus == OPCUAErrors.EServiceStatusCode.Successful)
			{
				if(result.Status == OPCUAErrors.EBaseStatusCode.Successful)
				{
					e.Cancel = false;
				}
				else
				{
					ShowErrorMessageBox(result, error, lblNoSecurity.Text, "");
					e.Cancel = true;
				}
			}
			else
			{
				ShowErrorMessageBox(result, error, lblNoSecurity.Text, "");
				e.Cancel = true;
			}
		}

		/// <summary>
		/// After a mode change, the policy panel is enabled when Sign Only or Sign and Encrypt is
		/// on and the panel itself is enabled. When it becomes usable, EnsureOneChecked makes sure
		/// at least one policy is selected, using Basic256Sha256 as the default.
		/// </summary>
		private void toggleSwitchNoSecurity_ValueChanged(object sender, EventArgs e)
		{
			if (inititalization)
				return;

			SetDirty();
			pnlSecurityPolicies.Enabled = (toggleSwitchSignOnly.Value || toggleSwitchSignAndEncrypt.Value) && Enabled;

			if (!m_updateControlsInProgress && pnlSecurityPolicies.Enabled)
			{
				EnsureOneChecked(toggleSwitchBasic256Sha256);
			}
		}

		/// <summary>
		/// Lets a Sign and Encrypt value equal to the model's through without validation; any other
		/// value is validated, and the change is cancelled with a message if it fails.
		/// </summary>
		private void toggleSwitchSignAndEncrypt_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			if (inititalization)
				return;

			var newValue = (bool)e.NewValue;
			if (parentInterface.OpcUASrv.SecurityProfile.SignAndEncryptEnabled == newValue)
				return;

			CUAObjectBase.CUAPropertyError error = null;
			var result = parentInterface.OpcUASrv.SecurityProfile.ValidatePropertyValue(true, () => parentInterface.OpcUASrv.SecurityProfile.SignAndEncryptEnabled, newValue, ref error);
			if (result.ServiceStatus == OPCUAErrors.EServiceStatusCode.Successful)
			{
				if (result.Status == OPCUAErrors.EBaseStatusCode.Successful)
				{
					e.Cancel = false;
				}
				else
				{
					ShowErrorMessageBox(result, error, lblSignAndEncrypt.Text, "");
					e.Cancel = true;
				}
			}
			else
			{
				ShowErrorMessageBox(result, error, lblSignAndEncrypt.Text, "");
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Here the policy panel follows the model's SignAndEncryptEnabled rather than the switch
		/// values, and EnsureOneChecked runs only when the panel ends up enabled.
		/// </summary>
		private void toggleSwitchSignAndEncrypt_ValueChanged(object sender, EventArgs e)
		{
			if (inititalization)
				return;

			SetDirty();
			pnlSecurityPolicies.Enabled = parentInterface.OpcUASrv.SecurityProfile.SignAndEncryptEnabled && Enabled;

			if (!m_updateControlsInProgress && pnlSecurityPolicies.Enabled)
			{
				EnsureOneChecked(toggleSwitchBasic256Sha256);
			}
		}

		/// <summary>
		/// Same gate as the other mode switches: skip validation when the value matches the model,
		/// otherwise validate and cancel with a message if it fails.
		/// </summary>
		private void toggleSwitchSignOnly_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			if (inititalization)
				return;

			var newValue = (bool)e.NewValue;
			if (parentInterface.OpcUASrv.SecurityProfile.SignOnlyEnabled == newValue)
				return;

			CUAObjectBase.CUAPropertyError error = null;
			var result = parentInterface.OpcUASrv.SecurityProfile.ValidatePropertyValue(true, () => parentInterface.OpcUASrv.SecurityProfile.SignOnlyEnabled, newValue, ref error);
			if (result.ServiceStatus == OPCUAErrors.EServiceStatusCode.Successful)
			{
				if (result.Status == OPCUAErrors.EBaseStatusCode.Successful)
				{
					e.Cancel = false;
				}
				else
				{
					ShowErrorMessageBox(result, error, lblSignOnly.Text, "");
					e.Cancel = true;
				}
			}
			else
			{
				ShowErrorMessageBox(result, error, lblSignOnly.Text, "");
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Sign Only also enables the policy panel, as in the No Security handler, and a default
		/// policy is selected if none is on.
		/// </summary>
		private void toggleSwitchSignOnly_ValueChanged(object sender, EventArgs e)
		{
			if (inititalization)
				return;

			SetDirty();
			pnlSecurityPolicies.Enabled = (toggleSwitchSignOnly.Value || toggleSwitchSignAndEncrypt.Value) && Enabled;
			if (!m_updateControlsInProgress && pnlSecurityPolicies.Enabled)
			{
				EnsureOneChecked(toggleSwitchBasic256Sha256);
			}

		}

		/// <summary>
		/// Returns true when the given policy is on, or when it gets switched on because no policy
		/// was on. Returns false, without changing anything, when the given policy is off but
		/// another policy is on. For example, with only Basic256 on, passing Basic256Sha256 returns
		/// false; with all five off, Basic256Sha256 is switched on and true is returned.
		/// </summary>
		private bool EnsureOneChecked(RadToggleSwitch policy)
		{
			var ok = policy.Value;
			if (ok == false)
			{
				foreach (var swit in new RadToggleSwitch[] { toggleSwitchBasic256Sha256, toggleSwitchAes128Sha256RsaOaep, toggleSwitchAes256Sha256RsaPss, toggleSwitchBasic256, toggleSwitchBasic128Rsa15 })
				{
					if (policy == swit)
						continue;

					if (swit.Value)
						return ok;
				}
				// Only reached when all five switches are off; assigning Value both turns the
				// switch on and sets the return value.
				ok = policy.Value = true;
			}
			return ok;
		}

		/// <summary>
		/// Every policy change is validated against the model, with no shortcut for equal values,
		/// and a rejected change is cancelled after a message naming the policy.
		/// </summary>
		private void toggleSwitchBasic256Sha256_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			if (inititalization)
				return;

			var newValue = (bool)e.NewValue;
			CUAObjectBase.CUAPropertyError error1 = null;

			var result = parentInterface.OpcUASrv.SecurityProfile.ValidatePropertyValue(true, () => parentInterface.OpcUASrv.SecurityProfile.Basic256Sha256Enabled, newValue, ref error1);
			if (result.ServiceStatus == OPCUAErrors.EServiceStatusCode.Successful)
			{
				if (result.Status == OPCUAErrors.EBaseStatusCode.Successful)
				{
					e.Cancel = false;
				}
				else
				{
					ShowErrorMessageBox(result, error1, lblBasic256Sha256.Text, "");
					e.Cancel = true;
				}
			}
			else
			{

				ShowErrorMessageBox(result, error1, lblBasic256Sha256.Text, "");
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Once a policy change has passed ValueChanging, the only remaining step is marking the
		/// panel dirty.
		/// </summary>
		private void toggleSwitchBasic256Sha256_ValueChanged(object sender, EventArgs e)
		{
			if (inititalization)
				return;

			CUAObjectBase.CUAPropertyError error1 = null;

			SetDirty();
		}

		/// <summary>
		/// Validates the Aes128Sha256RsaOaep policy change against the security profile and cancels
		/// it with a message if it fails.
		/// </summary>
		private void toggleSwitchAes128Sha256RsaOaep_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			if (inititalization)
				return;

			var newValue = (bool)e.NewValue;
			CUAObjectBase.CUAPropertyError error1 = null;

			var result = parentInterface.OpcUASrv.SecurityProfile.ValidatePropertyValue(true, () => parentInterface.OpcUASrv.SecurityProfile.Aes128Sha256RsaOaepEnabled, newValue, ref error1);
			if (result.ServiceStatus == OPCUAErrors.EServiceStatusCode.Successful)
			{
				if (result.Status == OPCUAErrors.EBaseStatusCode.Successful)
				{
					e.Cancel = false;
				}
				else
				{
					ShowErrorMessageBox(result, error1, lblAes128Sha256RsaOaep.Text, "");
					e.Cancel = true;
				}
			}
			else
			{
				ShowErrorMessageBox(result, error1, lblAes128Sha256RsaOaep.Text, "");
				e.Cancel = true;
			}

		}

		private void toggleSwitchAes128Sha256RsaOaep_ValueChanged(object sender, EventArgs e)
		{
			if (inititalization)
				return;
			SetDirty();
		}

		/// <summary>
		/// Validates the Aes256Sha256RsaPss policy change and cancels it with a message if either
		/// status is not Successful.
		/// </summary>
		private void toggleSwitchAes256Sha256RsaPss_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			if (inititalization)
				return;

			var newValue = (bool)e.NewValue;
			CUAObjectBase.CUAPropertyError error1 = null;

			var result = parentInterface.OpcUASrv.SecurityProfile.ValidatePropertyValue(true, () => parentInterface.OpcUASrv.SecurityProfile.Aes256Sha256RsaPssEnabled, newValue, ref error1);
			if (result.ServiceStatus == OPCUAErrors.EServiceStatusCode.Successful)
			{
				if (result.Status == OPCUAErrors.EBaseStatusCode.Successful)
				{
					e.Cancel = false;
				}
				else
				{
					ShowErrorMessageBox(result, error1, lblAes256Sha256RsaPss.Text, "");
					e.Cancel = true;
				}
			}
			else
			{
				ShowErrorMessageBox(result, error1, lblAes256Sha256RsaPss.Text, "");
				e.Cancel = true;
			}
		}

		private void toggleSwitchAes256Sha256RsaPss_ValueChanged(object sender, EventArgs e)
		{
			if (inititalization)
				return;
			SetDirty();
		}

		/// <summary>
		/// Validates the Basic256 policy change and cancels it with a message if either status is
		/// not Successful.
		/// </summary>
		private void toggleSwitchBasic256_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			if (inititalization)
				return;

			var newValue = (bool) e.NewValue;
			CUAObjectBase.CUAPropertyError error1 = null;

			var result = parentInterface.OpcUASrv.SecurityProfile.ValidatePropertyValue(true, () => parentInterface.OpcUASrv.SecurityProfile.Basic256Enabled, newValue, ref error1);
			if (result.ServiceStatus == OPCUAErrors.EServiceStatusCode.Successful)
			{
				if (result.Status == OPCUAErrors.EBaseStatusCode.Successful)
				{
					e.Cancel = false;
				}
				else
				{
					ShowErrorMessageBox(result, error1, lblBasic256.Text, "");
					e.Cancel = true;
				}
			}
			else
			{
				ShowErrorMessageBox(result, error1, lblBasic256.Text, "");
				e.Cancel = true;
			}
		}
		
		private void toggleSwitchBasic256_ValueChanged(object sender, EventArgs e)
		{
			if (inititalization)
				return;
			SetDirty();
		}
		
		/// <summary>
		/// Validates the Basic128Rsa15 policy change and cancels it with a message if either status
		/// is not Successful.
		/// </summary>
		private void toggleSwitchBasic128Rsa15_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			if (inititalization)
				return;

			var newValue = (bool) e.NewValue;
			CUAObjectBase.CUAPropertyError error1 = null;

			var result = parentInterface.OpcUASrv.SecurityProfile.ValidatePropertyValue(true, () => parentInterface.OpcUASrv.SecurityProfile.Basic128Rsa15Enabled, newValue, ref error1);
			if (result.ServiceStatus == OPCUAErrors.EServiceStatusCode.Successful)
			{
				if (result.Status == OPCUAErrors.EBaseStatusCode.Successful)
				{
					e.Cancel = false;
				}
				else
				{
					ShowErrorMessageBox(result, error1, lblBasic128Rsa15.Text, "");
					e.Cancel = true;
				}
			}
			else
			{
				ShowErrorMessageBox(result, error1, lblBasic128Rsa15.Text, "");
				e.Cancel = true;
			}
		}

		private void toggleSwitchBasic128Rsa15_ValueChanged(object sender, EventArgs e)
		{
			if (inititalization)
				return;
			SetDirty();
		}

		/// <summary>
		/// Keeps the icon 5 pixels right of its switch when the switch resizes, for example after
		/// localized text changes its width.
		/// </summary>
		private void toggleSwitchNoSecurity_SizeChanged(object sender, EventArgs e)
		{
			pbNoSecurity.Left = toggleSwitchNoSecurity.Left + toggleSwitchNoSecurity.Width + 5;
		}

		private void toggleSwitchBasic256_SizeChanged(object sender, EventArgs e)
		{
			pbBasic256.Left = toggleSwitchBasic256.Left + toggleSwitchBasic256.Width + 5;
		}

		private void toggleSwitchBasic128Rsa15_SizeChanged(object sender, EventArgs e)
		{
			pbBasic128Rsa15.Left = toggleSwitchBasic128Rsa15.Left + toggleSwitchBasic128Rsa15.Width + 5;
		}
		/// <summary>
		/// Stretches the three section header labels to the width of the base panel.
		/// </summary>
		private void panelBase_SizeChanged(object sender, EventArgs e)
        {
			lblDriverSettings.Width = pnlBase.Width;
			lblSecuritySettings.Width = pnlBase.Width;
			lblSecurityPolicies.Width = pnlBase.Width;
		}
		#endregion

		/// <summary>
		/// Save and restart is usable exactly when Save is, so the base class only has to manage
		/// Save.
		/// </summary>
		private void btnSave_EnabledChanged(object sender, EventArgs e)
		{
			btnSaveAndRestart.Enabled = btnSave.Enabled;
		}

		/// <summary>
		/// The restart form runs first, and the settings are saved only if it returns OK; any other
		/// result leaves the changes unsaved.
		/// </summary>
		private void btnSaveAndRestart_Click(object sender, EventArgs e)
		{
			FormRestartBackground restartForm = new FormRestartBackground(parentInterface, FormRestartBackground.ERestartType.OPCUAServerRestart);

			if (restartForm.ShowDialog() == DialogResult.OK)
			{
				btnSave_Click(sender, e);
			}
		}

		/// <summary>
		/// Saves the application settings group and then the security settings group. The second
		/// save runs even if the first one fails, and each failure is reported on its own. The base
		/// save handler runs in every case.
		/// </summary>
		protected override void btnSave_Click(object sender, EventArgs e)
		{
			var configurationSaveStatus = parentInterface.OpcUASrv.SaveConfiguration(EUAConfigPropertiesGroupId.ApplicationSettings);

			if (configurationSaveStatus.Status != 0)
			{
				CGuiUtils.HandleOPCUAError(configurationSaveStatus, parentInterface.OurParentForm);
			}

			configurationSaveStatus = parentInterface.OpcUASrv.SaveConfiguration(EUAConfigPropertiesGroupId.SecuritySettings);

			if (configurationSaveStatus.Status != 0)
			{
				CGuiUtils.HandleOPCUAError(configurationSaveStatus, parentInterface.OurParentForm);
			}

			base.btnSave_Click(sender, e);
		}
	}
}
