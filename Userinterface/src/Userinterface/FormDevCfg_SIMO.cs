/*
 * Binds a device configuration form to a CS7ADevice_SIMO: backup delay, retries and reply timeout,
 * primary destination and source IP addresses, primary TCP port and the STI project file path.
 * Initialize fills the controls from the device while the shared initialization flag is set, so
 * the edit handlers skip validation during loading. Device_PropertyValueChanged refreshes single
 * controls when the device reports a change, saving and restoring that flag on ourStack. User
 * edits go through Validating or ValueChanging handlers that ask device.ValidatePropertyValue
 * about the new text and cancel the edit with an error box when it fails. The Browse button opens
 * a file dialog whose FileOk handler copies the chosen path into the text box and runs the same
 * validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls;

namespace Userinterface
{
    public partial class FormDevCfg_SIMO : FormDevCfg_Phys
    {
        private bool connectionTypeChangedEventWired = false;

        /// <summary>
        /// Builds only the designer controls; the base form is created through its parameterless
        /// constructor, so no parent, logger or tree node is set.
        /// </summary>
        public FormDevCfg_SIMO()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer adds the collapsible backup panel to the form itself; the steps below move
        /// it into groupBoxBackDevSettings after the base constructor has built that group box.
        /// </summary>
        public FormDevCfg_SIMO(RadFormMain parent, CErrorLogger logger, Telerik.WinControls.UI.RadTreeNode objectTreeViewNode)
            : base(parent, logger, objectTreeViewNode)
        {
            InitializeComponent();

            // Usually, maintaining the original position of the controls is important, so the default behavior of C# is changed here and
            // the controls stay where the programmer placed them (and not moved automatically to the highest top location)
            // Also, we want to place the collapsable panel to a setting group box
            this.Controls.Remove(radCollapsiblePanelBackupDevice);
            SetPosOfCollapsiblePanelBackupDevice(radCollapsiblePanelBackupDevice);
            this.groupBoxBackDevSettings.Controls.Add(radCollapsiblePanelBackupDevice);
            // Collapsed again after the panel is moved, so the form opens with only the panel
            // header visible.
            radCollapsiblePanelBackupDevice.IsExpanded = false;

        }

        /// <summary>
        /// Each handler is removed before it is added, so the box holds one subscription to
        /// IP_Address_EditBox_KeyDown even if Load runs more than once.
        /// </summary>
        private void FormDevCfg_SIMO_Load(object sender, EventArgs e)
        {
            this.textBoxPrimDestIPAddress.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.IP_Address_EditBox_KeyDown);
            this.textBoxPrimDestIPAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IP_Address_EditBox_KeyDown);
            this.textBoxPrimSrcIPAddress.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.IP_Address_EditBox_KeyDown);
            this.textBoxPrimSrcIPAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IP_Address_EditBox_KeyDown);
        }

        private void FormDevCfg_SIMO_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// The dummy argument is ignored; the base class always receives this form's own
        /// collapsible backup panel.
        /// </summary>
        public override void Initialize(uint deviceID, Telerik.WinControls.RadControl dummy)
        {
            try
            {
                // Set common properties, constraints etc.
                base.Initialize(deviceID, radCollapsiblePanelBackupDevice);
                // Set after base.Initialize, so the control assignments below do not reach
                // ValidatePropertyValue through the Validating and ValueChanging handlers.
                initialization = true;

                this.textBoxBackDelay.Text = device.BackupDelay;
                this.spinEditorBackRetries.Value = device.BackupRetries;
                this.textBoxBackTimeout.Text = device.BackupReplyTimeout;

                this.textBoxPrimDestIPAddress.Text = (device as S7AClassLibrary.CS7ADevice_SIMO).PrimaryIPAddr;
                this.textBoxPrimSrcIPAddress.Text = (device as S7AClassLibrary.CS7ADevice_SIMO).PrimarySrcIPAddr;
                // PrimaryPort is held as a string, so it is parsed here, e.g. "102" gives 102m; a
                // non-numeric string throws, goes to the catch below, and skips the channel setup
                // that follows.
                this.spinEditorPrimTCPPort.Value = Convert.ToDecimal((device as S7AClassLibrary.CS7ADevice_SIMO).PrimaryPort);

                this.txtSTIProjectPath.Text = (device as S7AClassLibrary.CS7ADevice_SIMO).SIMOProjectFilePath;

                // If somebody attached another channel to this device (same as another device type), we will create a new base channel object for this occasion
                if (!(device.Channel is S7AClassLibrary.CS7AChannel_SIMO))
                    device.Channel = new S7AClassLibrary.CS7AChannel_SIMO(device.Channel.DrvObject, device.Channel.Handle);

                // Connect event handlers
                if (device.Channel != null)
                {
                    // Removing first keeps one subscription when Initialize is called again for
                    // the same channel.
                    device.Channel.PropertyValueChanged -= Channel_PropertyValueChanged;
                    device.Channel.PropertyValueChanged += Channel_PropertyValueChanged;
                }
            }
            catch (Exception e)
            {
                // The error is logged and shown, but not rethrown; the finally block still clears
                // the flag.
                logger.LogException(e);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_SIMO::Initialize", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
            finally
            {
                // Cleared unconditionally, not restored to an earlier value as
                // Device_PropertyValueChanged does.
                initialization = false;
            }
        }

        /// <summary>
        /// Returns true both when a property is handled here and when the name matches none of the
        /// checks below. Each check compares the changed property's name with a name taken from a
        /// lambda, so renaming a device property keeps the comparison in step.
        /// </summary>
        protected override bool Device_PropertyValueChanged(object sender, S7AClassLibrary.PropertyValueChangedEventArgs e)
        {
            // Call our parent in order to handle general properties update
            if (base.Device_PropertyValueChanged(sender, e))
                return true;

            // The previous flag value is saved rather than assumed false, so a change reported
            // during Initialize leaves the flag still set once this handler returns.
            ourStack.Push(initialization);
            initialization = true; // Guarding 

            if (e.Property.Name == S7AClassLibrary.CS7ADevice.GetPropertyName(() => device.BackupReplyTimeout))
            {
                this.textBoxBackTimeout.Text = device.BackupReplyTimeout;
            }
            else if (e.Property.Name == S7AClassLibrary.CS7ADevice.GetPropertyName(() => device.BackupDelay))
            {
                this.textBoxBackDelay.Text = device.BackupDelay;
            }
            else if (e.Property.Name == S7AClassLibrary.CS7ADevice.GetPropertyName(() => device.BackupRetries))
            {
                this.spinEditorBackRetries.Value = device.BackupRetries;
            }
            else if (e.Property.Name == S7AClassLibrary.CS7ADevice.GetPropertyName(() => (device as S7AClassLibrary.CS7ADevice_SIMO).PrimaryIPAddr))
            {
                this.textBoxPrimDestIPAddress.Text = (device as S7AClassLibrary.CS7ADevice_SIMO).PrimaryIPAddr;
            }
            else if (e.Property.Name == S7AClassLibrary.CS7ADevice.GetPropertyName(() => (device as S7AClassLibrary.CS7ADevice_SIMO).PrimarySrcIPAddr))
            {
                this.textBoxPrimSrcIPAddress.Text = (device as S7AClassLibrary.CS7ADevice_SIMO).PrimarySrcIPAddr;
            }
            else if (e.Property.Name == S7AClassLibrary.CS7ADevice.GetPropertyName(() => (device as S7AClassLibrary.CS7ADevice_SIMO).PrimaryPort))
            {
                this.spinEditorPrimTCPPort.Value = Convert.ToDecimal((device as S7AClassLibrary.CS7ADevice_SIMO).PrimaryPort);
            }

            // Restores the value pushed above; the push and pop must stay paired.
            initialization = (bool)ourStack.Pop();
            return true;
        }

        private bool Channel_PropertyValueChanged(object sender, S7AClassLibrary.PropertyValueChangedEventArgs e)
        {
            return true;
        }

        public override Telerik.WinControls.UI.RadCollapsiblePanel CollapsiblePanelBackupDevice
        {
            get { return radCollapsiblePanelBackupDevice; }
        }

        /// <summary>
        /// Skipped while controls are being filled. Validation runs only when the text differs from
        /// the stored address, so leaving the box unchanged never shows an error. Setting e.Cancel
        /// to true keeps focus in the box until a valid value is entered.
        /// </summary>
        private void textBoxPrimDestIPAddress_Validating(object sender, CancelEventArgs e)
        {
            if (initialization == false)
            {
                // Called before device is read, so the checks below use the object it leaves in
                // device.
                GetCurrentObject();

                if ((device != null) && ((device as S7AClassLibrary.CS7ADevice_SIMO).PrimaryIPAddr != textBoxPrimDestIPAddress.Text))
                {
                    if (device.ValidatePropertyValue(
                        true,
                        () => (device as S7AClassLibrary.CS7ADevice_SIMO).PrimaryIPAddr,
                        this.textBoxPrimDestIPAddress.Text))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Primary IP address is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same rules as the destination address handler, applied to PrimarySrcIPAddr.
        /// </summary>
        private void textBoxPrimSrcIPAddress_Validating(object sender, CancelEventArgs e)
        {
            if (initialization == false)
            {
                GetCurrentObject();

                if ((device != null) && ((device as S7AClassLibrary.CS7ADevice_SIMO).PrimarySrcIPAddr != textBoxPrimSrcIPAddress.Text))
                {
                    if (device.ValidatePropertyValue(
                        true,
                        () => (device as S7AClassLibrary.CS7ADevice_SIMO).PrimarySrcIPAddr,
                        this.textBoxPrimSrcIPAddress.Text))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Primary Source IP address is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Runs before the spin editor takes the new value. e.NewValue is turned into a string so
        /// it can be compared with the string PrimaryPort, e.g. 502 gives "502"; setting e.Cancel
        /// to true cancels the change.
        /// </summary>
        private void spinEditorPrimTCPPort_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
        {
            if (initialization == false)
            {
                GetCurrentObject();

                if ((device != null) && ((device as S7AClassLibrary.CS7ADevice_SIMO).PrimaryPort != e.NewValue.ToString()))
                {
                    if (device.ValidatePropertyValue(
                        true,
                        () => (device as S7AClassLibrary.CS7ADevice_SIMO).PrimaryPort,
                        e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Primary TCP Port value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the IP address handlers, this one does not compare the text with the stored path,
        /// so the path is checked each time the box loses focus outside initialization.
        /// </summary>
        private void txtSTIProjectPath_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (initialization == false)
                {
                    if (device.ValidatePropertyValue(
                        true,
                        () => (device as S7AClassLibrary.CS7ADevice_SIMO).SIMOProjectFilePath,
                        this.txtSTIProjectPath.Text))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        // The message shown is built by parent from the first entry of
                        // device.PropertiesWithErrors after the failed validation.
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception x)
            {
                // e.Cancel is left untouched here, so an exception does not by itself hold focus
                // in the box.
                logger.LogException(x);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_SIMO::txtSTIProjectPath_Validating", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }

        }

        /// <summary>
        /// The dialog result is not read here; the chosen path is taken in openFileDialog1_FileOk,
        /// which fires only when the user confirms a file.
        /// </summary>
        private void btnBrowseSTIProject_Click(object sender, EventArgs e)
        {
            try
            {
                // Dialog box won't have a parent control (always on top)) if simply called this way:   if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                Telerik.WinControls.UI.RadForm r = new Telerik.WinControls.UI.RadForm();
                r.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                // Places the hidden helper form at half the parent's width, e.g. 600 for a parent
                // 1200 wide.
                r.Left = this.parent.Width / 2;
                r.Top = this.parent.Top / 2;
                r.Width = 0;
                r.Height = 0;
                r.FormBorderStyle = FormBorderStyle.None;
                r.Visible = false;
                r.Show();


                openFileDialog1.Title = "Select a STI project file";
                // The filter and the "*.STI" file name limit the list to files with that
                // extension, and CheckFileExists requires an existing file.
                openFileDialog1.Filter = "STI Project Files (*.sti)|*.STI";
                openFileDialog1.FileName = "*.STI";
                openFileDialog1.CheckFileExists = true;
                openFileDialog1.CheckPathExists = true;
                openFileDialog1.ShowHelp = true;
                try
                {
                    // Any exception from reading or parsing the stored path is swallowed, so the
                    // dialog still opens with its previous initial directory.
                    openFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName((device as S7AClassLibrary.CS7ADevice_SIMO).SIMOProjectFilePath);
                }
                catch (Exception)
                {
                }


                this.openFileDialog1.ShowDialog(this);

                // The helper form is closed and disposed only after the modal dialog has returned.
                r.Close();
                r.Dispose();
            }
            catch (Exception ex)
            {
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_SIMO::btnBrowseSTIProject_Click", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }

        }

        /// <summary>
        /// Passes the dialog's own CancelEventArgs to the validating handler, so a rejected path
        /// sets Cancel and keeps the dialog open; the text box already holds that rejected path.
        /// </summary>
        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                this.txtSTIProjectPath.Text = this.openFileDialog1.FileName;
                this.txtSTIProjectPath_Validating(sender, e);
            }
            catch (Exception x)
            {
                logger.LogException(x);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_SIMO::openFileDialog1_FileOk", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }

        }
    }
}
