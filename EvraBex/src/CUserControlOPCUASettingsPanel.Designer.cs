namespace EvraBex
{
    // The designer file of this panel is not in the repository: the plainest layout of its controls.
    partial class CUserControlOPCUASettingsPanel
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtOrganizationName = new Telerik.WinControls.UI.RadTextBox();
            this.lblOrganizationName = new Telerik.WinControls.UI.RadLabel();
            this.lblApplicationName = new Telerik.WinControls.UI.RadLabel();
            this.lblApplicationUri = new Telerik.WinControls.UI.RadLabel();
            this.lblEndpointUrl = new Telerik.WinControls.UI.RadLabel();
            this.lblLogicalHostName = new Telerik.WinControls.UI.RadLabel();
            this.lblNetworkAddress = new Telerik.WinControls.UI.RadLabel();
            this.lblPort = new Telerik.WinControls.UI.RadLabel();
            this.txtLogicalHostName = new Telerik.WinControls.UI.RadTextBox();
            this.txtEndpointUrl = new Telerik.WinControls.UI.RadTextBox();
            this.txtApplicationUri = new Telerik.WinControls.UI.RadTextBox();
            this.txtApplicationName = new Telerik.WinControls.UI.RadTextBox();
            this.spinnEditorPortNumeric = new Telerik.WinControls.UI.RadSpinEditor();
            this.txtNetworkAddress = new Telerik.WinControls.UI.RadTextBox();
            this.txtInstanceName = new Telerik.WinControls.UI.RadTextBox();
            this.lblInstanceName = new Telerik.WinControls.UI.RadLabel();
            this.lblDriverSettings = new Telerik.WinControls.UI.RadLabel();
            this.lblSecuritySettings = new Telerik.WinControls.UI.RadLabel();
            this.lblSecurityPolicies = new Telerik.WinControls.UI.RadLabel();
            this.pbNoSecurity = new System.Windows.Forms.PictureBox();
            this.pbBasic256 = new System.Windows.Forms.PictureBox();
            this.pbBasic128Rsa15 = new System.Windows.Forms.PictureBox();
            this.pnlSecurityPolicies = new Telerik.WinControls.UI.RadPanel();
            this.lblNoSecurity = new Telerik.WinControls.UI.RadLabel();
            this.toggleSwitchNoSecurity = new Telerik.WinControls.UI.RadToggleSwitch();
            this.lblBasic256Sha256 = new Telerik.WinControls.UI.RadLabel();
            this.toggleSwitchSignOnly = new Telerik.WinControls.UI.RadToggleSwitch();
            this.lblSignOnly = new Telerik.WinControls.UI.RadLabel();
            this.toggleSwitchSignAndEncrypt = new Telerik.WinControls.UI.RadToggleSwitch();
            this.lblSignAndEncrypt = new Telerik.WinControls.UI.RadLabel();
            this.toggleSwitchBasic256Sha256 = new Telerik.WinControls.UI.RadToggleSwitch();
            this.toggleSwitchBasic128Rsa15 = new Telerik.WinControls.UI.RadToggleSwitch();
            this.lblBasic128Rsa15 = new Telerik.WinControls.UI.RadLabel();
            this.toggleSwitchBasic256 = new Telerik.WinControls.UI.RadToggleSwitch();
            this.lblBasic256 = new Telerik.WinControls.UI.RadLabel();
            this.toggleSwitchAes256Sha256RsaPss = new Telerik.WinControls.UI.RadToggleSwitch();
            this.lblAes256Sha256RsaPss = new Telerik.WinControls.UI.RadLabel();
            this.toggleSwitchAes128Sha256RsaOaep = new Telerik.WinControls.UI.RadToggleSwitch();
            this.lblAes128Sha256RsaOaep = new Telerik.WinControls.UI.RadLabel();
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.btnSaveAndRestart = new Telerik.WinControls.UI.RadButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.pnlBase.SuspendLayout();
            // txtOrganizationName
            this.txtOrganizationName.Name = "txtOrganizationName";
            this.txtOrganizationName.Location = new System.Drawing.Point(220, 36);
            this.txtOrganizationName.Size = new System.Drawing.Size(200, 20);
            this.txtOrganizationName.Validating += new System.ComponentModel.CancelEventHandler(this.txtOrganizationName_Validating);
            this.pnlBase.Controls.Add(this.txtOrganizationName);
            // lblOrganizationName
            this.lblOrganizationName.Name = "lblOrganizationName";
            this.lblOrganizationName.Text = "Organization Name";
            this.lblOrganizationName.Location = new System.Drawing.Point(10, 36);
            this.lblOrganizationName.Size = new System.Drawing.Size(200, 20);
            this.lblOrganizationName.AutoSize = false;
            this.pnlBase.Controls.Add(this.lblOrganizationName);
            // lblApplicationName
            this.lblApplicationName.Name = "lblApplicationName";
            this.lblApplicationName.Text = "Application Name";
            this.lblApplicationName.Location = new System.Drawing.Point(10, 62);
            this.lblApplicationName.Size = new System.Drawing.Size(200, 20);
            this.lblApplicationName.AutoSize = false;
            this.pnlBase.Controls.Add(this.lblApplicationName);
            // lblApplicationUri
            this.lblApplicationUri.Name = "lblApplicationUri";
            this.lblApplicationUri.Text = "Application Uri";
            this.lblApplicationUri.Location = new System.Drawing.Point(10, 88);
            this.lblApplicationUri.Size = new System.Drawing.Size(200, 20);
            this.lblApplicationUri.AutoSize = false;
            this.pnlBase.Controls.Add(this.lblApplicationUri);
            // lblEndpointUrl
            this.lblEndpointUrl.Name = "lblEndpointUrl";
            this.lblEndpointUrl.Text = "Endpoint Url";
            this.lblEndpointUrl.Location = new System.Drawing.Point(10, 114);
            this.lblEndpointUrl.Size = new System.Drawing.Size(200, 20);
            this.lblEndpointUrl.AutoSize = false;
            this.pnlBase.Controls.Add(this.lblEndpointUrl);
            // lblLogicalHostName
            this.lblLogicalHostName.Name = "lblLogicalHostName";
            this.lblLogicalHostName.Text = "Logical Host Name";
            this.lblLogicalHostName.Location = new System.Drawing.Point(10, 140);
            this.lblLogicalHostName.Size = new System.Drawing.Size(200, 20);
            this.lblLogicalHostName.AutoSize = false;
            this.pnlBase.Controls.Add(this.lblLogicalHostName);
            // lblNetworkAddress
            this.lblNetworkAddress.Name = "lblNetworkAddress";
            this.lblNetworkAddress.Text = "Network Address";
            this.lblNetworkAddress.Location = new System.Drawing.Point(10, 166);
            this.lblNetworkAddress.Size = new System.Drawing.Size(200, 20);
            this.lblNetworkAddress.AutoSize = false;
            this.pnlBase.Controls.Add(this.lblNetworkAddress);
            // lblPort
            this.lblPort.Name = "lblPort";
            this.lblPort.Text = "Port";
            this.lblPort.Location = new System.Drawing.Point(10, 192);
            this.lblPort.Size = new System.Drawing.Size(200, 20);
            this.lblPort.AutoSize = false;
            this.pnlBase.Controls.Add(this.lblPort);
            // txtLogicalHostName
            this.txtLogicalHostName.Name = "txtLogicalHostName";
            this.txtLogicalHostName.Location = new System.Drawing.Point(220, 140);
            this.txtLogicalHostName.Size = new System.Drawing.Size(200, 20);
            this.txtLogicalHostName.Validating += new System.ComponentModel.CancelEventHandler(this.txtLogicalHostName_Validating);
            this.pnlBase.Controls.Add(this.txtLogicalHostName);
            // txtEndpointUrl
            this.txtEndpointUrl.Name = "txtEndpointUrl";
            this.txtEndpointUrl.Location = new System.Drawing.Point(220, 114);
            this.txtEndpointUrl.Size = new System.Drawing.Size(200, 20);
            this.pnlBase.Controls.Add(this.txtEndpointUrl);
            // txtApplicationUri
            this.txtApplicationUri.Name = "txtApplicationUri";
            this.txtApplicationUri.Location = new System.Drawing.Point(220, 88);
            this.txtApplicationUri.Size = new System.Drawing.Size(200, 20);
            this.pnlBase.Controls.Add(this.txtApplicationUri);
            // txtApplicationName
            this.txtApplicationName.Name = "txtApplicationName";
            this.txtApplicationName.Location = new System.Drawing.Point(220, 62);
            this.txtApplicationName.Size = new System.Drawing.Size(200, 20);
            this.pnlBase.Controls.Add(this.txtApplicationName);
            // spinnEditorPortNumeric
            this.spinnEditorPortNumeric.Name = "spinnEditorPortNumeric";
            this.spinnEditorPortNumeric.Location = new System.Drawing.Point(220, 192);
            this.spinnEditorPortNumeric.Size = new System.Drawing.Size(200, 20);
            this.spinnEditorPortNumeric.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.spinnEditorPortNumeric.ValueChanged += new System.EventHandler(this.spinnEditorPortNumeric_ValueChanged);
            this.pnlBase.Controls.Add(this.spinnEditorPortNumeric);
            // txtNetworkAddress
            this.txtNetworkAddress.Name = "txtNetworkAddress";
            this.txtNetworkAddress.Location = new System.Drawing.Point(220, 166);
            this.txtNetworkAddress.Size = new System.Drawing.Size(200, 20);
            this.txtNetworkAddress.Validating += new System.ComponentModel.CancelEventHandler(this.txtNetworkAddress_Validating);
            this.pnlBase.Controls.Add(this.txtNetworkAddress);
            // txtInstanceName
            this.txtInstanceName.Name = "txtInstanceName";
            this.txtInstanceName.Location = new System.Drawing.Point(220, 218);
            this.txtInstanceName.Size = new System.Drawing.Size(200, 20);
            this.txtInstanceName.Validating += new System.ComponentModel.CancelEventHandler(this.txtInstanceName_Validating);
            this.pnlBase.Controls.Add(this.txtInstanceName);
            // lblInstanceName
            this.lblInstanceName.Name = "lblInstanceName";
            this.lblInstanceName.Text = "Instance Name";
            this.lblInstanceName.Location = new System.Drawing.Point(10, 218);
            this.lblInstanceName.Size = new System.Drawing.Size(200, 20);
            this.lblInstanceName.AutoSize = false;
            this.pnlBase.Controls.Add(this.lblInstanceName);
            // lblDriverSettings
            this.lblDriverSettings.Name = "lblDriverSettings";
            this.lblDriverSettings.Text = "Driver Settings";
            this.lblDriverSettings.Location = new System.Drawing.Point(10, 10);
            this.lblDriverSettings.Size = new System.Drawing.Size(400, 20);
            this.lblDriverSettings.AutoSize = false;
            this.pnlBase.Controls.Add(this.lblDriverSettings);
            // lblSecuritySettings
            this.lblSecuritySettings.Name = "lblSecuritySettings";
            this.lblSecuritySettings.Text = "Security Settings";
            this.lblSecuritySettings.Location = new System.Drawing.Point(10, 250);
            this.lblSecuritySettings.Size = new System.Drawing.Size(400, 20);
            this.lblSecuritySettings.AutoSize = false;
            this.pnlBase.Controls.Add(this.lblSecuritySettings);
            // lblSecurityPolicies
            this.lblSecurityPolicies.Name = "lblSecurityPolicies";
            this.lblSecurityPolicies.Text = "Security Policies";
            this.lblSecurityPolicies.Location = new System.Drawing.Point(10, 368);
            this.lblSecurityPolicies.Size = new System.Drawing.Size(400, 20);
            this.lblSecurityPolicies.AutoSize = false;
            this.pnlBase.Controls.Add(this.lblSecurityPolicies);
            // pbNoSecurity
            this.pbNoSecurity.Name = "pbNoSecurity";
            this.pbNoSecurity.Location = new System.Drawing.Point(325, 280);
            this.pbNoSecurity.Size = new System.Drawing.Size(16, 16);
            this.pnlBase.Controls.Add(this.pbNoSecurity);
            // pbBasic256
            this.pbBasic256.Name = "pbBasic256";
            this.pbBasic256.Location = new System.Drawing.Point(325, 64);
            this.pbBasic256.Size = new System.Drawing.Size(16, 16);
            this.pnlSecurityPolicies.Controls.Add(this.pbBasic256);
            // pbBasic128Rsa15
            this.pbBasic128Rsa15.Name = "pbBasic128Rsa15";
            this.pbBasic128Rsa15.Location = new System.Drawing.Point(325, 34);
            this.pbBasic128Rsa15.Size = new System.Drawing.Size(16, 16);
            this.pnlSecurityPolicies.Controls.Add(this.pbBasic128Rsa15);
            // pnlSecurityPolicies
            this.pnlSecurityPolicies.Name = "pnlSecurityPolicies";
            this.pnlSecurityPolicies.Location = new System.Drawing.Point(0, 394);
            this.pnlSecurityPolicies.Size = new System.Drawing.Size(440, 150);
            this.pnlBase.Controls.Add(this.pnlSecurityPolicies);
            // lblNoSecurity
            this.lblNoSecurity.Name = "lblNoSecurity";
            this.lblNoSecurity.Text = "No Security";
            this.lblNoSecurity.Location = new System.Drawing.Point(10, 276);
            this.lblNoSecurity.Size = new System.Drawing.Size(200, 20);
            this.lblNoSecurity.AutoSize = false;
            this.pnlBase.Controls.Add(this.lblNoSecurity);
            // toggleSwitchNoSecurity
            this.toggleSwitchNoSecurity.Name = "toggleSwitchNoSecurity";
            this.toggleSwitchNoSecurity.Location = new System.Drawing.Point(220, 276);
            this.toggleSwitchNoSecurity.Size = new System.Drawing.Size(100, 24);
            this.toggleSwitchNoSecurity.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.toggleSwitchNoSecurity_ValueChanging);
            this.toggleSwitchNoSecurity.ValueChanged += new System.EventHandler(this.toggleSwitchNoSecurity_ValueChanged);
            this.toggleSwitchNoSecurity.SizeChanged += new System.EventHandler(this.toggleSwitchNoSecurity_SizeChanged);
            this.pnlBase.Controls.Add(this.toggleSwitchNoSecurity);
            // lblBasic256Sha256
            this.lblBasic256Sha256.Name = "lblBasic256Sha256";
            this.lblBasic256Sha256.Text = "Basic256 Sha256";
            this.lblBasic256Sha256.Location = new System.Drawing.Point(10, 0);
            this.lblBasic256Sha256.Size = new System.Drawing.Size(200, 20);
            this.lblBasic256Sha256.AutoSize = false;
            this.pnlSecurityPolicies.Controls.Add(this.lblBasic256Sha256);
            // toggleSwitchSignOnly
            this.toggleSwitchSignOnly.Name = "toggleSwitchSignOnly";
            this.toggleSwitchSignOnly.Location = new System.Drawing.Point(220, 306);
            this.toggleSwitchSignOnly.Size = new System.Drawing.Size(100, 24);
            this.toggleSwitchSignOnly.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.toggleSwitchSignOnly_ValueChanging);
            this.toggleSwitchSignOnly.ValueChanged += new System.EventHandler(this.toggleSwitchSignOnly_ValueChanged);
            this.pnlBase.Controls.Add(this.toggleSwitchSignOnly);
            // lblSignOnly
            this.lblSignOnly.Name = "lblSignOnly";
            this.lblSignOnly.Text = "Sign Only";
            this.lblSignOnly.Location = new System.Drawing.Point(10, 306);
            this.lblSignOnly.Size = new System.Drawing.Size(200, 20);
            this.lblSignOnly.AutoSize = false;
            this.pnlBase.Controls.Add(this.lblSignOnly);
            // toggleSwitchSignAndEncrypt
            this.toggleSwitchSignAndEncrypt.Name = "toggleSwitchSignAndEncrypt";
            this.toggleSwitchSignAndEncrypt.Location = new System.Drawing.Point(220, 336);
            this.toggleSwitchSignAndEncrypt.Size = new System.Drawing.Size(100, 24);
            this.toggleSwitchSignAndEncrypt.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.toggleSwitchSignAndEncrypt_ValueChanging);
            this.toggleSwitchSignAndEncrypt.ValueChanged += new System.EventHandler(this.toggleSwitchSignAndEncrypt_ValueChanged);
            this.pnlBase.Controls.Add(this.toggleSwitchSignAndEncrypt);
            // lblSignAndEncrypt
            this.lblSignAndEncrypt.Name = "lblSignAndEncrypt";
            this.lblSignAndEncrypt.Text = "Sign And Encrypt";
            this.lblSignAndEncrypt.Location = new System.Drawing.Point(10, 336);
            this.lblSignAndEncrypt.Size = new System.Drawing.Size(200, 20);
            this.lblSignAndEncrypt.AutoSize = false;
            this.pnlBase.Controls.Add(this.lblSignAndEncrypt);
            // toggleSwitchBasic256Sha256
            this.toggleSwitchBasic256Sha256.Name = "toggleSwitchBasic256Sha256";
            this.toggleSwitchBasic256Sha256.Location = new System.Drawing.Point(220, 0);
            this.toggleSwitchBasic256Sha256.Size = new System.Drawing.Size(100, 24);
            this.toggleSwitchBasic256Sha256.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.toggleSwitchBasic256Sha256_ValueChanging);
            this.toggleSwitchBasic256Sha256.ValueChanged += new System.EventHandler(this.toggleSwitchBasic256Sha256_ValueChanged);
            this.pnlSecurityPolicies.Controls.Add(this.toggleSwitchBasic256Sha256);
            // toggleSwitchBasic128Rsa15
            this.toggleSwitchBasic128Rsa15.Name = "toggleSwitchBasic128Rsa15";
            this.toggleSwitchBasic128Rsa15.Location = new System.Drawing.Point(220, 30);
            this.toggleSwitchBasic128Rsa15.Size = new System.Drawing.Size(100, 24);
            this.toggleSwitchBasic128Rsa15.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.toggleSwitchBasic128Rsa15_ValueChanging);
            this.toggleSwitchBasic128Rsa15.ValueChanged += new System.EventHandler(this.toggleSwitchBasic128Rsa15_ValueChanged);
            this.toggleSwitchBasic128Rsa15.SizeChanged += new System.EventHandler(this.toggleSwitchBasic128Rsa15_SizeChanged);
            this.pnlSecurityPolicies.Controls.Add(this.toggleSwitchBasic128Rsa15);
            // lblBasic128Rsa15
            this.lblBasic128Rsa15.Name = "lblBasic128Rsa15";
            this.lblBasic128Rsa15.Text = "Basic128 Rsa15";
            this.lblBasic128Rsa15.Location = new System.Drawing.Point(10, 30);
            this.lblBasic128Rsa15.Size = new System.Drawing.Size(200, 20);
            this.lblBasic128Rsa15.AutoSize = false;
            this.pnlSecurityPolicies.Controls.Add(this.lblBasic128Rsa15);
            // toggleSwitchBasic256
            this.toggleSwitchBasic256.Name = "toggleSwitchBasic256";
            this.toggleSwitchBasic256.Location = new System.Drawing.Point(220, 60);
            this.toggleSwitchBasic256.Size = new System.Drawing.Size(100, 24);
            this.toggleSwitchBasic256.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.toggleSwitchBasic256_ValueChanging);
            this.toggleSwitchBasic256.ValueChanged += new System.EventHandler(this.toggleSwitchBasic256_ValueChanged);
            this.toggleSwitchBasic256.SizeChanged += new System.EventHandler(this.toggleSwitchBasic256_SizeChanged);
            this.pnlSecurityPolicies.Controls.Add(this.toggleSwitchBasic256);
            // lblBasic256
            this.lblBasic256.Name = "lblBasic256";
            this.lblBasic256.Text = "Basic256";
            this.lblBasic256.Location = new System.Drawing.Point(10, 60);
            this.lblBasic256.Size = new System.Drawing.Size(200, 20);
            this.lblBasic256.AutoSize = false;
            this.pnlSecurityPolicies.Controls.Add(this.lblBasic256);
            // toggleSwitchAes256Sha256RsaPss
            this.toggleSwitchAes256Sha256RsaPss.Name = "toggleSwitchAes256Sha256RsaPss";
            this.toggleSwitchAes256Sha256RsaPss.Location = new System.Drawing.Point(220, 90);
            this.toggleSwitchAes256Sha256RsaPss.Size = new System.Drawing.Size(100, 24);
            this.toggleSwitchAes256Sha256RsaPss.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.toggleSwitchAes256Sha256RsaPss_ValueChanging);
            this.toggleSwitchAes256Sha256RsaPss.ValueChanged += new System.EventHandler(this.toggleSwitchAes256Sha256RsaPss_ValueChanged);
            this.pnlSecurityPolicies.Controls.Add(this.toggleSwitchAes256Sha256RsaPss);
            // lblAes256Sha256RsaPss
            this.lblAes256Sha256RsaPss.Name = "lblAes256Sha256RsaPss";
            this.lblAes256Sha256RsaPss.Text = "Aes256 Sha256 Rsa Pss";
            this.lblAes256Sha256RsaPss.Location = new System.Drawing.Point(10, 90);
            this.lblAes256Sha256RsaPss.Size = new System.Drawing.Size(200, 20);
            this.lblAes256Sha256RsaPss.AutoSize = false;
            this.pnlSecurityPolicies.Controls.Add(this.lblAes256Sha256RsaPss);
            // toggleSwitchAes128Sha256RsaOaep
            this.toggleSwitchAes128Sha256RsaOaep.Name = "toggleSwitchAes128Sha256RsaOaep";
            this.toggleSwitchAes128Sha256RsaOaep.Location = new System.Drawing.Point(220, 120);
            this.toggleSwitchAes128Sha256RsaOaep.Size = new System.Drawing.Size(100, 24);
            this.toggleSwitchAes128Sha256RsaOaep.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.toggleSwitchAes128Sha256RsaOaep_ValueChanging);
            this.toggleSwitchAes128Sha256RsaOaep.ValueChanged += new System.EventHandler(this.toggleSwitchAes128Sha256RsaOaep_ValueChanged);
            this.pnlSecurityPolicies.Controls.Add(this.toggleSwitchAes128Sha256RsaOaep);
            // lblAes128Sha256RsaOaep
            this.lblAes128Sha256RsaOaep.Name = "lblAes128Sha256RsaOaep";
            this.lblAes128Sha256RsaOaep.Text = "Aes128 Sha256 Rsa Oaep";
            this.lblAes128Sha256RsaOaep.Location = new System.Drawing.Point(10, 120);
            this.lblAes128Sha256RsaOaep.Size = new System.Drawing.Size(200, 20);
            this.lblAes128Sha256RsaOaep.AutoSize = false;
            this.pnlSecurityPolicies.Controls.Add(this.lblAes128Sha256RsaOaep);
            // btnSave
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Location = new System.Drawing.Point(10, 564);
            this.btnSave.Size = new System.Drawing.Size(100, 24);
            this.btnSave.EnabledChanged += new System.EventHandler(this.btnSave_EnabledChanged);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.pnlBase.Controls.Add(this.btnSave);
            // btnSaveAndRestart
            this.btnSaveAndRestart.Name = "btnSaveAndRestart";
            this.btnSaveAndRestart.Text = "Save And Restart";
            this.btnSaveAndRestart.Location = new System.Drawing.Point(10, 594);
            this.btnSaveAndRestart.Size = new System.Drawing.Size(130, 24);
            this.btnSaveAndRestart.Click += new System.EventHandler(this.btnSaveAndRestart_Click);
            this.pnlBase.Controls.Add(this.btnSaveAndRestart);
            this.pnlBase.AutoScroll = true;
            this.pnlBase.SizeChanged += new System.EventHandler(this.panelBase_SizeChanged);
            this.pnlBase.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            this.Name = "CUserControlOPCUASettingsPanel";
            this.pnlBase.ResumeLayout(false);
        }
    }
}
