/*
 * Edits the primary and backup station, rack and slot of one CS7ADevice_MPI_PB_CIF50, along with
 * its backup delay, retries and reply timeout and its symbol list. Initialize copies the device's
 * values into the controls. Device_PropertyValueChanged then copies each later device change into
 * the matching control. The ValueChanging handlers check each user edit against the device and
 * cancel it if it is rejected. The inherited initialization flag ties these paths together: while
 * code writes to the controls it is true, and the handlers skip validation. The constructor that
 * takes the main form must run before Initialize, because it moves the backup panel and registers
 * the expanders that the base class works with.
 */
using S7AClassLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.WinControls;
using Telerik.WinControls.UI;


namespace Userinterface
{
    /// <summary>
    /// Configuration form for one MPI/PROFIBUS CIF device. It holds primary and backup station,
    /// rack and slot, the backup timing, and the symbol list.
    /// </summary>
    public class CFormDevCfg_MPI_PB_CIF : CFormDevCfg_Phys
    {
        #region variables
        /// <summary>
        /// InitializeComponent creates this panel inside splitPanel1. The parent constructor moves
        /// it into gbBackDevSettings, and it is the panel passed to base.Initialize and returned by
        /// CollapsiblePanelBackupDevice.
        /// </summary>
        private RadCollapsiblePanel collapsiblePanelBackupDevice;
        /// <summary>
        /// Backup station editor; InitializeComponent caps it at 126 and starts it at 2, the same
        /// maximum and start value as the primary station editor.
        /// </summary>
        private RadSpinEditor spinEditorBackMPI_PB_Address;
        /// <summary>
        /// Backup slot editor; InitializeComponent caps it at 10, like the primary slot and the
        /// retries editor.
        /// </summary>
        private RadSpinEditor spinEditorBackSlot;
        private RadLabel lblBackSlot;
        /// <summary>
        /// Backup rack editor; InitializeComponent caps it at 2, like the primary rack editor.
        /// </summary>
        private RadSpinEditor spinEditorBackRack;
        private RadLabel lblBackRack;
        private RadLabel lblBackMPI_PB_Addr;
        /// <summary>
        /// Holds BackupDelay as text, limited to 4 characters. It is checked by the base class when
        /// it loses focus, not by a ValueChanging handler.
        /// </summary>
        private RadTextBox txtBackDelay;
        /// <summary>
        /// Read-only in InitializeComponent, so it changes only when Initialize or
        /// Device_PropertyValueChanged writes BackupReplyTimeout into it.
        /// </summary>
        private RadTextBox textBoxBackTimeout;
        private RadLabel lblBackDelay;
        /// <summary>
        /// Backup retries editor. It takes BackupRetries directly as its decimal Value, with no
        /// Convert.ToDecimal, and is capped at 10.
        /// </summary>
        private RadSpinEditor spinEditorBackRetries;
        private RadLabel lblBackTimeout;
        private RadLabel lblBackRetries;
        private RadSeparator separator3;
        /// <summary>
        /// Primary station editor. Besides ValueChanging it raises HelpRequested, whose keyword
        /// comes from the form resources.
        /// </summary>
        private RadSpinEditor spinEditorPrimMPI_PB_Address;
        private RadSpinEditor spinEditorPrimSlot;
        private RadLabel lblPrimSlot;
        private RadSpinEditor spinEditorPrimRack;
        private RadLabel lblPrimRack;
        private RadLabel lblPrimMPI_PB_Addr;
        private RadGroupBox gbSymbols;
        private RadButton btnSymbolDocWindow;
        private RadCollapsiblePanel collapsiblePanelSymbols;
        /// <summary>
        /// Embedded symbol list. Initialize hides it and then fills it through InitializeData. The
        /// symbol dialog button passes on its SymbolTable.
        /// </summary>
        private CUserControlDrvSymbols userControlDrvSymbols;
        /// <summary>
        /// Holds the per-control help keywords and the help namespace that HelpRequested forwards.
        /// The parent constructor applies it recursively to all controls.
        /// </summary>
        private System.Windows.Forms.HelpProvider helpProvider;
        /// <summary>
        /// Designer container, released in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion //variables

        #region constructors
        /// <summary>
        /// Only builds the controls. The panel re-parenting, help setup and expander registration
        /// done by the other constructor are skipped.
        /// </summary>
        public CFormDevCfg_MPI_PB_CIF()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The main form passed here goes to the base class. Steps run in this order: controls are
        /// built, the backup panel is moved, help is set up, then expanders are registered, so each
        /// step finds the controls the step before it created.
        /// </summary>
        public CFormDevCfg_MPI_PB_CIF(CFormMain parent)
            : base(parent)
        {
            // Must come first: every control used later in this constructor is created here.
            InitializeComponent();

            // remove and insert the backup panel since it has to stay in front of the primary device panel if visible
            Controls.Remove(collapsiblePanelBackupDevice);
            // The panel is moved into gbBackDevSettings and starts collapsed. This must precede
            // the expander registration below, which refers to it.
            SetPosOfCollapsiblePanelBackupDevice(collapsiblePanelBackupDevice);
            gbBackDevSettings.Controls.Add(collapsiblePanelBackupDevice);
            collapsiblePanelBackupDevice.IsExpanded = false;

            // set tooltip
            EvraBex.CHelpHandler.SetShowHelpRecursive(helpProvider, Controls);

            //Add the group boxes to the group box list to control the collapsible state of each group box.
            AddGroupBoxExpander(new CGroupBoxExpander(gbBackDevSettings, collapsiblePanelBackupDevice, null));
            // Only the symbols expander gets a user control. The backup expander passes null.
            AddGroupBoxExpander(new CGroupBoxExpander(gbSymbols, collapsiblePanelSymbols, userControlDrvSymbols));
        }
        #endregion //constructors

        #region properties
        /// <summary>
        /// Gets the symbol group box.
        /// </summary>
        /// <returns></returns>
        public override RadGroupBox SymbolGroupBox
        {
            get { return gbSymbols; }
        }

        /// <summary>
        /// Gets the open symbol dialog button of the form.
        /// </summary>
        /// <returns>The symbol dialog button.</returns>
        public override RadButton SymbolDockWindowButton
        {
            get { return btnSymbolDocWindow; }
        }

        /// <summary>
        /// Exposes the backup panel after the constructor has moved it into gbBackDevSettings; it
        /// is the same object Initialize gives to the base class.
        /// </summary>
        public override RadCollapsiblePanel CollapsiblePanelBackupDevice
        {
            // Same field that the parent constructor moved and that Initialize hands to
            // base.Initialize.
            get { return collapsiblePanelBackupDevice; }
        }
        #endregion //properties

        #region methods
        /// <summary>
        /// Loads one device into the form. Values are read from this.device in a fixed order:
        /// backup timing, primary address, channel check, backup address, then symbols. The
        /// initialization flag is set only after base.Initialize returns, so control writes made
        /// inside the base call are not covered by this method's flag.
        /// </summary>
        public override void Initialize(uint deviceID, RadTreeNode objectTreeViewNode)
        {
            // The finally block clears the flag even when loading fails, so the ValueChanging
            // handlers validate again afterwards.
            try
            {
                // The base class loads the device first, because every value read below comes from
                // this.device.
                base.Initialize(deviceID, objectTreeViewNode, collapsiblePanelBackupDevice);

                //set flag
                initialization = true;
                // The symbol list stays hidden until InitializeData has filled it.
                userControlDrvSymbols.Hide();

                // BackupDelay and BackupReplyTimeout are strings and go into text boxes unchanged;
                // only the address fields below need Convert.ToDecimal.
                this.txtBackDelay.Text = this.device.BackupDelay;
                this.spinEditorBackRetries.Value = this.device.BackupRetries;
                this.textBoxBackTimeout.Text = this.device.BackupReplyTimeout;

                // The cast yields null if the device is not a CS7ADevice_MPI_PB_CIF50. The
                // resulting exception is caught below, and the remaining fields keep their
                // previous values.
                this.spinEditorPrimMPI_PB_Address.Value = Convert.ToDecimal((this.device as CS7ADevice_MPI_PB_CIF50).PrimaryStation);
                // Rack and slot follow the same pattern as the station. A failed cast on any of
                // these three lines stops the remaining assignments, including the channel check
                // below.
                this.spinEditorPrimRack.Value = Convert.ToDecimal((this.device as CS7ADevice_MPI_PB_CIF50).PrimaryRack);
                this.spinEditorPrimSlot.Value = Convert.ToDecimal((this.device as CS7ADevice_MPI_PB_CIF50).PrimarySlot);

                // A channel that is not the CIF50 type is replaced by one built from the same
                // DrvObject and Handle. This must happen before InitializeData below, which reads
                // Channel.DrvObject.
                if((this.device.Channel as CS7AChannel_MPI_PB_CIF50) == null)
                    this.device.Channel = new CS7AChannel_MPI_PB_CIF50((this.device.Channel.DrvObject as CS7ADrv), this.device.Channel.Handle);

                // The backup address values are read from the device itself, not from the channel.
                // They come after the channel check only because of statement order, not because
                // they depend on it.
                this.spinEditorBackMPI_PB_Address.Value = Convert.ToDecimal((this.device as CS7ADevice_MPI_PB_CIF50).BackupStation);
                this.spinEditorBackRack.Value = Convert.ToDecimal((this.device as CS7ADevice_MPI_PB_CIF50).BackupRack);
                this.spinEditorBackSlot.Value = Convert.ToDecimal((this.device as CS7ADevice_MPI_PB_CIF50).BackupSlot);
                // Must run after the channel replacement above so the symbol control receives the
                // CIF50 channel's DrvObject.
                this.userControlDrvSymbols.InitializeData(parent, (this.device.Channel.DrvObject as CS7ADrv), this.device, null);
            }
            catch (Exception exc)
            {
                // Errors are only logged and not rethrown, so the form stays open with whatever
                // fields were loaded before the failure.
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc, false);
            }
            finally
            {
                //reset flag
                initialization = false;
            }
            
        }        

        /// <summary>
        /// Gets all groupboxes of a form. Used for collapsible panel handling
        /// </summary>
        /// <param name="groupBoxes">the modified list of groupboxes</param>
        public override void GetAllGroupBoxesOfForm(ref List<RadGroupBox> groupBoxes)
        {
            base.GetAllGroupBoxesOfForm(ref groupBoxes);

            // The symbol group box is appended after the base class boxes, and only if it exists.
            if (SymbolGroupBox != null) groupBoxes.Add(SymbolGroupBox);
        }

        /// <summary>
        /// Handles form specific property changes
        /// </summary>
        /// <param name="sender">CS7ADevice object containing the property</param>
        /// <param name="e">The property value change event args</param>
        /// <returns>True if event related to base attributes</returns>
        protected override bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            //set new property values (only changed ones
            if (base.Device_PropertyValueChanged(sender, e))
                return true;
            else
            {
                // The current flag is pushed and forced to true so the spin editor ValueChanging
                // handlers return early while the device value is copied into the control. Saving
                // the old value rather than resetting to false keeps the flag true when this runs
                // inside Initialize or another nested update.
                ourStack.Push(initialization);
                // Forced to true for the duration of the copy, so the spin editor ValueChanging
                // handlers return at once and do not open an error box for values written by code.
                initialization = true;
                // Names are taken from lambdas, so renaming a device property keeps this
                // comparison in step.
                if(e.Property.Name == CS7ADevice.GetPropertyName(() =>this.device.BackupReplyTimeout))
                    this.textBoxBackTimeout.Text = this.device.BackupReplyTimeout;
                else if(e.Property.Name == CS7ADevice.GetPropertyName(() => this.device.BackupDelay))
                    this.txtBackDelay.Text = this.device.BackupDelay;
                else if(e.Property.Name == CS7ADevice.GetPropertyName(() =>this.device.BackupRetries))
                    this.spinEditorBackRetries.Value = this.device.BackupRetries;
                else if (e.Property.Name == CS7ADevice.GetPropertyName(() =>(this.device as CS7ADevice_MPI_PB_CIF50).PrimaryStation))
                    this.spinEditorPrimMPI_PB_Address.Value = Convert.ToDecimal((this.device as CS7ADevice_MPI_PB_CIF50).PrimaryStation);
                else if (e.Property.Name == CS7ADevice.GetPropertyName(() =>(this.device as CS7ADevice_MPI_PB_CIF50).PrimaryRack))
                    this.spinEditorPrimRack.Value = Convert.ToDecimal((this.device as CS7ADevice_MPI_PB_CIF50).PrimaryRack);
                else if (e.Property.Name == CS7ADevice.GetPropertyName(() =>(this.device as CS7ADevice_MPI_PB_CIF50).PrimarySlot))
                    this.spinEditorPrimSlot.Value = Convert.ToDecimal((this.device as CS7ADevice_MPI_PB_CIF50).PrimarySlot);
                else if (e.Property.Name == CS7ADevice.GetPropertyName(() =>(this.device as CS7ADevice_MPI_PB_CIF50).BackupStation))
                    this.spinEditorBackMPI_PB_Address.Value = Convert.ToDecimal((this.device as CS7ADevice_MPI_PB_CIF50).BackupStation);
                else if (e.Property.Name == CS7ADevice.GetPropertyName(() =>(this.device as CS7ADevice_MPI_PB_CIF50).BackupRack))
                    this.spinEditorBackRack.Value = Convert.ToDecimal((this.device as CS7ADevice_MPI_PB_CIF50).BackupRack);
                else if (e.Property.Name == CS7ADevice.GetPropertyName(() =>(this.device as CS7ADevice_MPI_PB_CIF50).BackupSlot))
                    this.spinEditorBackSlot.Value = Convert.ToDecimal((this.device as CS7ADevice_MPI_PB_CIF50).BackupSlot);
                // Restores the flag saved above. Every push must be matched by this pop, or later
                // edits would stay unvalidated or the stack would grow.
                initialization = (bool)ourStack.Pop();
                // Returns true whether or not any name matched, so for the caller every event that
                // passes the base check counts as handled here.
                return true;
            }
        }
        #endregion //methods

        #region event handlers
        /// <summary>
        /// Wired to the primary station, rack and slot editors and their labels. The help keyword
        /// is looked up for the exact control that raised the event.
        /// </summary>
        private void HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            // The sender is cast to Control to look up its keyword; the namespace is the one
            // loaded into helpProvider from the resources.
            EvraBex.CHelpHandler.HelpRequested(this, this.helpProvider.HelpNamespace, this.helpProvider.GetHelpKeyword((System.Windows.Forms.Control)sender));
        }

        /// <summary>
        /// Validates a proposed primary station address. The handler refreshes device through
        /// GetCurrentObject, then passes the new value as text: for example, spinning from 2 to 3
        /// sends "3" to ValidatePropertyValue for PrimaryStation. It only allows or cancels the
        /// change; it does not write to the device itself.
        /// </summary>
        private void spinEditorPrimMPI_PB_Addr_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            //check if form is initializing
            if (initialization) return;

            //get current device of a selected node
            GetCurrentObject();
            if (device != null)
            {
                // The proposed value is checked as a string before the spin editor accepts it. If
                // no device is selected, no check runs and the event is left unchanged.
                if (device.ValidatePropertyValue(true, () =>(device as CS7ADevice_MPI_PB_CIF50).PrimaryStation, e.NewValue.ToString()))
                {
                    // Set explicitly, so an accepted value clears any cancel state on the event
                    // args.
                    e.Cancel = false;
                }
                else
                {
                    //show error message box
                    RadMessageBox.Show(this, Userinterface.Properties.Strings.PrimMPIPBAddrValInvalid_Error, "", System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    // Cancelling keeps the previous value in the editor, so an invalid station
                    // address never reaches the device.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Validates a proposed primary rack. It follows the same steps as the station handler and
        /// shows PrimRackValInvalid_Error on rejection.
        /// </summary>
        private void spinEditorPrimRack_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            //check if form is initializing
            if (initialization) return;

            //get current device of a selected node
            GetCurrentObject();
            if (device != null)
            {
                // Same pattern as the station address: rejecting the value shows a message and
                // keeps the old rack.
                if (device.ValidatePropertyValue(true, () =>(device as CS7ADevice_MPI_PB_CIF50).PrimaryRack, e.NewValue.ToString()))
                {
                    e.Cancel = false;
                }
                else
                {
                    //show error message box
                    RadMessageBox.Show(this, Userinterface.Properties.Strings.PrimRackValInvalid_Error, "", System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Validates a proposed primary slot. It follows the same steps and shows
        /// PrimSlotValInvalid_Error on rejection.
        /// </summary>
        private void spinEditorPrimSlot_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            //check if form is initializing
            if (initialization) return;

            //get current device of a selected node
            GetCurrentObject();
            if (device != null)
            {
                // The slot editor's value is sent as text, for example "10" for the designer start
                // value, and checked against PrimarySlot.
                if (device.ValidatePropertyValue(true, () =>(device as CS7ADevice_MPI_PB_CIF50).PrimarySlot, e.NewValue.ToString()))
                {
                    e.Cancel = false;
                }
                else
                {
                    //show error message box
                    RadMessageBox.Show(this, Userinterface.Properties.Strings.PrimSlotValInvalid_Error, "", System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    // Keeps the previous slot in the editor after the error box closes.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Validates a proposed backup station address. It follows the same steps and shows
        /// BackupMPIPBAddrValInvalid_Error on rejection.
        /// </summary>
        private void spinEditorBackMPI_PB_Addr_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            //check if form is initializing
            if (initialization) return;

            //get current device of a selected node
            GetCurrentObject();
            if (device != null)
            {
                // The backup station is validated like the primary one, even while the backup
                // panel is collapsed.
                if (device.ValidatePropertyValue(true, () =>(device as CS7ADevice_MPI_PB_CIF50).BackupStation, e.NewValue.ToString()))
                {
                    e.Cancel = false;
                }
                else
                {
                    //show error message box
                    RadMessageBox.Show(this, Userinterface.Properties.Strings.BackupMPIPBAddrValInvalid_Error, "", System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Validates a proposed backup rack. It follows the same steps and shows
        /// BackupRackValInvalid_Error on rejection.
        /// </summary>
        private void spinEditorBackRack_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            //check if form is initializing
            if (initialization) return;

            //get current device of a selected node
            GetCurrentObject();
            if (device != null)
            {
                if (device.ValidatePropertyValue(true, () =>(device as CS7ADevice_MPI_PB_CIF50).BackupRack, e.NewValue.ToString()))
                {
                    e.Cancel = false;
                }
                else
                {
                    //show error message box
                    RadMessageBox.Show(this, Userinterface.Properties.Strings.BackupRackValInvalid_Error, "", System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Validates a proposed backup slot. It follows the same steps and shows
        /// BackupSlotValInvalid_Error on rejection.
        /// </summary>
        private void spinEditorBackSlot_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            //check if form is initializing
            if (initialization) return;

            //get current device of a selected node
            GetCurrentObject();
            if (device != null)
            {
                // Checked against BackupSlot, not PrimarySlot, so each slot editor is checked
                // against its own device property.
                if (device.ValidatePropertyValue(true, () =>(device as CS7ADevice_MPI_PB_CIF50).BackupSlot, e.NewValue.ToString()))
                {
                    e.Cancel = false;
                }
                else
                {
                    //show error message box
                    RadMessageBox.Show(this, Userinterface.Properties.Strings.BackupSlotValInvalid_Error, "", System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Unlike the address handlers, this one neither checks the initialization flag nor calls
        /// GetCurrentObject here; all of that is left to the base method.
        /// </summary>
        private void spinEditorBackRetries_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Retry validation is shared with other device forms through the base class.
            Base_spinEditorBackRetries_ValueChanging(sender, e);
        }

        private void txtBackDelay_Validating(object sender, CancelEventArgs e)
        {
            // Delay text is validated by the base class when focus leaves the box, not on every
            // keystroke.
            Base_txtBackDelay_Validating(sender, e);
        }

        /// <summary>
        /// Uses the device loaded by Initialize and the CS7ADrv from its channel, which Initialize
        /// may already have swapped for a CIF50 channel.
        /// </summary>
        private void btnSymbolDocWindow_Click(object sender, EventArgs e)
        {
            // The dialog title is the device name followed by the DeviceSymbols string. The symbol
            // table already held by the embedded control is passed on.
            parent.ShowDrvSymbolDialog(device.Name + Userinterface.Properties.Strings.DeviceSymbols, (device.Channel.DrvObject as CS7ADrv), device, this.userControlDrvSymbols.SymbolTable);
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components from InitializeComponent are released only on explicit disposal, not from
            // a finalizer.
            if (disposing && (components != null))
            {
                // Releases the designer container before the base class disposes the form and its
                // controls.
                components.Dispose();
            }
            // Called whether or not disposing is true, so the base class always does its own
            // cleanup.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormDevCfg_MPI_PB_CIF));
            this.collapsiblePanelBackupDevice = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.spinEditorBackMPI_PB_Address = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorBackSlot = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorBackRack = new Telerik.WinControls.UI.RadSpinEditor();
            this.txtBackDelay = new Telerik.WinControls.UI.RadTextBox();
            this.textBoxBackTimeout = new Telerik.WinControls.UI.RadTextBox();
            this.spinEditorBackRetries = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblBackTimeout = new Telerik.WinControls.UI.RadLabel();
            this.lblBackRetries = new Telerik.WinControls.UI.RadLabel();
            this.lblBackDelay = new Telerik.WinControls.UI.RadLabel();
            this.lblBackMPI_PB_Addr = new Telerik.WinControls.UI.RadLabel();
            this.lblBackRack = new Telerik.WinControls.UI.RadLabel();
            this.lblBackSlot = new Telerik.WinControls.UI.RadLabel();
            this.collapsiblePanelSymbols = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.userControlDrvSymbols = new Userinterface.CUserControlDrvSymbols();
            this.separator3 = new Telerik.WinControls.UI.RadSeparator();
            this.spinEditorPrimMPI_PB_Address = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorPrimSlot = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimSlot = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimRack = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimRack = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimMPI_PB_Addr = new Telerik.WinControls.UI.RadLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackMPI_PB_Addr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).BeginInit();
            this.collapsiblePanelSymbols.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimMPI_PB_Address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimMPI_PB_Addr)).BeginInit();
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
            this.gbPrimDevSettings.Controls.Add(this.lblPrimSlot);
            this.gbPrimDevSettings.Controls.Add(this.spinEditorPrimRack);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimRack);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimMPI_PB_Addr);
            resources.ApplyResources(this.gbPrimDevSettings, "gbPrimDevSettings");
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimMPI_PB_Addr, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimRack, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimRack, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimSlot, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimSlot, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimMPI_PB_Address, 0);
            // 
            // gbBackDevSettings
            // 
            resources.ApplyResources(this.gbBackDevSettings, "gbBackDevSettings");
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
            this.splitPanel1.Controls.Add(this.collapsiblePanelBackupDevice);
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 478);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 148);
            this.splitPanel1.Controls.SetChildIndex(this.gbPrimDevSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbBackDevSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbDataBlockList, 0);
            this.splitPanel1.Controls.SetChildIndex(this.collapsiblePanelBackupDevice, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbSymbols, 0);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, -57);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.2721774F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -148);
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
            this.collapsiblePanelBackupDevice.OwnerBoundsCache = new System.Drawing.Rectangle(91, 217, 768, 130);
            // 
            // collapsiblePanelBackupDevice.PanelContainer
            // 
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackMPI_PB_Address);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackSlot);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackRack);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackDelay);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackTimeout);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackRetries);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackTimeout);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRetries);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDelay);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackMPI_PB_Addr);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRack);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackSlot);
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
            // textBoxBackTimeout
            // 
            resources.ApplyResources(this.textBoxBackTimeout, "textBoxBackTimeout");
            this.textBoxBackTimeout.Name = "textBoxBackTimeout";
            this.textBoxBackTimeout.ReadOnly = true;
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
            // lblBackDelay
            // 
            resources.ApplyResources(this.lblBackDelay, "lblBackDelay");
            this.lblBackDelay.Name = "lblBackDelay";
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
            // separator3
            // 
            resources.ApplyResources(this.separator3, "separator3");
            this.separator3.Name = "separator3";
            this.separator3.Orientation = System.Windows.Forms.Orientation.Vertical;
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
            // lblPrimSlot
            // 
            resources.ApplyResources(this.lblPrimSlot, "lblPrimSlot");
            this.helpProvider.SetHelpKeyword(this.lblPrimSlot, resources.GetString("lblPrimSlot.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimSlot, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimSlot.HelpNavigator"))));
            this.lblPrimSlot.Name = "lblPrimSlot";
            this.helpProvider.SetShowHelp(this.lblPrimSlot, ((bool)(resources.GetObject("lblPrimSlot.ShowHelp"))));
            this.lblPrimSlot.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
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
            // lblPrimRack
            // 
            resources.ApplyResources(this.lblPrimRack, "lblPrimRack");
            this.helpProvider.SetHelpKeyword(this.lblPrimRack, resources.GetString("lblPrimRack.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblPrimRack, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblPrimRack.HelpNavigator"))));
            this.lblPrimRack.Name = "lblPrimRack";
            this.helpProvider.SetShowHelp(this.lblPrimRack, ((bool)(resources.GetObject("lblPrimRack.ShowHelp"))));
            this.lblPrimRack.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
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
            // CFormDevCfg_MPI_PB_CIF
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CFormDevCfg_MPI_PB_CIF";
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
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackMPI_PB_Addr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSlot)).EndInit();
            this.collapsiblePanelSymbols.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimMPI_PB_Address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimMPI_PB_Addr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).EndInit();
            this.gbSymbols.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolDocWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion //event handlers
    }
}
