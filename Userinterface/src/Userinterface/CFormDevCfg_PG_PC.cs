/*
 * Configuration page for a device reached over a PG/PC channel. It extends CFormDevCfg_Phys with
 * spin editors for the station address, rack and slot of a primary and a backup CPU, plus the
 * backup delay, retries and timeout fields and a symbol group box. The constructor builds the
 * layout, moves the backup panel into the backup group box and registers expanders. Initialize
 * then loads the device values into the controls while the shared initialization flag is set, so
 * the ValueChanging handlers skip validation for those programmatic writes. Afterwards each user
 * edit is checked against the device with ValidatePropertyValue and cancelled on failure, and
 * Device_PropertyValueChanged pushes device changes back into the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using EvraBex;
using ICSErrorLogger;
using Userinterface.Properties;
using S7AClassLibrary;
using System.Linq.Expressions;

namespace Userinterface
{
    /// <summary>
    /// Form for UI configuration of a device for PG/PC connection via a specific channel.
    /// </summary>
    public class CFormDevCfg_PG_PC : CFormDevCfg_Phys
    {

        #region UI Variables

        /// <summary>
        /// Label for the desired station address of the CPU in the MPI/PROFIBUS network
        /// </summary>
        private RadLabel lblPrimMPI_PB_Addr;

        /// <summary>
        /// Desired slot of the PLC station address
        /// </summary>
        private RadSpinEditor spinEditorPrimSlot;

        /// <summary>
        /// Label for the desired rack of the CPU
        /// </summary>
        private RadLabel lblPrimRack;

        /// <summary>
        /// Desired rack of the PLC station address
        /// </summary>
        private RadSpinEditor spinEditorPrimRack;

        /// <summary>
        /// Label for the desired slot of the CPU to be connected
        /// </summary>
        private RadLabel lblPrimSlot;

        /// <summary>
        /// Spin editor for the desired station address of the CPU in the MPI/PROFIBUS network
        /// </summary>
        private RadSpinEditor spinEditorPrimMPI_PB_Address;

        /// <summary>
        /// Panel with the backup device settings of a device
        /// </summary>
        private RadCollapsiblePanel collapsiblePanelBackupDevice;

        /// <summary>
        /// Textbox with the currently used delay time when establishing the backup device connection
        /// </summary>
        private RadTextBox txtBackDelay;

        /// <summary>
        /// Textbox with the currently used timeout when waiting for a reply from a backup device
        /// </summary>
        private RadTextBox txtBackTimeout;

        /// <summary>
        /// Label for the delay time when establishing the backup device connection
        /// </summary>
        private RadLabel lblBackDelay;

        /// <summary>
        /// Spin editor for the desired maximum number of retries when connecting to a backup device
        /// </summary>
        private RadSpinEditor spinEditorBackRetries;

        /// <summary>
        /// Label for the currently used timeout when waiting for a reply from a backup device
        /// </summary>
        private RadLabel lblBackTimeout;

        /// <summary>
        /// Label for the desired maximum number of retries when connecting to a backup device
        /// </summary>
        private RadLabel lblBackRetries;

        /// <summary>
        /// Vertical element for separating sections of the form
        /// </summary>
        private RadSeparator separator3;

        /// <summary>
        /// Spin editor for the desired station address of the backup CPU in the MPI/PROFIBUS network
        /// </summary>
        private RadSpinEditor spinEditorBackMPI_PB_Address;

        /// <summary>
        /// Desired slot of the backup PLC station address
        /// </summary>
        private RadSpinEditor spinEditorBackSlot;

        /// <summary>
        /// Label for the desired slot of the backup CPU to be connected
        /// </summary>
        private RadLabel lblBackSlot;

        /// <summary>
        /// Desired rack of the backup PLC station address
        /// </summary>
        private RadSpinEditor spinEditorBackRack;

        /// <summary>
        /// Label for the desired rack of the backup CPU
        /// </summary>
        private RadLabel lblBackRack;

        /// <summary>
        /// Label for the desired station address of the backup device in the MPI/PROFIBUS network
        /// </summary>
        private RadLabel lblBackMPI_PB_Addr;

        /// <summary>
        /// Group box for the symbol table settings 
        /// </summary>
        private RadGroupBox gbSymbols;

        /// <summary>
        /// Control button to open the symbols docking window. 
        /// </summary>	
        private RadButton btnSymbolDocWindow;

        /// <summary>
        /// Panel with the symbol settings of a device
        /// </summary>
        private RadCollapsiblePanel collapsiblePanelSymbols;

        #endregion

        #region Private variables

        /// <summary>
        /// Control with the device related symbols 
        /// </summary>
        private CUserControlDrvSymbols userControlDrvSymbols;

        /// <summary>
        /// Help system for the user interface
        /// </summary>
        private HelpProvider helpProvider;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Class constructor
        /// </summary>
        public CFormDevCfg_PG_PC()
            : base()
        {
            // This constructor only builds the layout: the backup panel stays where
            // InitializeComponent put it, and no help wiring or group box expanders are
            // registered.
            this.InitializeComponent();
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="parent">Main class of the device driver user interface</param>        
        public CFormDevCfg_PG_PC(CFormMain parent) : base (parent)
        {
            // Must run first, because every following statement uses fields that stay null until
            // InitializeComponent creates them.
            this.InitializeComponent();

            // Detach backup device settings from the designer (from the "Additional configuration"
            // group box and add this panel as a child window of the device-specific group box)

            this.Controls.Remove(this.collapsiblePanelBackupDevice);

            // The position is set before the panel is added to gbBackDevSettings, so the panel is
            // laid out relative to its new parent group box.
            this.SetPosOfCollapsiblePanelBackupDevice(this.collapsiblePanelBackupDevice);
            this.gbBackDevSettings.Controls.Add(this.collapsiblePanelBackupDevice);
            // The panel starts collapsed; the backup expander registered below shows and hides it.
            this.collapsiblePanelBackupDevice.IsExpanded = false;

            // Add explanation text to all controls
            CHelpHandler.SetShowHelpRecursive(this.helpProvider, this.Controls);

            // Create group box expander to show and hide specific user controls
            this.AddGroupBoxExpander(new CGroupBoxExpander(this.gbBackDevSettings, this.collapsiblePanelBackupDevice, null));
            // Unlike the backup expander, which passes null as its third argument, the symbols
            // expander also receives the symbol user control.
            this.AddGroupBoxExpander(new CGroupBoxExpander(this.gbSymbols, this.collapsiblePanelSymbols, this.userControlDrvSymbols));
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Return the symbol table group box - it will be handled by the derived high-level drivers for now
        /// </summary>
        public override RadGroupBox SymbolGroupBox
        {
            // InitializeComponent runs in both constructors and always assigns gbSymbols, so this
            // getter returns a non-null box after construction.
            get
            {
                return this.gbSymbols;
            }
        }

        /// <summary>
        /// Return the symbol dialog button 
        /// </summary>
        public override RadButton SymbolDockWindowButton
        {
            // Exposes the button that opens the symbol dialog. Its click handler is
            // btnSymbolDocWindow_Click further down.
            get
            {
                return this.btnSymbolDocWindow;
            }
        }

        /// <summary>
        /// Gets the object that stores the settings for the backup device. The designer's code won't be able to resolve the
        /// reference because the property needs to be overridden with a derived type 
        /// </summary>
        public override RadCollapsiblePanel CollapsiblePanelBackupDevice
        {
            // The base Initialize also receives this same panel as an argument, so both paths
            // refer to one instance.
            get
            {
                return this.collapsiblePanelBackupDevice;
            }
        }

        #endregion

        #region Public Members

        /// <summary>
        /// Initializes all the variables that are unique to the form. 
        /// The ".Initialize()" function has to be called first before calling any other function. 
        /// </summary>
        /// <param name="deviceID">unique identifier of the device that will be configured</param>
        /// <param name="objectTreeViewNode">Tree view node of the object</param>
        public override void Initialize(uint deviceID, RadTreeNode objectTreeViewNode)
        {
            // Any exception below is logged and swallowed, so the controls filled before the
            // failing step keep their new values and the rest keep their previous ones.
            try
            {
                // Create base class controls
                base.Initialize(deviceID, objectTreeViewNode, this.collapsiblePanelBackupDevice);

                // The flag is set only after the base initialization, and stays set while the spin
                // editors below are filled. Assigning Value raises ValueChanging, and the handlers
                // return at once while the flag is true.
                this.initialization = true;

                // Do not allow changing symbols once the device has been created
                this.userControlDrvSymbols.Hide();

                // Initialize spin editors and controls for the main connection
                this.txtBackDelay.Text = this.device.BackupDelay;
                // BackupRetries is an int and converts implicitly to the decimal Value of the spin
                // editor.
                this.spinEditorBackRetries.Value = this.device.BackupRetries;
                // The timeout box is read-only in the designer, so this assignment and the
                // property-change handler are the only places that change its text.
                this.txtBackTimeout.Text = this.device.BackupReplyTimeout;

                // The as-cast yields null when the device is not a CS7ADevice_PG_PC. Reading the
                // member then throws, and the catch below handles it.
                this.spinEditorPrimMPI_PB_Address.Value = Convert.ToDecimal((this.device as CS7ADevice_PG_PC).PrimaryStation);
                this.spinEditorPrimRack.Value = Convert.ToDecimal((this.device as CS7ADevice_PG_PC).PrimaryRack);
                this.spinEditorPrimSlot.Value = Convert.ToDecimal((this.device as CS7ADevice_PG_PC).PrimarySlot);

                // Initialize spin editors and controls for the device configuration of the backup device

                if ((this.device.Channel as CS7AChannel_PG_PC_Interface) == null)
                {
                    // When the channel is not a CS7AChannel_PG_PC_Interface, it is replaced by a
                    // new one built from the old channel's driver object and handle. This happens
                    // before the backup fields and the symbol control, which read
                    // this.device.Channel, are filled.
                    this.device.Channel = new CS7AChannel_PG_PC_Interface((this.device.Channel.DrvObject as CS7ADrv), this.device.Channel.Handle);
                }

                // The backup fields are read from the same device object as the primary fields,
                // through the same cast.
                this.spinEditorBackMPI_PB_Address.Value = Convert.ToDecimal((this.device as CS7ADevice_PG_PC).BackupStation);
                this.spinEditorBackRack.Value = Convert.ToDecimal((this.device as CS7ADevice_PG_PC).BackupRack);
                this.spinEditorBackSlot.Value = Convert.ToDecimal((this.device as CS7ADevice_PG_PC).BackupSlot);

                // Initialize user control dialog that handles device specific symbols
                this.userControlDrvSymbols.InitializeData(this.parent, (this.device.Channel.DrvObject as CS7ADrv), this.device, null);
            }
            catch (Exception exc)
            {
                // The error is written to the log viewer as a generic error entry, and the form
                // stays open with whatever values were already loaded.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc, false);
            }
            finally
            {
                // The finally clears the flag even after an exception, so later user edits go
                // through validation again.
                this.initialization = false;
            }
        }

        /// <summary>
        /// Enumerates all the generated group boxes in the form. This procedure is used to set the color
        /// of all the group boxes in the form
        /// </summary>
        /// <param name="groupBoxes">List of generated group boxes</param>
        public override void GetAllGroupBoxesOfForm(ref List<RadGroupBox> groupBoxes)
        {
            // The base class adds its own group boxes first, and the symbol box is appended after
            // them.
            base.GetAllGroupBoxesOfForm(ref groupBoxes);

            // Only fill the group box if it has been inititalized
            if (this.SymbolGroupBox != null)
            {
                // The null check guards the append; after construction SymbolGroupBox returns the
                // gbSymbols instance created in InitializeComponent.
                groupBoxes.Add(this.SymbolGroupBox);
            }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Handler for property values that changed - Update the dialog controls after undo/redo so that the UI
        /// displays valid and up-to-date entries
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Property that has changed</param>
        /// <returns>true - if the event has been handled; false - otherwise</returns>
        protected override bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // The base class handles the properties it owns. When it reports true, the controls
            // here are left untouched and true is passed on.
            if (base.Device_PropertyValueChanged(sender, e))
            {
                // Event already processed
                return true;
            }

            // Save the UI update flag and suppress change handlers while the controls are updated
            this.ourStack.Push(this.initialization);
            // The previous flag value is pushed on the stack before being forced to true, so the
            // pop below restores it. For example, if this runs while Initialize has the flag set
            // to true, the pop restores true instead of clearing it early.
            this.initialization = true;

            // The flag starts as true and is cleared only in the final else, when no property name
            // matched.
            bool handled = true;

            // Each branch compares the changed property's name with the name taken from a lambda
            // by GetPropertyName, then refreshes only the matching control from the device.
            if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => this.device.BackupReplyTimeout))
            {
                // The timeout box is read-only, so this is the path that updates its text when the
                // property changes, for example after undo or redo.
                this.txtBackTimeout.Text = this.device.BackupReplyTimeout;                
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => this.device.BackupDelay))
            {
                this.txtBackDelay.Text = this.device.BackupDelay;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<int>(() => this.device.BackupRetries))
            {
                // Writing Value raises ValueChanging, but the flag set above makes the handler
                // return without validating.
                this.spinEditorBackRetries.Value = this.device.BackupRetries;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => (this.device as CS7ADevice_PG_PC).PrimaryRack))
            {
                // The rack and slot values are converted with Convert.ToDecimal, in the same way
                // Initialize does.
                this.spinEditorPrimRack.Value = Convert.ToDecimal((this.device as CS7ADevice_PG_PC).PrimaryRack);
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => (this.device as CS7ADevice_PG_PC).PrimarySlot))
            {
                // The primary slot editor is refreshed from the device the same way as the primary
                // rack editor above.
                this.spinEditorPrimSlot.Value = Convert.ToDecimal((this.device as CS7ADevice_PG_PC).PrimarySlot);
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => (this.device as CS7ADevice_PG_PC).BackupRack))
            {
                // The backup rack is handled in the same way as the primary rack. BackupStation
                // and PrimaryStation have no branch here, so a change to them returns false.
                this.spinEditorBackRack.Value = Convert.ToDecimal((this.device as CS7ADevice_PG_PC).BackupRack);
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => (this.device as CS7ADevice_PG_PC).BackupSlot))
            {
                // The backup slot editor is refreshed from the device the same way as the other
                // rack and slot editors.
                this.spinEditorBackSlot.Value = Convert.ToDecimal((this.device as CS7ADevice_PG_PC).BackupSlot);
            }
            else
            {
                // Returning false lets a derived form handle properties that this class does not
                // recognise.
                handled = false;
            }

            // The value saved on the stack above is restored, so the flag is back to what it was
            // before this call.
            this.initialization = (bool)this.ourStack.Pop();

            // This returns true only when a branch matched, so derived forms can process other
            // changes.
            return handled;
        }

        #endregion

        #region Event handler methods

        /// <summary>
        /// Handle help events for individual controls in the user interface
        /// </summary>        
        private void HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help keyword is looked up for the control that raised the event, so sender must
            // be a Control registered with helpProvider.
            CHelpHandler.HelpRequested(this, this.helpProvider.HelpNamespace, this.helpProvider.GetHelpKeyword((Control)sender));
        }

        /// <summary>
        /// Value Changed event handler for the Primary MPI Slave Address editor
        /// </summary>
        /// <param name="sender">Sender object that caused the event.</param>
        /// <param name="e">Additional arguments of the event (what happened?)</param>
        private void spinEditorPrimMPI_PB_Addr_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Programmatic writes made during Initialize or Device_PropertyValueChanged skip
            // validation because the flag is true then.
            if (!this.initialization)
            {
                // GetCurrentObject is called before the null check. When device is still null
                // afterwards, e.Cancel is left unchanged and the spin editor accepts the value
                // without validation.
                this.GetCurrentObject();

                if (this.device != null)
                {
                    // The proposed decimal is turned into a string for validation against
                    // PrimaryStation. For example, spinning to 5 validates "5". The designer
                    // already limits this editor to a maximum of 126.
                    if (((CS7AObjectBase)this.device).ValidatePropertyValue<string>(true,
                        () => (this.device as CS7ADevice_PG_PC).PrimaryStation, e.NewValue.ToString()))
                    {
                        // Cancel is set to false explicitly, so an accepted value goes through.
                        e.Cancel = false;
                    }
                    else
                    {
                        // A modal error box with an empty caption tells the user why the value was
                        // rejected, before the change is cancelled.
                        RadMessageBox.Show(this, Strings.PrimMPIPBAddrValInvalid_Error, string.Empty, MessageBoxButtons.OK,
										   Telerik.WinControls.RadMessageIcon.Error,
                                           MessageBoxDefaultButton.Button1);

                        // Cancelling keeps the spin editor at its previous value.
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Value Changed event handler for the Primary Rack editor
        /// </summary>
        /// <param name="sender">Sender object that caused the event.</param>
        /// <param name="e">Additional arguments of the event (what happened?)</param>
        private void spinEditorPrimRack_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Same pattern as the station address handler, here for PrimaryRack. The designer
            // limits this editor to a maximum of 2.
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    // The rack number is passed as a string, so a spin to 1 validates "1" against
                    // PrimaryRack.
                    if (((CS7AObjectBase)this.device).ValidatePropertyValue<string>(true,
                        () => (this.device as CS7ADevice_PG_PC).PrimaryRack, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        // Only the message text differs from the other handlers. The rejected rack
                        // value is then cancelled below.
                        RadMessageBox.Show(this, Strings.PrimRackValInvalid_Error, string.Empty, MessageBoxButtons.OK,
										   Telerik.WinControls.RadMessageIcon.Error,
                                           MessageBoxDefaultButton.Button1);

                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Value Changed event handler for the Primary Slot editor
        /// </summary>
        /// <param name="sender">Sender object that caused the event.</param>
        /// <param name="e">Additional arguments of the event (what happened?)</param>
        private void spinEditorPrimSlot_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Same pattern for PrimarySlot. The designer caps this editor at 10.
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    // The slot value goes through the same string validation as the rack and
                    // address values.
                    if (((CS7AObjectBase)this.device).ValidatePropertyValue<string>(true,
                        () => (this.device as CS7ADevice_PG_PC).PrimarySlot, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, Strings.PrimSlotValInvalid_Error, string.Empty, MessageBoxButtons.OK,
										   Telerik.WinControls.RadMessageIcon.Error,
                                           MessageBoxDefaultButton.Button1);

                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Value Changed event handler for the Backup MPI Slave Address editor
        /// </summary>
        /// <param name="sender">Sender object that caused the event.</param>
        /// <param name="e">Additional arguments of the event (what happened?)</param>
        private void spinEditorBackMPI_PB_Addr_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Backup counterpart of the primary station address handler, validating against
            // BackupStation. The designer caps this editor at 126.
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    // The new value is validated against the backup device's station property, not
                    // the primary one.
                    if (((CS7AObjectBase)this.device).ValidatePropertyValue<string>(true,
                        () => (this.device as CS7ADevice_PG_PC).BackupStation, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, Strings.BackupMPIPBAddrValInvalid_Error, string.Empty, MessageBoxButtons.OK,
										   Telerik.WinControls.RadMessageIcon.Error,
                                           MessageBoxDefaultButton.Button1);

                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Value Changed event handler for the Backup Rack editor
        /// </summary>
        /// <param name="sender">Sender object that caused the event.</param>
        /// <param name="e">Additional arguments of the event (what happened?)</param>
        private void spinEditorBackRack_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Same pattern for BackupRack, with a designer maximum of 2.
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    if (((CS7AObjectBase)this.device).ValidatePropertyValue<string>(true,
                        () => (this.device as CS7ADevice_PG_PC).BackupRack, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, Strings.BackupRackValInvalid_Error, string.Empty, MessageBoxButtons.OK,
										   Telerik.WinControls.RadMessageIcon.Error,
                                           MessageBoxDefaultButton.Button1);

                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Value Changed event handler for the Backup Slot editor
        /// </summary>
        /// <param name="sender">Sender object that caused the event.</param>
        /// <param name="e">Additional arguments of the event (what happened?)</param>
        private void spinEditorBackSlot_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Same pattern for BackupSlot, with a designer maximum of 10.
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    if (((CS7AObjectBase)this.device).ValidatePropertyValue<string>(true,
                        () => (this.device as CS7ADevice_PG_PC).BackupSlot, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, Strings.BackupSlotValInvalid_Error, string.Empty, MessageBoxButtons.OK,
										   Telerik.WinControls.RadMessageIcon.Error,
                                           MessageBoxDefaultButton.Button1);

                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Value Changed event handler for the Backup Retries editor
        /// </summary>
        /// <param name="sender">Sender object that caused the event.</param>
        /// <param name="e">Additional arguments of the event (what happened?)</param>
        private void spinEditorBackRetries_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // The retries check lives in the base class. This handler only connects the designer
            // event to it.
            this.Base_spinEditorBackRetries_ValueChanging(sender, e);
        }

        /// <summary>
        /// Handler for when the user validates the Backup Delay text box.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments</param>
        private void txtBackDelay_Validating(object sender, CancelEventArgs e)
        {
            // The delay text box is checked on Validating by the base routine. The designer limits
            // the input to 4 characters.
            this.Base_txtBackDelay_Validating(sender, e);
        }

        /// <summary>
        /// Handler for displaying the advanced symbol dialog of the driver
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments</param>
        private void btnSymbolDocWindow_Click(object sender, EventArgs e)
        {
            // The dialog title is the device name followed by Strings.DeviceSymbols. The dialog
            // receives the current symbol table of the hidden user control, so it works on the
            // data loaded during Initialize.
            this.parent.ShowDrvSymbolDialog(((CS7AObjectBase)this.device).Name + Strings.DeviceSymbols,
                                            (this.device.Channel.DrvObject as CS7ADrv), this.device, this.userControlDrvSymbols.SymbolTable);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose. On the finalizer
            // path, only the base class cleanup runs.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            // The base Dispose runs in both cases, so the base class can release what it owns.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Form layout. DO NOT CHANGE!
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormDevCfg_PG_PC));
            this.collapsiblePanelBackupDevice = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.spinEditorBackMPI_PB_Address = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorBackSlot = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorBackRack = new Telerik.WinControls.UI.RadSpinEditor();
            this.txtBackDelay = new Telerik.WinControls.UI.RadTextBox();
            this.txtBackTimeout = new Telerik.WinControls.UI.RadTextBox();
            this.spinEditorBackRetries = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblBackRetries = new Telerik.WinControls.UI.RadLabel();
            this.lblBackMPI_PB_Addr = new Telerik.WinControls.UI.RadLabel();
            this.lblBackRack = new Telerik.WinControls.UI.RadLabel();
            this.lblBackSlot = new Telerik.WinControls.UI.RadLabel();
            this.lblBackTimeout = new Telerik.WinControls.UI.RadLabel();
            this.lblBackDelay = new Telerik.WinControls.UI.RadLabel();
            this.collapsiblePanelSymbols = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.userControlDrvSymbols = new Userinterface.CUserControlDrvSymbols();
            this.lblPrimMPI_PB_Addr = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimSlot = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimRack = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimRack = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimSlot = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimMPI_PB_Address = new Telerik.WinControls.UI.RadSpinEditor();
            this.separator3 = new Telerik.WinControls.UI.RadSeparator();
            this.gbSymbols = new Telerik.WinControls.UI.RadGroupBox();
            this.btnSymbolDocWindow = new Telerik.WinControls.UI.RadButton();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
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
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelBackupDevice)).BeginInit();
            this.collapsiblePanelBackupDevice.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackMPI_PB_Address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackMPI_PB_Addr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).BeginInit();
            this.collapsiblePanelSymbols.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimMPI_PB_Addr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimMPI_PB_Address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).BeginInit();
            this.gbSymbols.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolDocWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gbPrimDevSettings
            // 
            this.gbPrimDevSettings.Controls.Add(this.spinEditorPrimMPI_PB_Address);
            this.gbPrimDevSettings.Controls.Add(this.spinEditorPrimSlot);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimRack);
            this.gbPrimDevSettings.Controls.Add(this.spinEditorPrimRack);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimSlot);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimMPI_PB_Addr);
            resources.ApplyResources(this.gbPrimDevSettings, "gbPrimDevSettings");
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimMPI_PB_Addr, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimSlot, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimRack, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimRack, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimSlot, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimMPI_PB_Address, 0);
            // 
            // gbBackDevSettings
            // 
            this.gbBackDevSettings.Controls.Add(this.collapsiblePanelBackupDevice);
            resources.ApplyResources(this.gbBackDevSettings, "gbBackDevSettings");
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
            // collapsiblePanelDataBlocks.PanelContainer
            // 
            resources.ApplyResources(this.collapsiblePanelDataBlocks.PanelContainer, "collapsiblePanelDataBlocks.PanelContainer");
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.gbSymbols);
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            // 
            // 
            // 
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 432);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 106);
            this.splitPanel1.Controls.SetChildIndex(this.gbPrimDevSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbBackDevSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbDataBlockList, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbSymbols, 0);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            // 
            // 
            // 
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, -61);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.1794355F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -106);
            // 
            // pnlBase
            // 
            resources.ApplyResources(this.pnlBase, "pnlBase");
            // 
            // collapsiblePanelBackupDevice
            // 
            this.collapsiblePanelBackupDevice.AnimationFrames = 0;
            this.collapsiblePanelBackupDevice.AnimationInterval = 0;
            resources.ApplyResources(this.collapsiblePanelBackupDevice, "collapsiblePanelBackupDevice");
            this.collapsiblePanelBackupDevice.IsExpanded = false;
            this.collapsiblePanelBackupDevice.Name = "collapsiblePanelBackupDevice";
            this.collapsiblePanelBackupDevice.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 768, 130);
            // 
            // collapsiblePanelBackupDevice.PanelContainer
            // 
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackMPI_PB_Address);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackSlot);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackRack);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackDelay);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackTimeout);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackRetries);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRetries);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackMPI_PB_Addr);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRack);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackSlot);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackTimeout);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDelay);
            resources.ApplyResources(this.collapsiblePanelBackupDevice.PanelContainer, "collapsiblePanelBackupDevice.PanelContainer");
            this.collapsiblePanelBackupDevice.ShowHeaderLine = false;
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
            this.spinEditorBackMPI_PB_Address.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackMPI_PB_Addr_ValueChanging);
            // 
            // spinEditorBackSlot
            // 
            resources.ApplyResources(this.spinEditorBackSlot, "spinEditorBackSlot");
            this.spinEditorBackSlot.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorBackSlot.Name = "spinEditorBackSlot";
            this.spinEditorBackSlot.NullableValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorBackSlot.TabStop = false;
            this.spinEditorBackSlot.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorBackSlot.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackSlot_ValueChanging);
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
            // lblBackRetries
            // 
            resources.ApplyResources(this.lblBackRetries, "lblBackRetries");
            this.lblBackRetries.Name = "lblBackRetries";
            // 
            // lblBackMPI_PB_Addr
            // 
            resources.ApplyResources(this.lblBackMPI_PB_Addr, "lblBackMPI_PB_Addr");
            this.lblBackMPI_PB_Addr.Name = "lblBackMPI_PB_Addr";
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
            // lblBackTimeout
            // 
            resources.ApplyResources(this.lblBackTimeout, "lblBackTimeout");
            this.lblBackTimeout.Name = "lblBackTimeout";
            // 
            // lblBackDelay
            // 
            resources.ApplyResources(this.lblBackDelay, "lblBackDelay");
            this.lblBackDelay.Name = "lblBackDelay";
            // 
            // collapsiblePanelSymbols
            // 
            this.collapsiblePanelSymbols.AnimationFrames = 0;
            this.collapsiblePanelSymbols.AnimationInterval = 0;
            this.collapsiblePanelSymbols.IsExpanded = false;
            resources.ApplyResources(this.collapsiblePanelSymbols, "collapsiblePanelSymbols");
            this.collapsiblePanelSymbols.Name = "collapsiblePanelSymbols";
            this.collapsiblePanelSymbols.OwnerBoundsCache = new System.Drawing.Rectangle(13, 18, 780, 150);
            // 
            // collapsiblePanelSymbols.PanelContainer
            // 
            this.collapsiblePanelSymbols.PanelContainer.Controls.Add(this.userControlDrvSymbols);
            resources.ApplyResources(this.collapsiblePanelSymbols.PanelContainer, "collapsiblePanelSymbols.PanelContainer");
            this.collapsiblePanelSymbols.ShowHeaderLine = false;
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelSymbols.GetChildAt(0))).IsExpanded = false;
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelSymbols.GetChildAt(0))).AnimationInterval = 0;
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelSymbols.GetChildAt(0))).AnimationFrames = 0;
            // 
            // userControlDrvSymbols
            // 
            resources.ApplyResources(this.userControlDrvSymbols, "userControlDrvSymbols");
            this.userControlDrvSymbols.Name = "userControlDrvSymbols";
            // 
            // lblPrimMPI_PB_Addr
            // 
            resources.ApplyResources(this.lblPrimMPI_PB_Addr, "lblPrimMPI_PB_Addr");
            this.helpProvider.SetHelpKeyword(this.lblPrimMPI_PB_Addr, resources.GetString("lblPrimMPI_PB_Addr.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimMPI_PB_Addr, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimMPI_PB_Addr.HelpNavigator"))));
            this.lblPrimMPI_PB_Addr.Name = "lblPrimMPI_PB_Addr";
            this.helpProvider.SetShowHelp(this.lblPrimMPI_PB_Addr, ((bool)(resources.GetObject("lblPrimMPI_PB_Addr.ShowHelp"))));
            this.lblPrimMPI_PB_Addr.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // spinEditorPrimSlot
            // 
            resources.ApplyResources(this.spinEditorPrimSlot, "spinEditorPrimSlot");
            this.helpProvider.SetHelpKeyword(this.spinEditorPrimSlot, resources.GetString("spinEditorPrimSlot.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorPrimSlot, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorPrimSlot.HelpNavigator"))));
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
            this.helpProvider.SetShowHelp(this.spinEditorPrimSlot, ((bool)(resources.GetObject("spinEditorPrimSlot.ShowHelp"))));
            this.spinEditorPrimSlot.TabStop = false;
            this.spinEditorPrimSlot.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorPrimSlot.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimSlot_ValueChanging);
            this.spinEditorPrimSlot.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblPrimRack
            // 
            resources.ApplyResources(this.lblPrimRack, "lblPrimRack");
            this.helpProvider.SetHelpKeyword(this.lblPrimRack, resources.GetString("lblPrimRack.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimRack, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimRack.HelpNavigator"))));
            this.lblPrimRack.Name = "lblPrimRack";
            this.helpProvider.SetShowHelp(this.lblPrimRack, ((bool)(resources.GetObject("lblPrimRack.ShowHelp"))));
            this.lblPrimRack.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // spinEditorPrimRack
            // 
            resources.ApplyResources(this.spinEditorPrimRack, "spinEditorPrimRack");
            this.helpProvider.SetHelpKeyword(this.spinEditorPrimRack, resources.GetString("spinEditorPrimRack.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorPrimRack, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorPrimRack.HelpNavigator"))));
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
            this.helpProvider.SetShowHelp(this.spinEditorPrimRack, ((bool)(resources.GetObject("spinEditorPrimRack.ShowHelp"))));
            this.spinEditorPrimRack.TabStop = false;
            this.spinEditorPrimRack.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorPrimRack.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimRack_ValueChanging);
            this.spinEditorPrimRack.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblPrimSlot
            // 
            resources.ApplyResources(this.lblPrimSlot, "lblPrimSlot");
            this.helpProvider.SetHelpKeyword(this.lblPrimSlot, resources.GetString("lblPrimSlot.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimSlot, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimSlot.HelpNavigator"))));
            this.lblPrimSlot.Name = "lblPrimSlot";
            this.helpProvider.SetShowHelp(this.lblPrimSlot, ((bool)(resources.GetObject("lblPrimSlot.ShowHelp"))));
            this.lblPrimSlot.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // spinEditorPrimMPI_PB_Address
            // 
            resources.ApplyResources(this.spinEditorPrimMPI_PB_Address, "spinEditorPrimMPI_PB_Address");
            this.helpProvider.SetHelpKeyword(this.spinEditorPrimMPI_PB_Address, resources.GetString("spinEditorPrimMPI_PB_Address.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorPrimMPI_PB_Address, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorPrimMPI_PB_Address.HelpNavigator"))));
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
            this.helpProvider.SetShowHelp(this.spinEditorPrimMPI_PB_Address, ((bool)(resources.GetObject("spinEditorPrimMPI_PB_Address.ShowHelp"))));
            this.spinEditorPrimMPI_PB_Address.TabStop = false;
            this.spinEditorPrimMPI_PB_Address.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorPrimMPI_PB_Address.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimMPI_PB_Addr_ValueChanging);
            this.spinEditorPrimMPI_PB_Address.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // separator3
            // 
            resources.ApplyResources(this.separator3, "separator3");
            this.separator3.Name = "separator3";
            this.separator3.Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // gbSymbols
            // 
            this.gbSymbols.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbSymbols.Controls.Add(this.btnSymbolDocWindow);
            this.gbSymbols.Controls.Add(this.collapsiblePanelSymbols);
            resources.ApplyResources(this.gbSymbols, "gbSymbols");
            this.gbSymbols.Name = "gbSymbols";
            // 
            // btnSymbolDocWindow
            // 
            resources.ApplyResources(this.btnSymbolDocWindow, "btnSymbolDocWindow");
            this.btnSymbolDocWindow.Name = "btnSymbolDocWindow";
            this.btnSymbolDocWindow.Click += new System.EventHandler(this.btnSymbolDocWindow_Click);
            // 
            // helpProvider
            // 
            resources.ApplyResources(this.helpProvider, "helpProvider");
            // 
            // CFormDevCfg_PG_PC
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CFormDevCfg_PG_PC";
            this.RootElement.ApplyShapeToControl = true;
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
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackMPI_PB_Address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackMPI_PB_Addr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).EndInit();
            this.collapsiblePanelSymbols.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimMPI_PB_Addr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimMPI_PB_Address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).EndInit();
            this.gbSymbols.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolDocWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
