/*
 * Edits the connection settings of an S5 device reached over TCP/IP: a destination IP address and
 * local and remote read and write TSAPs for a primary and a backup device, plus backup delay,
 * retries and reply timeout. Initialize and Device_PropertyValueChanged copy CS7ADevice_S5_TCP_IP
 * properties into the controls. The Validating handlers send typed text to the device for checking
 * and cancel the focus change on rejection. The inherited initialization flag links both
 * directions: while it is true the handlers return at once, so text written by code is not
 * validated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using S7AClassLibrary;
using System.Linq.Expressions;
using Telerik.WinControls;
using Telerik.WinControls.UI;
namespace Userinterface
{
    /// <summary>
    /// Configuration form for S5 devices used over TCP/IP.
    /// </summary>
    public partial class FormDevCfg_S5_TCP : FormDevCfg_Phys
    {
        /// <summary>
        /// Empty constructor - for designer only.
        /// </summary>
        public FormDevCfg_S5_TCP()
        {
            // Used by the designer; unlike the other constructor it leaves the backup panel where
            // the designer code put it.
            InitializeComponent();
        }

        /// <summary>
        /// The constructor of a new form.
        /// </summary>
        /// <param name="parent">The main form that will be used as the parent form.</param>
        /// <param name="logger">The error logger that will be used by this form.</param>
        /// <param name="objectTreeViewNode">The device tree view node from which we can take/use S7ADevice object.</param>
        public FormDevCfg_S5_TCP(RadFormMain parent, CErrorLogger logger, RadTreeNode objectTreeViewNode)
            : base(parent, logger, objectTreeViewNode)
        {
            // Must run before the panel lines below, since it creates
            // radCollapsiblePanelBackupDevice and first adds it to splitPanel1.
            InitializeComponent();

            // Detaches the backup panel from this form's own control collection before it is
            // positioned and given its new parent.
            this.Controls.Remove(this.radCollapsiblePanelBackupDevice);
            // The panel position is set by the base-class helper rather than kept from the
            // designer location of (132, 217).
            SetPosOfCollapsiblePanelBackupDevice(this.radCollapsiblePanelBackupDevice);
            // Adding the panel to groupBoxBackDevSettings makes that group box its parent, so the
            // backup fields move and show with the backup settings group.
            groupBoxBackDevSettings.Controls.Add(this.radCollapsiblePanelBackupDevice);
            // Starts collapsed, matching the designer setting; the backup fields stay hidden until
            // the user expands the panel.
            this.radCollapsiblePanelBackupDevice.IsExpanded = false;

        }

        /// <summary>
        /// Attaches the shared IP-address key handler to the primary IP box when the form loads;
        /// the backup IP box gets no such handler here.
        /// </summary>
        private void FormDevCfg_S5_TCP_Load(object sender, EventArgs e)
        {
            // Removing before adding keeps exactly one subscription if Load is raised again;
            // removing a handler that is not attached does nothing.
            this.textBoxPrimDestIPAddress.KeyDown -= new KeyEventHandler(this.IP_Address_EditBox_KeyDown);
            this.textBoxPrimDestIPAddress.KeyDown += new KeyEventHandler(this.IP_Address_EditBox_KeyDown);
        }

        /// <summary>
        /// Initialize all GUI
        /// </summary>
        public override void Initialize(UInt32 deviceID, RadControl dummy)
        {
            // Any exception, including an InvalidCastException when the device is not a
            // CS7ADevice_S5_TCP_IP, is logged and shown to the user rather than passed to the
            // caller.
            try
            {
                // The dummy argument is ignored and the backup panel is passed to the base class
                // instead; this call runs before the flag is set below.
                base.Initialize(deviceID, this.radCollapsiblePanelBackupDevice);

                // Keeps the Validating handlers silent while the boxes are filled from the device.
                this.initialization = true;

                this.textBoxPrimDestIPAddress.Text = ((CS7ADevice_S5_TCP_IP)this.device).PrimaryIPAddr;
                this.textBoxPrimLocalReadTSAP.Text = ((CS7ADevice_S5_TCP_IP)this.device).PrimaryLocalReadTSAP;
                this.textBoxPrimRemoteReadTSAP.Text = ((CS7ADevice_S5_TCP_IP)this.device).PrimaryRemoteReadTSAP;
                this.textBoxPrimLocalWriteTSAP.Text = ((CS7ADevice_S5_TCP_IP)this.device).PrimaryLocalWriteTSAP;
                this.textBoxPrimRemoteWriteTSAP.Text = ((CS7ADevice_S5_TCP_IP)this.device).PrimaryRemoteWriteTSAP;

                this.textBoxBackDestIPAddress.Text = ((CS7ADevice_S5_TCP_IP)this.device).BackupIPAddr;
                this.textBoxBackLocalReadTSAP.Text = ((CS7ADevice_S5_TCP_IP)this.device).BackupLocalReadTSAP;
                this.textBoxBackRemoteReadTSAP.Text = ((CS7ADevice_S5_TCP_IP)this.device).BackupRemoteReadTSAP;
                this.textBoxBackLocalWriteTSAP.Text = ((CS7ADevice_S5_TCP_IP)this.device).BackupLocalWriteTSAP;
                this.textBoxBackRemoteWriteTSAP.Text = ((CS7ADevice_S5_TCP_IP)this.device).BackupRemoteWriteTSAP;

                this.textBoxBackDelay.Text = this.device.BackupDelay;
                // BackupRetries is an int and is cast to decimal for the spin editor, whose
                // designer maximum is 10.
                this.spinEditorBackRetries.Value = (decimal)this.device.BackupRetries;
                // The timeout box is read-only in the designer and has no Validating handler, so
                // it is filled only here and in Device_PropertyValueChanged.
                this.textBoxBackTimeout.Text = this.device.BackupReplyTimeout;

            }
            catch (Exception e)
            {
                // Logs first, then tells the user; fields set before the failure keep their new
                // text.
                this.logger.LogException(e);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_S5_TCP::Initialize");
            }
            finally
            {
                // Runs even after an exception, so a failed initialization never leaves validation
                // switched off.
                this.initialization = false;
            }

        }

        /// <summary>
        /// Device object property value changed.
        /// </summary>
        protected override bool Device_PropertyValueChanged(object sender, S7AClassLibrary.PropertyValueChangedEventArgs e)
        {
            // The base handler runs first; when it reports the change handled, this form does
            // nothing more.
            if (base.Device_PropertyValueChanged(sender, e))
                return true; // Do nothing in the base class

            //
            // Store current status of initialization and set S/W initialization TRUE.
            //
            this.ourStack.Push(this.initialization);
            // The previous flag is saved on ourStack and popped afterwards instead of being reset
            // to false, so a call made while Initialize holds the flag true leaves it true on
            // return; meanwhile the text writes below trigger no validation.
            this.initialization = true;

            // Each branch compares the changed property's name with the name GetPropertyName gives
            // for one device property and refreshes only that control; an unmatched property
            // changes nothing but still restores the flag.
            if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => ((CS7ADevice_S5_TCP_IP)this.device).PrimaryIPAddr))
            {
                this.textBoxPrimDestIPAddress.Text = ((CS7ADevice_S5_TCP_IP)this.device).PrimaryIPAddr;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => ((CS7ADevice_S5_TCP_IP)this.device).PrimaryLocalReadTSAP))
            {
                this.textBoxPrimLocalReadTSAP.Text = ((CS7ADevice_S5_TCP_IP)this.device).PrimaryLocalReadTSAP;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => ((CS7ADevice_S5_TCP_IP)this.device).PrimaryRemoteReadTSAP))
            {
                this.textBoxPrimRemoteReadTSAP.Text = ((CS7ADevice_S5_TCP_IP)this.device).PrimaryRemoteReadTSAP;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => ((CS7ADevice_S5_TCP_IP)this.device).PrimaryLocalWriteTSAP))
            {
                this.textBoxPrimLocalWriteTSAP.Text = ((CS7ADevice_S5_TCP_IP)this.device).PrimaryLocalWriteTSAP;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => ((CS7ADevice_S5_TCP_IP)this.device).PrimaryRemoteWriteTSAP))
            {
                this.textBoxPrimRemoteWriteTSAP.Text = ((CS7ADevice_S5_TCP_IP)this.device).PrimaryRemoteWriteTSAP;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => ((CS7ADevice_S5_TCP_IP)this.device).BackupIPAddr))
            {
                this.textBoxBackDestIPAddress.Text = ((CS7ADevice_S5_TCP_IP)this.device).BackupIPAddr;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => ((CS7ADevice_S5_TCP_IP)this.device).BackupLocalReadTSAP))
            {
                this.textBoxBackLocalReadTSAP.Text = ((CS7ADevice_S5_TCP_IP)this.device).BackupLocalReadTSAP;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => ((CS7ADevice_S5_TCP_IP)this.device).BackupRemoteReadTSAP))
            {
                this.textBoxBackRemoteReadTSAP.Text = ((CS7ADevice_S5_TCP_IP)this.device).BackupRemoteReadTSAP;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => ((CS7ADevice_S5_TCP_IP)this.device).BackupLocalWriteTSAP))
            {
                this.textBoxBackLocalWriteTSAP.Text = ((CS7ADevice_S5_TCP_IP)this.device).BackupLocalWriteTSAP;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => ((CS7ADevice_S5_TCP_IP)this.device).BackupRemoteWriteTSAP))
            {
                this.textBoxBackRemoteWriteTSAP.Text = ((CS7ADevice_S5_TCP_IP)this.device).BackupRemoteWriteTSAP;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => this.device.BackupReplyTimeout))
            {
                // The read-only timeout box changes only through this branch and Initialize.
                textBoxBackTimeout.Text = this.device.BackupReplyTimeout;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => this.device.BackupDelay))
            {
                this.textBoxBackDelay.Text = this.device.BackupDelay;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<int>(() => this.device.BackupRetries))
            {
                // BackupRetries is the one int property, so its name is looked up with
                // GetPropertyName<int>.
                this.spinEditorBackRetries.Value = (decimal)this.device.BackupRetries;
            }

            //
            // Restore the status of initialization.
            //
            this.initialization = (bool)this.ourStack.Pop();

            // Returns true whether or not any branch matched.
            return true; // We have done everything we have to do
        }

        /// <summary>
        /// Collapsible panel object having parameters of backup device/system.
        /// </summary>
        public override RadCollapsiblePanel CollapsiblePanelBackupDevice { get { return this.radCollapsiblePanelBackupDevice; } }

        /// <summary>
        /// Unlike the other Validating handlers, this one validates only when the text differs from
        /// the stored PrimaryIPAddr, so leaving the box unchanged never shows an error.
        /// </summary>
        private void textBoxPrimDestIPAddress_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // True while code writes the boxes, so the check applies only to user edits.
            if (this.initialization)
                return;

            // Called before this.device is tested; if the device is then null, the handler ends
            // without touching e.Cancel and focus may leave.
            this.GetCurrentObject();

            if ((this.device != null) &&
                (((CS7ADevice_S5_TCP_IP)this.device).PrimaryIPAddr != this.textBoxPrimDestIPAddress.Text))
            {
                // Passes true, a lambda selecting PrimaryIPAddr and the typed text; only the
                // returned bool decides between accepting and cancelling.
                if (this.device.ValidatePropertyValue<String>(true, () => ((CS7ADevice_S5_TCP_IP)this.device).PrimaryIPAddr, this.textBoxPrimDestIPAddress.Text))
                {
                    e.Cancel = false;
                    return;
                }
                else
                {
                    RadMessageBox.Show(this, "Primary IP address is invalid!");
                    // Cancelling keeps focus in the box, so the user must correct the address
                    // before moving on.
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Validates on every focus loss, even when the text equals the stored TSAP; the designer
        /// caps input at 8 characters.
        /// </summary>
        private void textBoxPrimLocalReadTSAP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if (this.device != null)
            {

                // sender is read with as; the designer wires this handler only to
                // textBoxPrimLocalReadTSAP, so that box's text is checked.
                if (this.device.ValidatePropertyValue<String>(true, () => ((CS7ADevice_S5_TCP_IP)this.device).PrimaryLocalReadTSAP, (sender as RadTextBox).Text))
                {
                    e.Cancel = false;
                    return;
                }
                else
                {
                    RadMessageBox.Show(this, "Local Read TASP is invalid!");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Same pattern as the local read handler, checked against PrimaryRemoteReadTSAP.
        /// </summary>
        private void textBoxPrimRemoteReadTSAP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if (this.device != null)
            {

                if (this.device.ValidatePropertyValue<String>(true, () => ((CS7ADevice_S5_TCP_IP)this.device).PrimaryRemoteReadTSAP, (sender as RadTextBox).Text))
                {
                    e.Cancel = false;
                    return;
                }
                else
                {
                    RadMessageBox.Show(this, "Remote Read TASP is invalid!");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Checked against PrimaryLocalWriteTSAP; a rejected value shows a message and keeps focus
        /// here.
        /// </summary>
        private void textBoxPrimLocalWriteTSAP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if (this.device != null)
            {

                if (this.device.ValidatePropertyValue<String>(true, () => ((CS7ADevice_S5_TCP_IP)this.device).PrimaryLocalWriteTSAP, (sender as RadTextBox).Text))
                {
                    e.Cancel = false;
                    return;
                }
                else
                {
                    RadMessageBox.Show(this, "Local Write TASP is invalid!");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Checked against PrimaryRemoteWriteTSAP with the same accept or cancel outcome.
        /// </summary>
        private void textBoxPrimRemoteWriteTSAP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if (this.device != null)
            {

                if (this.device.ValidatePropertyValue<String>(true, () => ((CS7ADevice_S5_TCP_IP)this.device).PrimaryRemoteWriteTSAP, (sender as RadTextBox).Text))
                {
                    e.Cancel = false;
                    return;
                }
                else
                {
                    RadMessageBox.Show(this, "Remote Write TASP is invalid!");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Reads the backup IP box directly instead of sender and, unlike the primary IP handler,
        /// validates even when the text matches BackupIPAddr.
        /// </summary>
        private void textBoxBackDestIPAddress_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if (this.device != null)
            {

                if (this.device.ValidatePropertyValue<String>(true, () => ((CS7ADevice_S5_TCP_IP)this.device).BackupIPAddr, this.textBoxBackDestIPAddress.Text))
                {
                    e.Cancel = false;
                    return;
                }
                else
                {
                    RadMessageBox.Show(this, "Backup IP address is invalid!");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// The four backup TSAP handlers mirror the primary ones but select the Backup properties
        /// of the device; this one checks BackupLocalReadTSAP.
        /// </summary>
        private void textBoxBackLocalReadTSAP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if (this.device != null)
            {

                if (this.device.ValidatePropertyValue<String>(true, () => ((CS7ADevice_S5_TCP_IP)this.device).BackupLocalReadTSAP, (sender as RadTextBox).Text))
                {
                    e.Cancel = false;
                    return;
                }
                else
                {
                    RadMessageBox.Show(this, "Backup local read TASP is invalid!");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Checked against BackupRemoteReadTSAP.
        /// </summary>
        private void textBoxBackRemoteReadTSAP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if (this.device != null)
            {

                if (this.device.ValidatePropertyValue<String>(true, () => ((CS7ADevice_S5_TCP_IP)this.device).BackupRemoteReadTSAP, (sender as RadTextBox).Text))
                {
                    e.Cancel = false;
                    return;
                }
                else
                {
                    RadMessageBox.Show(this, "Backup remote read TASP is invalid!");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Checked against BackupLocalWriteTSAP.
        /// </summary>
        private void textBoxBackLocalWriteTSAP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if (this.device != null)
            {

                if (this.device.ValidatePropertyValue<String>(true, () => ((CS7ADevice_S5_TCP_IP)this.device).BackupLocalWriteTSAP, (sender as RadTextBox).Text))
                {
                    e.Cancel = false;
                    return;
                }
                else
                {
                    RadMessageBox.Show(this, "Backup Local Write TASP is invalid!");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Checked against BackupRemoteWriteTSAP.
        /// </summary>
        private void textBoxBackRemoteWriteTSAP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if (this.device != null)
            {

                if (this.device.ValidatePropertyValue<String>(true, () => ((CS7ADevice_S5_TCP_IP)this.device).BackupRemoteWriteTSAP, (sender as RadTextBox).Text))
                {
                    e.Cancel = false;
                    return;
                }
                else
                {
                    RadMessageBox.Show(this, "Backup Remote Write TASP is invalid!");
                    e.Cancel = true;
                    return;
                }
            }
        }       

        /// <summary>
        /// Forwards to the shared base handler with the editor and event arguments unchanged.
        /// </summary>
        private void spinEditorBackRetries_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            this.Base_spinEditorBackRetries_ValueChanging(sender, e);

        }

        /// <summary>
        /// Delay validation is done by the base class; the designer caps this box at 4 characters.
        /// </summary>
        private void textBoxBackDelay_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Base_textBoxBackDelay_Validating(sender, e);
        }
    }
}
