/*
 * Edits the connection settings of an S7 device reached over TCP/IP. The form has a primary
 * connection and a collapsible backup connection, built on the shared FormDevCfg_Phys layout.
 * Initialize copies the device's properties into the controls while the initialization flag is
 * set, replaces the device channel with a CS7AChannel_TCP_S7 when needed, and then subscribes to
 * that channel's property changes. User edits pass through Changing or Validating handlers that
 * ask device.ValidatePropertyValue about the proposed value and cancel the edit with a message box
 * when it is refused. Changes reported by the device come back through
 * Device_PropertyValueChanged, which refreshes the matching control with the flag forced on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using S7AClassLibrary;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using PropertyValueChangedEventArgs = S7AClassLibrary.PropertyValueChangedEventArgs;
using PropertyValueChangedEventHandler = S7AClassLibrary.PropertyValueChangedEventHandler;

namespace Userinterface
{
    /// <summary>
    /// The form is used in two steps. The three-argument constructor builds and arranges the
    /// controls, and Initialize then binds them to one device by ID. Until then the edit handlers
    /// still run, call GetCurrentObject, and skip all work while device is null.
    /// </summary>
    public class FormDevCfg_S7_TCP : FormDevCfg_Phys
    {
        private bool connectionTypeChangedEventWired = false;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The backup panel holds every backup-connection control. InitializeComponent adds it to
        /// the form itself, and the second constructor moves it into groupBoxBackDevSettings. The
        /// same instance is passed to base.Initialize and returned by CollapsiblePanelBackupDevice.
        /// </summary>
        private Telerik.WinControls.UI.RadCollapsiblePanel radCollapsiblePanelBackupDevice;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackRetries;
        private Telerik.WinControls.UI.RadLabel lblBackDelay;
        private Telerik.WinControls.UI.RadLabel lblBackTimeout;
        private Telerik.WinControls.UI.RadLabel lblBackRetries;
        private Telerik.WinControls.UI.RadSeparator radSeparator3;
        /// <summary>
        /// Shows PrimaryIPAddr. It is checked on Validating, when focus leaves it. Load attaches
        /// IP_Address_EditBox_KeyDown to it, as to the other three address boxes.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox textBoxPrimDestIPAddress;
        private Telerik.WinControls.UI.RadTextBox textBoxPrimSrcIPAddress;
        private Telerik.WinControls.UI.RadLabel lblPrimSrcIPAddr;
        private Telerik.WinControls.UI.RadLabel lblPrimTCPPort;
        /// <summary>
        /// The designer limits this editor to 1..65535. The device keeps the port as a string, so
        /// values go in through Convert.ToDecimal and come out through ToString.
        /// </summary>
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimTCPPort;
        private Telerik.WinControls.UI.RadLabel lblPrimPLCType;
        /// <summary>
        /// After the second constructor runs, each entry's Text is a key of
        /// PlcType_Name2FlagDictionary and its Tag is the matching flag stored as an int.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList dropDownListPlcType;
        private Telerik.WinControls.UI.RadLabel lblPrimRack;
        /// <summary>
        /// The designer sets a maximum of 2 for both rack editors. The primary slot editor allows
        /// up to 63 and the backup slot editor up to 20.
        /// </summary>
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimRack;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimSlot;
        private Telerik.WinControls.UI.RadLabel lblPrimSlot;
        /// <summary>
        /// Maximum 99. It can be edited only while the channel's connection type is TCP_Rack_Slot.
        /// For other types it shows 0 and PrimaryResID is not changed.
        /// </summary>
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimConnResource;
        private Telerik.WinControls.UI.RadLabel lblPrimConnResource;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackSlot;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackRack;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackTCPPort;
        private Telerik.WinControls.UI.RadTextBox textBoxBackSrcIPAddress;
        private Telerik.WinControls.UI.RadTextBox textBoxBackDestIPAddress;
        private Telerik.WinControls.UI.RadLabel lblBackDestIPAddr;
        /// <summary>
        /// Uses all three check states: Checked when ReadUnsolicitedNum is 1, Unchecked for any
        /// other value, and Indeterminate while the connection type makes the option not apply.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckBox checkBoxReceiveUnsol;
        private Telerik.WinControls.UI.RadCheckBox checkBoxAutoBackToPrimary;
        /// <summary>
        /// Both S7-400H boxes are validated in CheckStateChanging and then written to the device in
        /// CheckStateChanged. This one writes H_SeriesASB and the next one writes H_Series.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckBox checkBoxBack_H_AutoBackToMaster;
        private Telerik.WinControls.UI.RadCheckBox checkBoxBack_H_AutoConnToMaster;
        /// <summary>
        /// MaxLength 4 limits what can be typed. The value check itself is done by the base class
        /// through textBoxBackDelay_Validating.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox textBoxBackDelay;
        /// <summary>
        /// The designer makes this box read-only, so it only shows BackupReplyTimeout as Initialize
        /// or a device change sets it.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox textBoxBackTimeout;
        private Telerik.WinControls.UI.RadGroupBox groupBackS7_400H;
        private Telerik.WinControls.UI.RadLabel lblBackRack;
        private Telerik.WinControls.UI.RadLabel lblBackSlot;
        private Telerik.WinControls.UI.RadLabel lblBackSrcIPAddr;
        private Telerik.WinControls.UI.RadLabel lblBackTCPPort;
        private Telerik.WinControls.UI.RadLabel lblPrimDestIPAddr;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackConnResource;
        private Telerik.WinControls.UI.RadLabel lblBackConnResource;
        /// <summary>
        /// Checked when TimeSyncNum is 1. Its changes are validated, but no handler in this class
        /// writes TimeSyncNum back.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckBox cbTimeSyncJN;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        /// <summary>
        /// Shows TimeSyncStart, a count of minutes since midnight, as a time of day. Initialize
        /// turns its spin buttons off.
        /// </summary>
        private Telerik.WinControls.UI.RadTimePicker timePickerSyncTimeStart;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        /// <summary>
        /// The designer limits this editor to 1..96 with a starting value of 10. The value is sent
        /// to the device as Int16.
        /// </summary>
        private Telerik.WinControls.UI.RadSpinEditor spinEditorTimeSyncInterval;

        /// <summary>
        /// Builds the controls without a device, logger or parent. The PLC type list keeps the six
        /// entries InitializeComponent created, whose tags are numeric strings rather than ints.
        /// </summary>
        public FormDevCfg_S7_TCP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the controls, moves the backup panel and refills the PLC type list. The device
        /// itself is not read until Initialize is called.
        /// </summary>
        public FormDevCfg_S7_TCP(RadFormMain parent, CErrorLogger logger, RadTreeNode objectTreeViewNode)
        : base (parent, logger, objectTreeViewNode)
        {
            InitializeComponent();

            // Move the backup panel from the form into the base class group box. It is laid out
            // there by SetPosOfCollapsiblePanelBackupDevice and starts collapsed.
            Controls.Remove(this.radCollapsiblePanelBackupDevice);
            this.SetPosOfCollapsiblePanelBackupDevice(this.radCollapsiblePanelBackupDevice);
            this.groupBoxBackDevSettings.Controls.Add(this.radCollapsiblePanelBackupDevice);
            this.radCollapsiblePanelBackupDevice.IsExpanded = false;

            // The list entries created in InitializeComponent are discarded. They are rebuilt from
            // PlcType_Name2FlagDictionary so that the text and flag stay in step with the library.
            this.dropDownListPlcType.Items.Clear();

            // The list follows the enumeration order of the dictionary. InitializePlcType later
            // looks up the same keys to select an entry.
            foreach (var item in CS7ADevice_S7_TCP_IP.PlcType_Name2FlagDictionary)
            {
            var radItem = new RadListDataItem();
            radItem.Text = item.Key;
            // The tag stores the flag as an int. The SelectedIndexChanging handler turns it back
            // into a PrimaryPLCTypeFlags_t.
            radItem.Tag = (int)item.Value;
            this.dropDownListPlcType.Items.Add(radItem);
            }
        }

        /// <summary>
        /// Attaches the shared key handler to the four IP address boxes. In C#, removing a delegate
        /// that was never added does nothing. So the first Load also ends with exactly one
        /// subscription per box, and a later Load adds no second one.
        /// </summary>
        private void FormDevCfg_S7_TCP_Load(object sender, EventArgs e)
        {
            // prevent double registration
            this.textBoxPrimDestIPAddress.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.IP_Address_EditBox_KeyDown);
            this.textBoxPrimDestIPAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IP_Address_EditBox_KeyDown);

            this.textBoxPrimSrcIPAddress.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.IP_Address_EditBox_KeyDown);
            this.textBoxPrimSrcIPAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IP_Address_EditBox_KeyDown);

            this.textBoxBackDestIPAddress.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.IP_Address_EditBox_KeyDown);
            this.textBoxBackDestIPAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IP_Address_EditBox_KeyDown);

            this.textBoxBackSrcIPAddress.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.IP_Address_EditBox_KeyDown);
            this.textBoxBackSrcIPAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IP_Address_EditBox_KeyDown);
        }

        /// <summary>
        /// Drops the subscription that Initialize made, so the channel stops calling
        /// Channel_PropertyValueChanged on a closed form. Nothing is removed while device or its
        /// channel is null.
        /// </summary>
        private void FormDevCfg_S7_TCP_FormClosed(object sender, FormClosedEventArgs e)
        {
            if ((this.device != null) && (this.device.Channel != null))
            {
                // A new delegate instance can remove the earlier subscription because delegates
                // compare equal when their target and method match.
                this.device.Channel.PropertyValueChanged -= new PropertyValueChangedEventHandler(this.Channel_PropertyValueChanged);
            }
        }

        /// <summary>
        /// Fills the controls in this order: base settings, common backup values, primary address
        /// and port, PLC type with the rack/slot enable state, channel type, time sync, backup
        /// connection, and finally the event subscription. An exception at any point is logged and
        /// shown in one message box. Controls filled before it keep their values, and the remaining
        /// steps are skipped.
        /// </summary>
        public override void Initialize(uint deviceID, Telerik.WinControls.RadControl dummy)
        {
            try
            {
                // The backup panel is handed to the base class in place of the unused dummy
                // parameter.
                base.Initialize(deviceID, this.radCollapsiblePanelBackupDevice);

                // While this flag is set, every Changing and Validating handler is skipped. The
                // controls can then be filled from the device without triggering validation or
                // message boxes.
                initialization = true;

                // These three backup values are common to every device type, so they are read
                // through the base device reference without a cast.
                this.textBoxBackDelay.Text = this.device.BackupDelay;
                this.spinEditorBackRetries.Value = this.device.BackupRetries;
                this.textBoxBackTimeout.Text = device.BackupReplyTimeout;

                // Each as cast returns null when the device is of another type. The property
                // access then throws into the catch block below.
                this.textBoxPrimDestIPAddress.Text = (this.device as CS7ADevice_S7_TCP_IP).PrimaryIPAddr;
                this.textBoxPrimSrcIPAddress.Text = (this.device as CS7ADevice_S7_TCP_IP).PrimarySrcIPAddr;
                // PrimaryPort is a string that Convert.ToDecimal parses. A port text that is not a
                // number throws FormatException, which the catch block logs.
                this.spinEditorPrimTCPPort.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).PrimaryPort);

                // This selects the list entry whose flag matches the device. If no entry matches,
                // the current selection is left unchanged.
                InitializePlcType();
                // The enabled state of rack and slot follows the stored PLC type. It is set before
                // rack and slot are filled in.
                EnableDisablePLCTypeSpecirficFields();

                // Rack and slot are also strings on the device and are parsed the same way as the
                // port.
                this.spinEditorPrimRack.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).PrimaryRack);
                this.spinEditorPrimSlot.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).PrimarySlot);

                if (!(this.device.Channel is CS7AChannel_TCP_S7))
                {
                    // Swap in a CS7AChannel_TCP_S7 that reuses the existing driver object and
                    // handle. Later code casts Channel to CS7AChannel_TCP_S7, so this has to run
                    // before InitializeConnectionTypeSpecificFields and before the
                    // PropertyValueChanged subscription below.
                    this.device.Channel = (CS7AChannel)new CS7AChannel_TCP_S7(this.device.Channel.DrvObject, this.device.Channel.Handle);   // This assigns the correct S7ADRV channel object to the current S7ADRV device object. 
                }
                
                // This depends on the channel replacement above, because it casts Channel to the
                // TCP S7 type.
                InitializeConnectionTypeSpecificFields();

                // Only the value 1 gives Checked. 0 and any other number give Unchecked.
                this.cbTimeSyncJN.CheckState = ((this.device as CS7ADevice_S7_TCP_IP).TimeSyncNum == 1) ? CheckState.Checked : CheckState.Unchecked;
                this.timePickerSyncTimeStart.TimePickerElement.ShowSpinButtons = false;
                // TimeSyncStart holds minutes since midnight, split here into hours and minutes.
                // For example, 90 becomes 01:30. DateTime.MinValue supplies a date part that the
                // picker ignores.
                this.timePickerSyncTimeStart.Value = DateTime.MinValue + new TimeSpan((this.device as CS7ADevice_S7_TCP_IP).TimeSyncStart/60, (this.device as CS7ADevice_S7_TCP_IP).TimeSyncStart % 60, 0);
                // The Int16 interval is assigned directly to the decimal Value.
                this.spinEditorTimeSyncInterval.Value = (this.device as CS7ADevice_S7_TCP_IP).TimeSyncInterval;

                // The backup connection fields are filled whether or not the backup panel is
                // expanded.
                this.textBoxBackDestIPAddress.Text = (this.device as CS7ADevice_S7_TCP_IP).BackupIPAddr;
                this.textBoxBackSrcIPAddress.Text = (this.device as CS7ADevice_S7_TCP_IP).BackupSrcIPAddr;
                this.spinEditorBackTCPPort.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).BackupPort);

                this.spinEditorBackRack.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).BackupRack);
                this.spinEditorBackSlot.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).BackupSlot);

                // The three backup flags follow the same rule: 1 means Checked, anything else
                // means Unchecked.
                this.checkBoxAutoBackToPrimary.CheckState = ((this.device as CS7ADevice_S7_TCP_IP).AutoSwitchBack == 1) ? CheckState.Checked : CheckState.Unchecked;
                this.checkBoxBack_H_AutoBackToMaster.CheckState = ((this.device as CS7ADevice_S7_TCP_IP).H_SeriesASB == 1) ? CheckState.Checked : CheckState.Unchecked;
                this.checkBoxBack_H_AutoConnToMaster.CheckState = ((this.device as CS7ADevice_S7_TCP_IP).H_Series == 1) ? CheckState.Checked : CheckState.Unchecked;

                // prevent double registration
                if (this.device.Channel != null)
                {
                    // Removing first and then adding keeps exactly one subscription when
                    // Initialize runs more than once for the same channel.
                    this.device.Channel.PropertyValueChanged -= new PropertyValueChangedEventHandler(this.Channel_PropertyValueChanged);
                    // Subscribes to the channel that is current after the possible replacement
                    // above.
                    this.device.Channel.PropertyValueChanged += new PropertyValueChangedEventHandler(this.Channel_PropertyValueChanged);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged before the message box, so its details are kept even
                // though the box shows only a fixed text.
                this.logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_S7_TCP::Initialize", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // The flag is reset in finally so the form becomes editable again even if filling
                // the controls throws.
                initialization = false;
            }
        }

        /// <summary>
        /// This maps the device's PLC type flag to its display name and selects that entry.
        /// </summary>
        private void InitializePlcType()
        {
            String key;
            // TryGetKey searches the dictionary by value, turning the stored flag back into its
            // display name.
            if (CS7ADevice_S7_TCP_IP.PlcType_Name2FlagDictionary.TryGetKey((this.device as CS7ADevice_S7_TCP_IP).PrimaryPLCTypeFlag, out key))
            {
                // Both callers, Initialize and Device_PropertyValueChanged, run this with
                // initialization set. The selection change therefore skips the validation in
                // dropDownListPLCType_SelectedIndexChanging.
                this.dropDownListPlcType.SelectedValue = key;
            }
        }

        /// <summary>
        /// This sets which rack and slot controls can be edited, based on the device's stored PLC
        /// type flag. Rack and slot are enabled together only for S7-300/400. S7-300 and LOGO allow
        /// slot only, and the other listed types allow neither. For S7-400 or any flag not listed,
        /// the current enabled state is left unchanged.
        /// </summary>
        private void EnableDisablePLCTypeSpecirficFields()
        {
            // The switch reads the flag stored on the device, not the current list selection.
            switch ((this.device as CS7ADevice_S7_TCP_IP).PrimaryPLCTypeFlag)
            {
                case CS7ADevice_S7_TCP_IP.PrimaryPLCTypeFlags_t.PlcType_S7_300_400:
                    lblPrimRack.Enabled = true;
                    lblBackRack.Enabled = true;
                    lblPrimSlot.Enabled = true;
                    lblBackSlot.Enabled = true;
                    spinEditorPrimRack.Enabled = true;
                    spinEditorBackRack.Enabled = true;
                    spinEditorPrimSlot.Enabled = true;
                    spinEditorBackSlot.Enabled = true;
                    break;
                // S7-200, S7-1500 and S7-1200 share one body through stacked case labels. S5 below
                // repeats the same settings under its own label.
                case CS7ADevice_S7_TCP_IP.PrimaryPLCTypeFlags_t.PlcType_S7_200:
                case CS7ADevice_S7_TCP_IP.PrimaryPLCTypeFlags_t.PlcType_S7_1500:
                case CS7ADevice_S7_TCP_IP.PrimaryPLCTypeFlags_t.PlcType_S7_1200:
                    lblPrimRack.Enabled = false;
                    lblBackRack.Enabled = false;
                    lblPrimSlot.Enabled = false;
                    lblBackSlot.Enabled = false;
                    spinEditorPrimRack.Enabled = false;
                    spinEditorBackRack.Enabled = false;
                    spinEditorPrimSlot.Enabled = false;
                    spinEditorBackSlot.Enabled = false;
                    break;
                case CS7ADevice_S7_TCP_IP.PrimaryPLCTypeFlags_t.PlcType_S7_300:
                    lblPrimRack.Enabled = false;
                    lblBackRack.Enabled = false;
                    lblPrimSlot.Enabled = true;
                    lblBackSlot.Enabled = true;
                    spinEditorPrimRack.Enabled = false;
                    spinEditorBackRack.Enabled = false;
                    spinEditorPrimSlot.Enabled = true;
                    spinEditorBackSlot.Enabled = true;
                    break;
                case CS7ADevice_S7_TCP_IP.PrimaryPLCTypeFlags_t.PlcType_S5:
                    lblPrimRack.Enabled = false;
                    lblBackRack.Enabled = false;
                    lblPrimSlot.Enabled = false;
                    lblBackSlot.Enabled = false;
                    spinEditorPrimRack.Enabled = false;
                    spinEditorBackRack.Enabled = false;
                    spinEditorPrimSlot.Enabled = false;
                    spinEditorBackSlot.Enabled = false;
                    break;
                // LOGO gets the same settings as S7-300: slot can be edited, rack cannot.
                case CS7ADevice_S7_TCP_IP.PrimaryPLCTypeFlags_t.PlcType_LOGO:
                    lblPrimRack.Enabled = false;
                    lblBackRack.Enabled = false;
                    lblPrimSlot.Enabled = true;
                    lblBackSlot.Enabled = true;
                    spinEditorPrimRack.Enabled = false;
                    spinEditorBackRack.Enabled = false;
                    spinEditorPrimSlot.Enabled = true;
                    spinEditorBackSlot.Enabled = true;
                    break;
                case CS7ADevice_S7_TCP_IP.PrimaryPLCTypeFlags_t.PlcType_S7_400:
                    break;
            }      
        }

        /// <summary>
        /// This mirrors a device property change into its control. The base class handles the
        /// shared backup properties first; when it reports the change as handled, nothing else is
        /// done here.
        /// </summary>
        protected override bool Device_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // Returning here leaves initialization and ourStack untouched, because the push below
            // has not happened yet.
            if (base.Device_PropertyValueChanged(sender, e))
                return true;    // already handled

            // Save the caller's initialization state and force it to true while controls are
            // refreshed from the device. Otherwise the refresh would fire the Changing and
            // Validating handlers, which would re-validate and write back the value that just
            // arrived.
            ourStack.Push(initialization);
            initialization = true;

            // ======= Backup device ======= 
            if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => this.device.BackupReplyTimeout))
                this.textBoxBackTimeout.Text = this.device.BackupReplyTimeout;

            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => this.device.BackupDelay))
                this.textBoxBackDelay.Text = this.device.BackupDelay;

            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<int>(() => this.device.BackupRetries))
                this.spinEditorBackRetries.Value = this.device.BackupRetries;

            // ======= Primary device ======= 
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => (this.device as CS7ADevice_S7_TCP_IP).PrimaryIPAddr))
                this.textBoxPrimDestIPAddress.Text = (this.device as CS7ADevice_S7_TCP_IP).PrimaryIPAddr;

            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => (this.device as CS7ADevice_S7_TCP_IP).PrimarySrcIPAddr))
                this.textBoxPrimSrcIPAddress.Text = (this.device as CS7ADevice_S7_TCP_IP).PrimarySrcIPAddr;

            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => (this.device as CS7ADevice_S7_TCP_IP).PrimaryPort))
                this.spinEditorPrimTCPPort.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).PrimaryPort);

            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<CS7ADevice_S7_TCP_IP.PrimaryPLCTypeNum_t>(() => (this.device as CS7ADevice_S7_TCP_IP).PrimaryPLCTypeNum))
                InitializePlcType();

            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => (this.device as CS7ADevice_S7_TCP_IP).PrimaryRack))
                this.spinEditorPrimRack.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).PrimaryRack);

            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => (this.device as CS7ADevice_S7_TCP_IP).PrimarySlot))
                this.spinEditorPrimSlot.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).PrimarySlot);

            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => (this.device as CS7ADevice_S7_TCP_IP).PrimaryResID))
                this.spinEditorPrimConnResource.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).PrimaryResID);

            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<Int16>(() => (this.device as CS7ADevice_S7_TCP_IP).ReadUnsolicitedNum))
                this.checkBoxReceiveUnsol.CheckState = ((this.device as CS7ADevice_S7_TCP_IP).ReadUnsolicitedNum == 1) ? CheckState.Checked : CheckState.Unchecked;

            // ======= Backup device ======= 
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => (this.device as CS7ADevice_S7_TCP_IP).BackupIPAddr))
                this.textBoxBackDestIPAddress.Text = (this.device as CS7ADevice_S7_TCP_IP).BackupIPAddr;

            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => (this.device as CS7ADevice_S7_TCP_IP).BackupSrcIPAddr))
                this.textBoxBackSrcIPAddress.Text = (this.device as CS7ADevice_S7_TCP_IP).BackupSrcIPAddr;

            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => (this.device as CS7ADevice_S7_TCP_IP).BackupPort))
                this.spinEditorBackTCPPort.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).BackupPort);

            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => (this.device as CS7ADevice_S7_TCP_IP).BackupRack))
                this.spinEditorBackRack.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).BackupRack);

            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => (this.device as CS7ADevice_S7_TCP_IP).BackupSlot))
                this.spinEditorBackSlot.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).BackupSlot);

            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<Int16>(() => (this.device as CS7ADevice_S7_TCP_IP).AutoSwitchBack))
                this.checkBoxAutoBackToPrimary.CheckState = ((this.device as CS7ADevice_S7_TCP_IP).AutoSwitchBack == 1) ? CheckState.Checked : CheckState.Unchecked;

            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<Int16>(() => (this.device as CS7ADevice_S7_TCP_IP).H_SeriesASB))
                this.checkBoxBack_H_AutoBackToMaster.CheckState = ((this.device as CS7ADevice_S7_TCP_IP).H_SeriesASB == 1) ? CheckState.Checked : CheckState.Unchecked;

            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<Int16>(() => (this.device as CS7ADevice_S7_TCP_IP).H_Series))
                this.checkBoxBack_H_AutoConnToMaster.CheckState = ((this.device as CS7ADevice_S7_TCP_IP).H_Series == 1) ? CheckState.Checked : CheckState.Unchecked;

            // Restore the saved state rather than clearing it. A refresh that arrives while
            // Initialize is running must leave initialization set to true.
            initialization = (bool)ourStack.Pop();
            // The method reports true even when no branch matched the property name, so every
            // change that reaches this point counts as handled.
            return true;
        }

        /// <summary>
        /// Called when a channel property changes. Only the connection type matters here.
        /// </summary>
        private bool Channel_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // Any other channel property is ignored. The incoming name is compared with the name
            // taken from the ConnTypeTCPNum expression, and Channel is tested for null only inside
            // this branch.
            if (e.Property.Name == CS7AObjectBase.GetPropertyName<CS7AChannel_TCP_S7.ConnTypeTCPNum_t>(() => (this.device.Channel as CS7AChannel_TCP_S7).ConnTypeTCPNum))
            {
                // For the S5 connection type, the whole dock window is reloaded instead of
                // adjusting fields in place. Every other type only switches the connection
                // resource and unsolicited fields.
                if ((this.device.Channel != null) && ((this.device.Channel as CS7AChannel_TCP_S7).ConnTypeTCPNum == CS7AChannel_TCP_S7.ConnTypeTCPNum_t.TCP_RFC1006_S5))
                {
                    OnReloadDockWindow(this.device.DrvObjectID);
                }
                else
                {
                    // Reruns the same enable and fill logic that Initialize uses, now with the new
                    // connection type.
                    InitializeConnectionTypeSpecificFields();
                }
            }
            // The change always counts as handled.
            return true;
        }

        /// <summary>
        /// Connection resource and receive unsolicited can be edited only for the rack/slot
        /// connection type. For any other type they are disabled, set to 0, and shown as
        /// indeterminate.
        /// </summary>
        private void InitializeConnectionTypeSpecificFields()
        {
            // The whole body sits in a try block. A channel that is null or not a
            // CS7AChannel_TCP_S7 is therefore logged and reported instead of throwing to the
            // caller.
            try
            {
                // Reads the connection type from the channel before it is tested below.
                this.device.Channel.GetPropertyValue<CS7AChannel_TCP_S7.ConnTypeTCPNum_t>(() => (this.device.Channel as CS7AChannel_TCP_S7).ConnTypeTCPNum);
                // The outcome follows the connection type held by the channel at this moment, not
                // any control on this form.
                if ((this.device.Channel as CS7AChannel_TCP_S7).ConnTypeTCPNum == CS7AChannel_TCP_S7.ConnTypeTCPNum_t.TCP_Rack_Slot)
                {
                    this.lblPrimConnResource.Enabled = true;
                    this.lblBackConnResource.Enabled = true;
                    this.spinEditorPrimConnResource.Enabled = true;
                    // The resource IDs and unsolicited state are reloaded from the device here,
                    // because the other branch only overwrote the controls with 0 and
                    // Indeterminate.
                    this.spinEditorPrimConnResource.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).PrimaryResID);
                    this.spinEditorBackConnResource.Enabled = true;
                    this.spinEditorBackConnResource.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).BackupResID);
                    this.checkBoxReceiveUnsol.Enabled = true;
                    this.checkBoxReceiveUnsol.CheckState = ((this.device as CS7ADevice_S7_TCP_IP).ReadUnsolicitedNum == 1) ? CheckState.Checked : CheckState.Unchecked;
                }
                else
                {
                    this.lblPrimConnResource.Enabled = false;
                    this.lblBackConnResource.Enabled = false;
                    this.spinEditorPrimConnResource.Enabled = false;
                    // Only the displayed value becomes 0. Neither PrimaryResID nor BackupResID is
                    // assigned in this method.
                    this.spinEditorPrimConnResource.Value = 0;
                    this.spinEditorBackConnResource.Enabled = false;
                    this.spinEditorBackConnResource.Value = 0;
                    this.checkBoxReceiveUnsol.Enabled = false;
                    // Indeterminate marks the option as not applicable for this connection type,
                    // not as switched off.
                    this.checkBoxReceiveUnsol.CheckState = CheckState.Indeterminate;
                }
            }
            catch (Exception ex)
            {
                // Controls that were changed before the exception keep their new enabled state and
                // values.
                this.logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_S7_TCP::InitializeConnectionType", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// The base class uses this property to find the backup settings panel of this device type.
        /// </summary>
        public override RadCollapsiblePanel CollapsiblePanelBackupDevice
        {
            // Returns the panel created in InitializeComponent. By the time the base class asks,
            // it sits inside groupBoxBackDevSettings.
            get {return this.radCollapsiblePanelBackupDevice;}
        }

        //// ======= primary ============= 
        private void textBoxPrimDestIPAddress_Validating(object sender, CancelEventArgs e)
        {
            // While Initialize or a device refresh is filling the controls, this handler does
            // nothing and the focus change goes ahead.
            if (!initialization)
            {
                // GetCurrentObject runs before device is used. The null test after it skips
                // validation when no device is left.
                GetCurrentObject();
                if (this.device != null)
                {
                    // Validation runs only when the text differs from the stored address. Leaving
                    // an unchanged field therefore never shows an error.
                    if ((this.device as CS7ADevice_S7_TCP_IP).PrimaryIPAddr != this.textBoxPrimDestIPAddress.Text)
                    {
                        // The text goes to ValidatePropertyValue exactly as typed, and the call
                        // returns false when the device refuses it.
                        if (device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimaryIPAddr, this.textBoxPrimDestIPAddress.Text))
                        {
                            e.Cancel = false;
                        }
                        else
                        {
                            RadMessageBox.Show(this, "Primary IP address is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                            // Cancelling keeps focus in the text box until a valid address is
                            // entered.
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same check as the destination address: validation happens only when the text differs
        /// from PrimarySrcIPAddr.
        /// </summary>
        private void textBoxPrimSrcIPAddress_Validating(object sender, CancelEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (this.device != null)
                {
                    if ((this.device as CS7ADevice_S7_TCP_IP).PrimarySrcIPAddr != this.textBoxPrimSrcIPAddress.Text)
                    {
                        if (device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimarySrcIPAddr, this.textBoxPrimSrcIPAddress.Text))
                        {
                            e.Cancel = false;
                        }
                        else
                        {
                            RadMessageBox.Show(this, "Primary Source IP address is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs before the spin editor commits a value. Example: moving from 102 to 103 compares
        /// "103" with the stored port text; they differ, so "103" is validated. Moving back to the
        /// stored value skips validation.
        /// </summary>
        private void spinEditorPrimTCPPort_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                GetCurrentObject();
                if (this.device != null)
                {
                    // Both sides are compared as strings, because the port is stored as a string.
                    if ((this.device as CS7ADevice_S7_TCP_IP).PrimaryPort != e.NewValue.ToString())
                    {
                        if (device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimaryPort, e.NewValue.ToString()))
                        {
                            e.Cancel = false;
                        }
                        else
                        {
                            RadMessageBox.Show(this, "Primary TCP Port value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                            // Cancelling keeps the editor at its previous value.
                            e.Cancel = true;
                        }
                    }
                }
            }                    
        }

        /// <summary>
        /// Validates the newly selected PLC type before the selection moves. When the value is
        /// rejected, the previous entry stays selected.
        /// </summary>
        private void dropDownListPLCType_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            // Selection changes made with initialization set, such as those from
            // InitializePlcType, move without validation.
            if (!this.initialization)
            {
                GetCurrentObject();
                if (this.device != null)
                {
                    // A position below 0 means no entry is selected, so there is nothing to
                    // validate.
                    if (e.Position >= 0)
                    {
                        // Convert.ToInt32 accepts the tag whether it holds an int or a numeric
                        // string.
                        CS7ADevice_S7_TCP_IP.PrimaryPLCTypeFlags_t flag = (CS7ADevice_S7_TCP_IP.PrimaryPLCTypeFlags_t)Convert.ToInt32(this.dropDownListPlcType.Items[e.Position].Tag);
                        CS7ADevice_S7_TCP_IP.PrimaryPLCTypeNum_t type;
                        // The device stores a type number, not the list flag, so the flag is
                        // mapped back to its number.
                        CS7ADevice_S7_TCP_IP.PLCType_Num2FlagDictionary.TryGetKey(flag, out type);
                        // The proposed type number goes to the device. The list selection moves
                        // only if e.Cancel stays false.
                        if (device.ValidatePropertyValue<CS7ADevice_S7_TCP_IP.PrimaryPLCTypeNum_t>(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimaryPLCTypeNum, type))
                        {
                            // The rack and slot enable state is updated only after the new type
                            // has been accepted.
                            EnableDisablePLCTypeSpecirficFields();
                            e.Cancel = false;
                        }
                        else
                        {
                            RadMessageBox.Show(this, "PLC Type is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                            e.Cancel = true;
                        }
                    }
                }
            }                    
        }

        /// <summary>
        /// Unlike the port handler, this one validates without first comparing the new value with
        /// PrimaryRack.
        /// </summary>
        private void spinEditorPrimRack_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                GetCurrentObject();
                if (this.device != null)
                {
                    if (device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimaryRack, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Primary Rack value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Validated against PrimarySlot with no prior comparison, like the rack.
        /// </summary>
        private void spinEditorPrimSlot_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                GetCurrentObject();
                if (this.device != null)
                {
                    if (device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimarySlot, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        // If the driver recorded an error for a property, its message is shown
                        // instead of the generic text.
                        if (device.PropertiesWithErrors.Count > 0)
                        {
                            // Only the first entry of PropertiesWithErrors is used. The message is
                            // kept in s7adrvErrorMsg as well as being shown.
                            this.s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            RadMessageBox.Show(this, "Primary Slot value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        // Both error paths cancel, so the slot editor keeps its previous value.
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// The resource ID is sent as text, so spinning to 3 validates "3" against PrimaryResID.
        /// </summary>
        private void spinEditorPrimConnResource_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                GetCurrentObject();
                if (this.device != null)
                {
                    if (device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimaryResID, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Primary connection resource ID is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// The check happens here. The write happens in checkBoxReceiveUnsol_CheckStateChanged,
        /// which runs only after this handler lets the change through.
        /// </summary>
        private void checkBoxReceiveUnsol_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            if (!this.initialization)
            {
                GetCurrentObject();
                if (this.device != null)
                {
                    // Only Checked maps to 1. Unchecked and Indeterminate both map to 0.
                    Int16 newVal = (args.NewValue == CheckState.Checked) ? (Int16)1 : (Int16)0;
                    // Example: clicking an unchecked box proposes Checked, so 1 is validated. A
                    // refusal cancels the change and the box stays unchecked.
                    if (device.ValidatePropertyValue<Int16>(true, () => (this.device as CS7ADevice_S7_TCP_IP).ReadUnsolicitedNum, newVal))
                    {
                        args.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Receive unsolicited state is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        args.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Runs only after CheckStateChanging has accepted the new state, so the value is written
        /// without validating again.
        /// </summary>
        private void checkBoxReceiveUnsol_CheckStateChanged(object sender, EventArgs e)
        {
            // Skipped during initialization, so filling the box from ReadUnsolicitedNum never
            // writes the value back. An Indeterminate state reached outside initialization is
            // written as 0, the same as Unchecked.
            if (!this.initialization)
            {
                // Set by CheckStateChanging => directly set device property
                (this.device as CS7ADevice_S7_TCP_IP).ReadUnsolicitedNum = (this.checkBoxReceiveUnsol.CheckState == CheckState.Checked) ? (Int16)1 : (Int16)0;
            }
        }

        //// ======= backup ============= 
        private void textBoxBackDestIPAddress_Validating(object sender, CancelEventArgs e)
        {
            // As in the primary handlers, the check is skipped while initialization is set, so
            // Initialize can put BackupIPAddr into the box without a prompt.
            if (!initialization)
            {
                GetCurrentObject();
                if (this.device != null)
                {
                    // Unlike the primary address, this validates even when the text is unchanged.
                    if (device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupIPAddr, this.textBoxBackDestIPAddress.Text))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Backup IP address is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Like the backup destination, no comparison with BackupSrcIPAddr comes before the check,
        /// so every focus change out of this box validates its text.
        /// </summary>
        private void textBoxBackSrcIPAddress_Validating(object sender, CancelEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (this.device != null)
                {
                    if (device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupSrcIPAddr, this.textBoxBackSrcIPAddress.Text))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Backup Source IP address is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// The backup port is validated on every change, without the string comparison that the
        /// primary port handler makes.
        /// </summary>
        private void spinEditorBackTCPPort_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                GetCurrentObject();
                if (this.device != null)
                {
                    if (device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupPort, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Backup TCP Port value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                    }
                }
            }                    
        }

        /// <summary>
        /// The backup rack is checked as text against BackupRack. The designer caps this editor at
        /// 2.
        /// </summary>
        private void spinEditorBackRack_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                GetCurrentObject();
                if (this.device != null)
                {
                    if (device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupRack, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Backup Rack value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the primary slot handler, a refusal here always shows the fixed text and never
        /// the driver message from PropertiesWithErrors.
        /// </summary>
        private void spinEditorBackSlot_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                GetCurrentObject();
                if (this.device != null)
                {
                    if (device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupSlot, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Backup Slot value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// The backup resource ID is validated as text against BackupResID, and a refused value
        /// cancels the change.
        /// </summary>
        private void spinEditorBackConnResource_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                GetCurrentObject();
                if (this.device != null)
                {
                    if (device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupResID, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Backup connection resource ID is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Validates the proposed H_Series value. The matching CheckStateChanged handler writes it
        /// after this handler accepts it.
        /// </summary>
        private void checkBoxBack_H_AutoConnToMaster_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            if (!this.initialization)
            {
                GetCurrentObject();
                if (this.device != null)
                {
                    Int16 newVal = (args.NewValue == CheckState.Checked) ? (Int16)1 : (Int16)0;
                    if (device.ValidatePropertyValue<Int16>(true, () => (this.device as CS7ADevice_S7_TCP_IP).H_Series, newVal))
                    {
                        args.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Autom. connect to master CPU state is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        args.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Writes 1 for Checked and 0 for any other state, and only outside initialization.
        /// </summary>
        private void checkBoxBack_H_AutoConnToMaster_CheckStateChanged(object sender, EventArgs e)
        {
            if (!this.initialization)
            {
                // Set by CheckStateChanging => directly set device property
                (this.device as CS7ADevice_S7_TCP_IP).H_Series = (this.checkBoxBack_H_AutoConnToMaster.CheckState == CheckState.Checked) ? (Int16)1 : (Int16)0;
            }
        }

        /// <summary>
        /// Same pattern as the connect-to-master box, applied to H_SeriesASB.
        /// </summary>
        private void checkBoxBack_H_AutoBackToMaster_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            if (!this.initialization)
            {
                GetCurrentObject();
                if (this.device != null)
                {
                    Int16 newVal = (args.NewValue == CheckState.Checked) ? (Int16)1 : (Int16)0;
                    if (device.ValidatePropertyValue<Int16>(true, () => (this.device as CS7ADevice_S7_TCP_IP).H_SeriesASB, newVal))
                    {
                        args.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Autom. switch back to master CPU state is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        args.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Counterpart of the Changing handler above. It writes H_SeriesASB only after that handler
        /// has accepted the state.
        /// </summary>
        private void checkBoxBack_H_AutoBackToMaster_CheckStateChanged(object sender, EventArgs e)
        {
            if (!this.initialization)
            {
                // Set by CheckStateChanging => directly set device property
                (this.device as CS7ADevice_S7_TCP_IP).H_SeriesASB = (this.checkBoxBack_H_AutoBackToMaster.CheckState == CheckState.Checked) ? (Int16)1 : (Int16)0;
            }
        }

        /// <summary>
        /// Validation only. No CheckStateChanged handler is wired for this box, so the device
        /// property is not written here.
        /// </summary>
        private void checkBoxAutoBackToPrimary_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            // A refused value cancels the change, and the box keeps its previous check state.
            if (!this.initialization)
            {
                GetCurrentObject();
                if (this.device != null)
                {
                    Int16 newVal = (args.NewValue == CheckState.Checked) ? (Int16)1 : (Int16)0;
                    if (device.ValidatePropertyValue<Int16>(true, () => (this.device as CS7ADevice_S7_TCP_IP).AutoSwitchBack, newVal))
                    {
                        args.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Autom. switch back to primary state is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        args.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Backup retries are handled the same way for every device type by the base class.
        /// </summary>
        private void spinEditorBackRetries_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Passes the event arguments on unchanged, so the base method alone decides whether to
            // cancel.
            Base_spinEditorBackRetries_ValueChanging(sender, e);
        }

        /// <summary>
        /// Backup delay is validated by the base class.
        /// </summary>
        private void textBoxBackDelay_Validating(object sender, CancelEventArgs e)
        {
            // Passes the arguments on unchanged. A cancel set by the base method keeps focus in
            // the delay box.
            Base_textBoxBackDelay_Validating(sender, e);
        }

        /// <summary>
        /// Validation only. No CheckStateChanged handler is wired, so TimeSyncNum is not written
        /// here.
        /// </summary>
        private void cbTimeSyncJN_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            // On refusal, the driver's own message from the first entry of PropertiesWithErrors is
            // preferred, with a fixed text as fallback.
            if (!this.initialization)
            {
                GetCurrentObject();
                if (this.device != null)
                {
                    Int16 newVal = (args.NewValue == CheckState.Checked) ? (Int16)1 : (Int16)0;
                    if (device.ValidatePropertyValue<Int16>(true, () => (this.device as CS7ADevice_S7_TCP_IP).TimeSyncNum, newVal))
                    {
                        args.Cancel = false;
                    }
                    else
                    {
                        if (device.PropertiesWithErrors.Count > 0)
                        {
                            this.s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            RadMessageBox.Show(this, "Time Sync state is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        args.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// The picker raises a plain CancelEventArgs, so the argument is cast to
        /// ValueChangingEventArgs to read the new time.
        /// </summary>
        private void timePickerSyncTimeStart_ValueChanging(object sender, CancelEventArgs e)
        {
            if (!this.initialization)
            {
                GetCurrentObject();
                if (this.device != null)
                {
                    // NewValue is unboxed to DateTime. Only its hour and minute are used below,
                    // and the date part is dropped.
                    DateTime dt = (DateTime)(e as ValueChangingEventArgs).NewValue;
                    // This is the inverse of the split in Initialize. The picked time becomes
                    // minutes since midnight, so 14:05 gives 14*60+5 = 845. The largest value,
                    // 23:59, gives 1439, which fits in Int16.
                    Int16 newVal = (Int16)(dt.Hour * 60 + dt.Minute);
                    // The device checks the minute count, not the DateTime.
                    if (device.ValidatePropertyValue<Int16>(true, () => (this.device as CS7ADevice_S7_TCP_IP).TimeSyncStart, newVal))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        if (device.PropertiesWithErrors.Count > 0)
                        {
                            this.s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            RadMessageBox.Show(this, "Time Sync Start is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// A refusal is reported the same way as for the time-sync start: the driver message first,
        /// then a fixed text.
        /// </summary>
        private void spinEditorTimeSyncInterval_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                GetCurrentObject();
                if (this.device != null)
                {
                    // The spin editor limits the interval to 1..96, which fits in Int16.
                    Int16 newVal = Convert.ToInt16(e.NewValue);
                    // Example: spinning to 24 validates the Int16 value 24 against
                    // TimeSyncInterval.
                    if (device.ValidatePropertyValue<Int16>(true, () => (this.device as CS7ADevice_S7_TCP_IP).TimeSyncInterval, newVal))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        if (device.PropertiesWithErrors.Count > 0)
                        {
                            this.s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            RadMessageBox.Show(this, "Time Sync Interval is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        e.Cancel = true;
                    }
                }
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// components is null unless the designer adds non-visual components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it exists. base.Dispose runs
            // in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their event handlers. The second constructor
        /// replaces the PLC type entries made here, and Initialize overwrites most of the control
        /// values.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPrimDestIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.radCollapsiblePanelBackupDevice = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.spinEditorBackConnResource = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblBackConnResource = new Telerik.WinControls.UI.RadLabel();
            this.lblBackTCPPort = new Telerik.WinControls.UI.RadLabel();
            this.lblBackSrcIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.groupBackS7_400H = new Telerik.WinControls.UI.RadGroupBox();
            this.checkBoxBack_H_AutoBackToMaster = new Telerik.WinControls.UI.RadCheckBox();
            this.checkBoxBack_H_AutoConnToMaster = new Telerik.WinControls.UI.RadCheckBox();
            this.lblBackDelay = new Telerik.WinControls.UI.RadLabel();
            this.textBoxBackDelay = new Telerik.WinControls.UI.RadTextBox();
            this.lblBackTimeout = new Telerik.WinControls.UI.RadLabel();
            this.textBoxBackTimeout = new Telerik.WinControls.UI.RadTextBox();
            this.checkBoxAutoBackToPrimary = new Telerik.WinControls.UI.RadCheckBox();
            this.lblBackSlot = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorBackSlot = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblBackRack = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorBackRack = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorBackTCPPort = new Telerik.WinControls.UI.RadSpinEditor();
            this.textBoxBackSrcIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.textBoxBackDestIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.lblBackDestIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorBackRetries = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblBackRetries = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator3 = new Telerik.WinControls.UI.RadSeparator();
            this.textBoxPrimDestIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.textBoxPrimSrcIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.lblPrimSrcIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimTCPPort = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimTCPPort = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimPLCType = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListPlcType = new Telerik.WinControls.UI.RadDropDownList();
            this.lblPrimRack = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimRack = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorPrimSlot = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimSlot = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimConnResource = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimConnResource = new Telerik.WinControls.UI.RadLabel();
            this.checkBoxReceiveUnsol = new Telerik.WinControls.UI.RadCheckBox();
            this.cbTimeSyncJN = new Telerik.WinControls.UI.RadCheckBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.timePickerSyncTimeStart = new Telerik.WinControls.UI.RadTimePicker();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCollapsiblePanelBackupDevice)).BeginInit();
            this.radCollapsiblePanelBackupDevice.PanelContainer.SuspendLayout();
            this.radCollapsiblePanelBackupDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackConnResource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackConnResource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBackS7_400H)).BeginInit();
            this.groupBackS7_400H.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBack_H_AutoBackToMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBack_H_AutoConnToMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAutoBackToPrimary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackSrcIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDestIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimDestIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimSrcIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimPLCType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPlcType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimConnResource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimConnResource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxReceiveUnsol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTimeSyncJN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timePickerSyncTimeStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeSyncInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grpPrimDevSettings
            // 
            this.grpPrimDevSettings.Controls.Add(this.spinEditorTimeSyncInterval);
            this.grpPrimDevSettings.Controls.Add(this.radLabel5);
            this.grpPrimDevSettings.Controls.Add(this.timePickerSyncTimeStart);
            this.grpPrimDevSettings.Controls.Add(this.radLabel4);
            this.grpPrimDevSettings.Controls.Add(this.cbTimeSyncJN);
            this.grpPrimDevSettings.Controls.Add(this.checkBoxReceiveUnsol);
            this.grpPrimDevSettings.Controls.Add(this.spinEditorPrimConnResource);
            this.grpPrimDevSettings.Controls.Add(this.spinEditorPrimSlot);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimConnResource);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimSlot);
            this.grpPrimDevSettings.Controls.Add(this.spinEditorPrimRack);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimDestIPAddr);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimRack);
            this.grpPrimDevSettings.Controls.Add(this.textBoxPrimDestIPAddress);
            this.grpPrimDevSettings.Controls.Add(this.dropDownListPlcType);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimSrcIPAddr);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimPLCType);
            this.grpPrimDevSettings.Controls.Add(this.textBoxPrimSrcIPAddress);
            this.grpPrimDevSettings.Controls.Add(this.spinEditorPrimTCPPort);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimTCPPort);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimTCPPort, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimTCPPort, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.textBoxPrimSrcIPAddress, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimPLCType, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimSrcIPAddr, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.dropDownListPlcType, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.textBoxPrimDestIPAddress, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimRack, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimDestIPAddr, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimRack, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimSlot, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimConnResource, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimSlot, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimConnResource, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.checkBoxReceiveUnsol, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.cbTimeSyncJN, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.radLabel4, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.timePickerSyncTimeStart, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.radLabel5, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.spinEditorTimeSyncInterval, 0);
            // 
            // groupBoxBackDevSettings
            // 
            this.groupBoxBackDevSettings.Size = new System.Drawing.Size(805, 56);
            // 
            // groupBoxDataBlockList
            // 
            this.groupBoxDataBlockList.Location = new System.Drawing.Point(34, 284);
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Size = new System.Drawing.Size(928, 818);
            // 
            // splitPanel1
            // 
            this.splitPanel1.Size = new System.Drawing.Size(928, 354);
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 354);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -182);
            // 
            // splitPanel2
            // 
            this.splitPanel2.Location = new System.Drawing.Point(0, 358);
            this.splitPanel2.Size = new System.Drawing.Size(928, 460);
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 147);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.1004785F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 182);
            // 
            // BasePanel
            // 
            this.BasePanel.Size = new System.Drawing.Size(928, 818);
            // 
            // lblPrimDestIPAddr
            // 
            this.lblPrimDestIPAddr.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimDestIPAddr.Location = new System.Drawing.Point(13, 26);
            this.lblPrimDestIPAddr.Name = "lblPrimDestIPAddr";
            this.lblPrimDestIPAddr.Size = new System.Drawing.Size(87, 17);
            this.lblPrimDestIPAddr.TabIndex = 24;
            this.lblPrimDestIPAddr.Text = "Dest. IP Addr.:";
            // 
            // radCollapsiblePanelBackupDevice
            // 
            this.radCollapsiblePanelBackupDevice.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radCollapsiblePanelBackupDevice.Location = new System.Drawing.Point(43, 212);
            this.radCollapsiblePanelBackupDevice.Name = "radCollapsiblePanelBackupDevice";
            this.radCollapsiblePanelBackupDevice.OwnerBoundsCache = new System.Drawing.Rectangle(43, 212, 768, 160);
            // 
            // radCollapsiblePanelBackupDevice.PanelContainer
            // 
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackConnResource);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackConnResource);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackTCPPort);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackSrcIPAddr);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.groupBackS7_400H);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDelay);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackDelay);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackTimeout);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackTimeout);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.checkBoxAutoBackToPrimary);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackSlot);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackSlot);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRack);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackRack);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackTCPPort);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackSrcIPAddress);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackDestIPAddress);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDestIPAddr);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackRetries);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRetries);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Size = new System.Drawing.Size(766, 132);
            this.radCollapsiblePanelBackupDevice.ShowHeaderLine = false;
            this.radCollapsiblePanelBackupDevice.Size = new System.Drawing.Size(768, 160);
            this.radCollapsiblePanelBackupDevice.TabIndex = 22;
            // 
            // spinEditorBackConnResource
            // 
            this.spinEditorBackConnResource.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorBackConnResource.Location = new System.Drawing.Point(506, 39);
            this.spinEditorBackConnResource.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditorBackConnResource.Name = "spinEditorBackConnResource";
            this.spinEditorBackConnResource.NullableValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditorBackConnResource.Size = new System.Drawing.Size(54, 19);
            this.spinEditorBackConnResource.TabIndex = 17;
            this.spinEditorBackConnResource.TabStop = false;
            this.spinEditorBackConnResource.Value = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditorBackConnResource.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackConnResource_ValueChanging);
            // 
            // lblBackConnResource
            // 
            this.lblBackConnResource.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackConnResource.Location = new System.Drawing.Point(438, 42);
            this.lblBackConnResource.Name = "lblBackConnResource";
            this.lblBackConnResource.Size = new System.Drawing.Size(72, 17);
            this.lblBackConnResource.TabIndex = 45;
            this.lblBackConnResource.Text = "Conn. Res.:";
            // 
            // lblBackTCPPort
            // 
            this.lblBackTCPPort.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackTCPPort.Location = new System.Drawing.Point(437, 8);
            this.lblBackTCPPort.Name = "lblBackTCPPort";
            this.lblBackTCPPort.Size = new System.Drawing.Size(61, 17);
            this.lblBackTCPPort.TabIndex = 39;
            this.lblBackTCPPort.Text = "TCP Port:";
            // 
            // lblBackSrcIPAddr
            // 
            this.lblBackSrcIPAddr.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackSrcIPAddr.Location = new System.Drawing.Point(220, 8);
            this.lblBackSrcIPAddr.Name = "lblBackSrcIPAddr";
            this.lblBackSrcIPAddr.Size = new System.Drawing.Size(113, 17);
            this.lblBackSrcIPAddr.TabIndex = 37;
            this.lblBackSrcIPAddr.Text = "Source IP Address:";
            // 
            // groupBackS7_400H
            // 
            this.groupBackS7_400H.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.groupBackS7_400H.Controls.Add(this.checkBoxBack_H_AutoBackToMaster);
            this.groupBackS7_400H.Controls.Add(this.checkBoxBack_H_AutoConnToMaster);
            this.groupBackS7_400H.Font = new System.Drawing.Font("Arial", 9F);
            this.groupBackS7_400H.HeaderText = "S7-400H";
            this.groupBackS7_400H.Location = new System.Drawing.Point(203, 70);
            this.groupBackS7_400H.Name = "groupBackS7_400H";
            this.groupBackS7_400H.Size = new System.Drawing.Size(431, 50);
            this.groupBackS7_400H.TabIndex = 48;
            this.groupBackS7_400H.Text = "S7-400H";
            // 
            // checkBoxBack_H_AutoBackToMaster
            // 
            this.checkBoxBack_H_AutoBackToMaster.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBack_H_AutoBackToMaster.Font = new System.Drawing.Font("Arial", 9F);
            this.checkBoxBack_H_AutoBackToMaster.Location = new System.Drawing.Point(204, 21);
            this.checkBoxBack_H_AutoBackToMaster.Name = "checkBoxBack_H_AutoBackToMaster";
            this.checkBoxBack_H_AutoBackToMaster.Size = new System.Drawing.Size(215, 17);
            this.checkBoxBack_H_AutoBackToMaster.TabIndex = 20;
            this.checkBoxBack_H_AutoBackToMaster.Text = "Autom. switch back to master CPU ";
            this.checkBoxBack_H_AutoBackToMaster.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.checkBoxBack_H_AutoBackToMaster_CheckStateChanging);
            this.checkBoxBack_H_AutoBackToMaster.CheckStateChanged += new System.EventHandler(this.checkBoxBack_H_AutoBackToMaster_CheckStateChanged);
            // 
            // checkBoxBack_H_AutoConnToMaster
            // 
            this.checkBoxBack_H_AutoConnToMaster.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxBack_H_AutoConnToMaster.Font = new System.Drawing.Font("Arial", 9F);
            this.checkBoxBack_H_AutoConnToMaster.Location = new System.Drawing.Point(7, 21);
            this.checkBoxBack_H_AutoConnToMaster.Name = "checkBoxBack_H_AutoConnToMaster";
            this.checkBoxBack_H_AutoConnToMaster.Size = new System.Drawing.Size(194, 17);
            this.checkBoxBack_H_AutoConnToMaster.TabIndex = 19;
            this.checkBoxBack_H_AutoConnToMaster.Text = "Autom. connect to master CPU ";
            this.checkBoxBack_H_AutoConnToMaster.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.checkBoxBack_H_AutoConnToMaster_CheckStateChanging);
            this.checkBoxBack_H_AutoConnToMaster.CheckStateChanged += new System.EventHandler(this.checkBoxBack_H_AutoConnToMaster_CheckStateChanged);
            // 
            // lblBackDelay
            // 
            this.lblBackDelay.Location = new System.Drawing.Point(644, 74);
            this.lblBackDelay.Name = "lblBackDelay";
            this.lblBackDelay.Size = new System.Drawing.Size(36, 18);
            this.lblBackDelay.TabIndex = 55;
            this.lblBackDelay.Text = "Delay:";
            // 
            // textBoxBackDelay
            // 
            this.textBoxBackDelay.Location = new System.Drawing.Point(701, 72);
            this.textBoxBackDelay.MaxLength = 4;
            this.textBoxBackDelay.Name = "textBoxBackDelay";
            this.textBoxBackDelay.Size = new System.Drawing.Size(59, 20);
            this.textBoxBackDelay.TabIndex = 56;
            this.textBoxBackDelay.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBackDelay_Validating);
            // 
            // lblBackTimeout
            // 
            this.lblBackTimeout.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackTimeout.Location = new System.Drawing.Point(644, 8);
            this.lblBackTimeout.Name = "lblBackTimeout";
            this.lblBackTimeout.Size = new System.Drawing.Size(55, 17);
            this.lblBackTimeout.TabIndex = 51;
            this.lblBackTimeout.Text = "Timeout:";
            // 
            // textBoxBackTimeout
            // 
            this.textBoxBackTimeout.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackTimeout.Location = new System.Drawing.Point(701, 6);
            this.textBoxBackTimeout.Name = "textBoxBackTimeout";
            this.textBoxBackTimeout.ReadOnly = true;
            this.textBoxBackTimeout.Size = new System.Drawing.Size(59, 19);
            this.textBoxBackTimeout.TabIndex = 52;
            // 
            // checkBoxAutoBackToPrimary
            // 
            this.checkBoxAutoBackToPrimary.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxAutoBackToPrimary.Font = new System.Drawing.Font("Arial", 9F);
            this.checkBoxAutoBackToPrimary.Location = new System.Drawing.Point(10, 91);
            this.checkBoxAutoBackToPrimary.Name = "checkBoxAutoBackToPrimary";
            this.checkBoxAutoBackToPrimary.Size = new System.Drawing.Size(178, 17);
            this.checkBoxAutoBackToPrimary.TabIndex = 18;
            this.checkBoxAutoBackToPrimary.Text = "Autom. switch back to prim.  ";
            this.checkBoxAutoBackToPrimary.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.checkBoxAutoBackToPrimary_CheckStateChanging);
            // 
            // lblBackSlot
            // 
            this.lblBackSlot.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackSlot.Location = new System.Drawing.Point(324, 41);
            this.lblBackSlot.Name = "lblBackSlot";
            this.lblBackSlot.Size = new System.Drawing.Size(31, 17);
            this.lblBackSlot.TabIndex = 43;
            this.lblBackSlot.Text = "Slot:";
            // 
            // spinEditorBackSlot
            // 
            this.spinEditorBackSlot.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorBackSlot.Location = new System.Drawing.Point(362, 39);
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
            this.spinEditorBackSlot.TabIndex = 16;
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
            this.lblBackRack.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackRack.Location = new System.Drawing.Point(220, 41);
            this.lblBackRack.Name = "lblBackRack";
            this.lblBackRack.Size = new System.Drawing.Size(38, 17);
            this.lblBackRack.TabIndex = 41;
            this.lblBackRack.Text = "Rack:";
            // 
            // spinEditorBackRack
            // 
            this.spinEditorBackRack.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorBackRack.Location = new System.Drawing.Point(264, 39);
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
            this.spinEditorBackRack.TabIndex = 15;
            this.spinEditorBackRack.TabStop = false;
            this.spinEditorBackRack.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorBackRack.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackRack_ValueChanging);
            // 
            // spinEditorBackTCPPort
            // 
            this.spinEditorBackTCPPort.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorBackTCPPort.Location = new System.Drawing.Point(506, 6);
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
            this.spinEditorBackTCPPort.TabIndex = 14;
            this.spinEditorBackTCPPort.TabStop = false;
            this.spinEditorBackTCPPort.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditorBackTCPPort.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackTCPPort_ValueChanging);
            // 
            // textBoxBackSrcIPAddress
            // 
            this.textBoxBackSrcIPAddress.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackSrcIPAddress.Location = new System.Drawing.Point(333, 6);
            this.textBoxBackSrcIPAddress.Name = "textBoxBackSrcIPAddress";
            this.textBoxBackSrcIPAddress.Size = new System.Drawing.Size(95, 19);
            this.textBoxBackSrcIPAddress.TabIndex = 13;
            this.textBoxBackSrcIPAddress.TabStop = false;
            this.textBoxBackSrcIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBackSrcIPAddress_Validating);
            // 
            // textBoxBackDestIPAddress
            // 
            this.textBoxBackDestIPAddress.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackDestIPAddress.Location = new System.Drawing.Point(100, 6);
            this.textBoxBackDestIPAddress.Name = "textBoxBackDestIPAddress";
            this.textBoxBackDestIPAddress.Size = new System.Drawing.Size(95, 19);
            this.textBoxBackDestIPAddress.TabIndex = 12;
            this.textBoxBackDestIPAddress.TabStop = false;
            this.textBoxBackDestIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBackDestIPAddress_Validating);
            // 
            // lblBackDestIPAddr
            // 
            this.lblBackDestIPAddr.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackDestIPAddr.Location = new System.Drawing.Point(1, 8);
            this.lblBackDestIPAddr.Name = "lblBackDestIPAddr";
            this.lblBackDestIPAddr.Size = new System.Drawing.Size(103, 17);
            this.lblBackDestIPAddr.TabIndex = 35;
            this.lblBackDestIPAddr.Text = "Dest. IP Address:";
            // 
            // spinEditorBackRetries
            // 
            this.spinEditorBackRetries.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorBackRetries.Location = new System.Drawing.Point(701, 39);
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
            this.spinEditorBackRetries.TabIndex = 54;
            this.spinEditorBackRetries.TabStop = false;
            this.spinEditorBackRetries.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorBackRetries.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackRetries_ValueChanging);
            // 
            // lblBackRetries
            // 
            this.lblBackRetries.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackRetries.Location = new System.Drawing.Point(644, 41);
            this.lblBackRetries.Name = "lblBackRetries";
            this.lblBackRetries.Size = new System.Drawing.Size(49, 17);
            this.lblBackRetries.TabIndex = 53;
            this.lblBackRetries.Text = "Retries:";
            // 
            // radSeparator3
            // 
            this.radSeparator3.Location = new System.Drawing.Point(629, 4);
            this.radSeparator3.Name = "radSeparator3";
            this.radSeparator3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radSeparator3.Size = new System.Drawing.Size(31, 110);
            this.radSeparator3.TabIndex = 21;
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
            this.textBoxPrimSrcIPAddress.Location = new System.Drawing.Point(345, 24);
            this.textBoxPrimSrcIPAddress.Name = "textBoxPrimSrcIPAddress";
            this.textBoxPrimSrcIPAddress.Size = new System.Drawing.Size(95, 19);
            this.textBoxPrimSrcIPAddress.TabIndex = 2;
            this.textBoxPrimSrcIPAddress.TabStop = false;
            this.textBoxPrimSrcIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxPrimSrcIPAddress_Validating);
            // 
            // lblPrimSrcIPAddr
            // 
            this.lblPrimSrcIPAddr.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimSrcIPAddr.Location = new System.Drawing.Point(232, 26);
            this.lblPrimSrcIPAddr.Name = "lblPrimSrcIPAddr";
            this.lblPrimSrcIPAddr.Size = new System.Drawing.Size(97, 17);
            this.lblPrimSrcIPAddr.TabIndex = 26;
            this.lblPrimSrcIPAddr.Text = "Source IP Addr.:";
            // 
            // lblPrimTCPPort
            // 
            this.lblPrimTCPPort.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimTCPPort.Location = new System.Drawing.Point(448, 26);
            this.lblPrimTCPPort.Name = "lblPrimTCPPort";
            this.lblPrimTCPPort.Size = new System.Drawing.Size(61, 17);
            this.lblPrimTCPPort.TabIndex = 28;
            this.lblPrimTCPPort.Text = "TCP Port:";
            // 
            // spinEditorPrimTCPPort
            // 
            this.spinEditorPrimTCPPort.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorPrimTCPPort.Location = new System.Drawing.Point(518, 24);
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
            // lblPrimPLCType
            // 
            this.lblPrimPLCType.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimPLCType.Location = new System.Drawing.Point(13, 59);
            this.lblPrimPLCType.Name = "lblPrimPLCType";
            this.lblPrimPLCType.Size = new System.Drawing.Size(65, 17);
            this.lblPrimPLCType.TabIndex = 29;
            this.lblPrimPLCType.Text = "PLC Type:";
            // 
            // dropDownListPlcType
            // 
            this.dropDownListPlcType.DropDownAnimationEnabled = false;
            this.dropDownListPlcType.DropDownHeight = 134;
            this.dropDownListPlcType.Font = new System.Drawing.Font("Arial", 9F);

            var radListDataItem1 = new RadListDataItem();
            var radListDataItem2 = new RadListDataItem();
            var radListDataItem3 = new RadListDataItem();
            var radListDataItem4 = new RadListDataItem();
            var radListDataItem5 = new RadListDataItem();
            var radListDataItem6 = new RadListDataItem();

            radListDataItem1.Tag = "32"; radListDataItem1.Text = "S7-200";
            radListDataItem2.Tag = "64"; radListDataItem2.Text = "S7-300/400";
            radListDataItem3.Tag = "65"; radListDataItem3.Text = "S7-1500";
            radListDataItem4.Tag = "128"; radListDataItem4.Text = "S7-1200";
            radListDataItem5.Tag = "256"; radListDataItem5.Text = "!LOGO";
            radListDataItem6.Tag = "2"; radListDataItem6.Text = "S5 via S5-LAN++";

            this.dropDownListPlcType.Items.Add(radListDataItem1);
            this.dropDownListPlcType.Items.Add(radListDataItem2);
            this.dropDownListPlcType.Items.Add(radListDataItem3);
            this.dropDownListPlcType.Items.Add(radListDataItem4);
            this.dropDownListPlcType.Items.Add(radListDataItem5);
            this.dropDownListPlcType.Items.Add(radListDataItem6);

            this.dropDownListPlcType.Location = new System.Drawing.Point(112, 57);
            this.dropDownListPlcType.Name = "dropDownListPlcType";
            this.dropDownListPlcType.Size = new System.Drawing.Size(110, 19);
            this.dropDownListPlcType.TabIndex = 4;
            this.dropDownListPlcType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListPLCType_SelectedIndexChanging);
            // 
            // lblPrimRack
            // 
            this.lblPrimRack.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimRack.Location = new System.Drawing.Point(232, 59);
            this.lblPrimRack.Name = "lblPrimRack";
            this.lblPrimRack.Size = new System.Drawing.Size(38, 17);
            this.lblPrimRack.TabIndex = 31;
            this.lblPrimRack.Text = "Rack:";
            // 
            // spinEditorPrimRack
            // 
            this.spinEditorPrimRack.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorPrimRack.Location = new System.Drawing.Point(276, 57);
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
            this.spinEditorPrimRack.TabIndex = 5;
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
            this.spinEditorPrimSlot.Location = new System.Drawing.Point(374, 57);
            this.spinEditorPrimSlot.Maximum = new decimal(new int[] {
            63,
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
            this.spinEditorPrimSlot.TabIndex = 6;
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
            this.lblPrimSlot.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimSlot.Location = new System.Drawing.Point(336, 59);
            this.lblPrimSlot.Name = "lblPrimSlot";
            this.lblPrimSlot.Size = new System.Drawing.Size(31, 17);
            this.lblPrimSlot.TabIndex = 33;
            this.lblPrimSlot.Text = "Slot:";
            // 
            // spinEditorPrimConnResource
            // 
            this.spinEditorPrimConnResource.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorPrimConnResource.Location = new System.Drawing.Point(518, 57);
            this.spinEditorPrimConnResource.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditorPrimConnResource.Name = "spinEditorPrimConnResource";
            this.spinEditorPrimConnResource.NullableValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditorPrimConnResource.Size = new System.Drawing.Size(54, 19);
            this.spinEditorPrimConnResource.TabIndex = 7;
            this.spinEditorPrimConnResource.TabStop = false;
            this.spinEditorPrimConnResource.Value = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditorPrimConnResource.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimConnResource_ValueChanging);
            // 
            // lblPrimConnResource
            // 
            this.lblPrimConnResource.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimConnResource.Location = new System.Drawing.Point(448, 59);
            this.lblPrimConnResource.Name = "lblPrimConnResource";
            this.lblPrimConnResource.Size = new System.Drawing.Size(72, 17);
            this.lblPrimConnResource.TabIndex = 35;
            this.lblPrimConnResource.Text = "Conn. Res.:";
            // 
            // checkBoxReceiveUnsol
            // 
            this.checkBoxReceiveUnsol.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxReceiveUnsol.Font = new System.Drawing.Font("Arial", 9F);
            this.checkBoxReceiveUnsol.Location = new System.Drawing.Point(444, 92);
            this.checkBoxReceiveUnsol.Name = "checkBoxReceiveUnsol";
            this.checkBoxReceiveUnsol.Size = new System.Drawing.Size(134, 17);
            this.checkBoxReceiveUnsol.TabIndex = 11;
            this.checkBoxReceiveUnsol.Text = "Receive unsolicited  ";
            this.checkBoxReceiveUnsol.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.checkBoxReceiveUnsol_CheckStateChanging);
            this.checkBoxReceiveUnsol.CheckStateChanged += new System.EventHandler(this.checkBoxReceiveUnsol_CheckStateChanged);
            // 
            // cbTimeSyncJN
            // 
            this.cbTimeSyncJN.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.cbTimeSyncJN.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTimeSyncJN.Location = new System.Drawing.Point(13, 92);
            this.cbTimeSyncJN.Name = "cbTimeSyncJN";
            this.cbTimeSyncJN.Size = new System.Drawing.Size(192, 17);
            this.cbTimeSyncJN.TabIndex = 8;
            this.cbTimeSyncJN.Text = "Sync. PLC time with PC time    ";
            this.cbTimeSyncJN.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbTimeSyncJN_CheckStateChanging);
            // 
            // radLabel4
            // 
            this.radLabel4.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel4.Location = new System.Drawing.Point(230, 92);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(36, 17);
            this.radLabel4.TabIndex = 95;
            this.radLabel4.Text = "Start:";
            // 
            // timePickerSyncTimeStart
            // 
            this.timePickerSyncTimeStart.Location = new System.Drawing.Point(267, 90);
            this.timePickerSyncTimeStart.MaxValue = new System.DateTime(2018, 4, 10, 23, 59, 0, 0);
            this.timePickerSyncTimeStart.MinValue = new System.DateTime(((long)(0)));
            this.timePickerSyncTimeStart.Name = "timePickerSyncTimeStart";
            this.timePickerSyncTimeStart.Size = new System.Drawing.Size(63, 20);
            this.timePickerSyncTimeStart.TabIndex = 9;
            this.timePickerSyncTimeStart.TabStop = false;
            this.timePickerSyncTimeStart.Value = new System.Nullable<System.DateTime>(new System.DateTime(2018, 4, 10, 15, 42, 21, 435));
            this.timePickerSyncTimeStart.ValueChanging += new System.ComponentModel.CancelEventHandler(this.timePickerSyncTimeStart_ValueChanging);
            // 
            // radLabel5
            // 
            this.radLabel5.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel5.Location = new System.Drawing.Point(335, 91);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(50, 17);
            this.radLabel5.TabIndex = 99;
            this.radLabel5.Text = "Interval:";
            // 
            // spinEditorTimeSyncInterval
            // 
            this.spinEditorTimeSyncInterval.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorTimeSyncInterval.Location = new System.Drawing.Point(388, 90);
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
            this.spinEditorTimeSyncInterval.TabIndex = 10;
            this.spinEditorTimeSyncInterval.TabStop = false;
            this.spinEditorTimeSyncInterval.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorTimeSyncInterval.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorTimeSyncInterval_ValueChanging);
            // 
            // FormDevCfg_S7_TCP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(928, 818);
            this.Controls.Add(this.radCollapsiblePanelBackupDevice);
            this.Name = "FormDevCfg_S7_TCP";
            this.RootElement.ApplyShapeToControl = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDevCfg_S7_TCP_FormClosed);
            this.Load += new System.EventHandler(this.FormDevCfg_S7_TCP_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).EndInit();
            this.radCollapsiblePanelBackupDevice.PanelContainer.ResumeLayout(false);
            this.radCollapsiblePanelBackupDevice.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCollapsiblePanelBackupDevice)).EndInit();
            this.radCollapsiblePanelBackupDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackConnResource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackConnResource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBackS7_400H)).EndInit();
            this.groupBackS7_400H.ResumeLayout(false);
            this.groupBackS7_400H.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBack_H_AutoBackToMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBack_H_AutoConnToMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAutoBackToPrimary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackSrcIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDestIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimDestIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimSrcIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimPLCType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPlcType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimConnResource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimConnResource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxReceiveUnsol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTimeSyncJN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timePickerSyncTimeStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeSyncInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion 
    }
}
