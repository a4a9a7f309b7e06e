/*
 * Binds an S5 TCP/IP device's primary and backup connection settings (IP addresses and four
 * read/write TSAPs each, plus backup delay, retries and timeout) to text boxes, and hosts a symbol
 * editor for the device. Initialize copies device values into the controls,
 * Device_PropertyValueChanged copies later device changes back in, and each Validating handler
 * writes one edited box into the device through SetPropertyValue. The inherited initialization
 * flag ties these paths together: while it is true, the Validating handlers do nothing. Controls
 * built by InitializeComponent are then re-parented and registered as group box expanders in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using S7AClassLibrary;
using Userinterface.Properties;
using Telerik.WinControls;

namespace Userinterface {
    public partial class CFormDevCfg_S5_TCP : CFormDevCfg_Phys {

        #region Constructors

        /// <summary>
        /// Builds only the designer layout, with no parent form, no panel re-parenting and no
        /// expanders.
        /// </summary>
        public CFormDevCfg_S5_TCP () {
            InitializeComponent();
        }

        /// <summary>
        /// Initialization and expander registration here depend on InitializeComponent having
        /// created every control first.
        /// </summary>
        public CFormDevCfg_S5_TCP ( CFormMain parent ) : base ( parent ) {
            InitializeComponent();

            //move the backup device panel into the backup settings group box
            this.Controls.Remove ( this.collapsiblePanelBackupDevice );
            // The panel's position is computed before it is added to the backup group box, so it
            // appears at that spot inside its new container.
            this.SetPosOfCollapsiblePanelBackupDevice ( this.collapsiblePanelBackupDevice );
            gbBackDevSettings.Controls.Add ( this.collapsiblePanelBackupDevice );
            // Starts collapsed so the backup settings stay hidden until the user expands the
            // group.
            this.collapsiblePanelBackupDevice.IsExpanded = false;

            //configure help texts
            EvraBex.CHelpHandler.SetShowHelpRecursive ( helpProvider, Controls );

            // Pairs each group box with the collapsible panel it opens; only the symbols pair also
            // passes a user control, the embedded symbol editor.
            base.AddGroupBoxExpander ( new CGroupBoxExpander ( gbBackDevSettings, collapsiblePanelBackupDevice, null ) );
            base.AddGroupBoxExpander ( new CGroupBoxExpander ( gbSymbols, collapsiblePanelSymbols, userControlDrvSymbols ) );
        }
        #endregion

        #region "Properties"

        /// <summary>
        /// Group box for all symbols
        /// </summary>
        public override RadGroupBox SymbolGroupBox {
            // Gives the base class access to this form's symbol group box.
            get {
                return (gbSymbols);
            }
        }

        /// <summary>
        /// Button to show symbols config window
        /// </summary>
        public override RadButton SymbolDockWindowButton {
            get {
                return (btnSymbolDocWindow);
            }
        }

        /// <summary>
        /// Lets base-class logic work on the backup panel that this form re-parents into
        /// gbBackDevSettings.
        /// </summary>
        public override RadCollapsiblePanel CollapsiblePanelBackupDevice {
            get {
                return (collapsiblePanelBackupDevice);
            }
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// Initialize all controls
        /// </summary>
        /// <param name="deviceID">Device of device structure</param>
        /// <param name="objectTreeViewNode">Configuration tree view node which corresponds to current channel</param>
        public override void Initialize ( uint deviceID, RadTreeNode objectTreeViewNode ) {

            // The base Initialize runs first and receives the backup panel; any exception in the
            // whole block is logged rather than thrown, and the finally block always clears the
            // flag.
            try {
                //initialize base class
                base.Initialize ( deviceID, objectTreeViewNode, collapsiblePanelBackupDevice );

                //avoid updating the object tree view for property changes caused by initialization
                initialization = true;

                // The symbol editor is hidden here; it is expected to be shown when the symbols
                // group is expanded through its expander.
                this.userControlDrvSymbols.Hide();

                // With no device, every box keeps its previous or designer value and the symbol
                // editor is not loaded.
                if ( device != null ) {
                    // Connection fields come from the S5 TCP/IP view of the device, while delay,
                    // retries and timeout below are read from the base device type.
                    this.txtPrimDestIPAddress.Text = ( device as CS7ADevice_S5_TCP_IP ).PrimaryIPAddr;
                    this.txtPrimLocalReadTSAP.Text = ( device as CS7ADevice_S5_TCP_IP ).PrimaryLocalReadTSAP;
                    this.txtPrimRemoteReadTSAP.Text = ( device as CS7ADevice_S5_TCP_IP ).PrimaryRemoteReadTSAP;
                    this.txtPrimLocalWriteTSAP.Text = ( device as CS7ADevice_S5_TCP_IP ).PrimaryLocalWriteTSAP;
                    this.txtPrimRemoteWriteTSAP.Text = ( device as CS7ADevice_S5_TCP_IP ).PrimaryRemoteWriteTSAP;
                    this.txtBackDestIPAddress.Text = ( device as CS7ADevice_S5_TCP_IP ).BackupIPAddr;
                    this.txtBackLocalReadTSAP.Text = ( device as CS7ADevice_S5_TCP_IP ).BackupLocalReadTSAP;
                    this.txtBackRemoteReadTSAP.Text = ( device as CS7ADevice_S5_TCP_IP ).BackupRemoteReadTSAP;
                    this.txtBackLocalWriteTSAP.Text = ( device as CS7ADevice_S5_TCP_IP ).BackupLocalWriteTSAP;
                    this.txtBackRemoteWriteTSAP.Text = ( device as CS7ADevice_S5_TCP_IP ).BackupRemoteWriteTSAP;
                    this.txtBackDelay.Text = device.BackupDelay;
                    // Setting Value raises ValueChanging on the spin editor, which is why the
                    // initialization flag must already be true at this point.
                    this.spinEditorBackRetries.Value = device.BackupRetries;
                    // The timeout box is read-only in the designer and has no Validating handler,
                    // so it only ever shows the device value.
                    this.txtBackTimeout.Text = device.BackupReplyTimeout;
                    // Passes the parent form, the channel's driver cast to CS7ADrv, and the
                    // device; the last argument is null.
                    this.userControlDrvSymbols.InitializeData ( parent, (this.device.Channel.DrvObject as CS7ADrv), this.device, null );
                }

            } catch ( Exception ex ) {
                // Failures are reported to the main form's log viewer instead of interrupting the
                // user.
                CFormMain.Write2LogViewer ( ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(), ex );
            } finally {
                // Resetting here re-enables the Validating handlers, even if loading threw part
                // way through.
                initialization = false;
            }
        }

        /// <summary>
        /// Adds the symbol box to whatever the base class collects, so callers iterating group
        /// boxes also see it.
        /// </summary>
        public override void GetAllGroupBoxesOfForm ( ref List<RadGroupBox> groupBoxes ) {
            base.GetAllGroupBoxesOfForm ( ref groupBoxes );

            if ( this.SymbolGroupBox != null )
                groupBoxes.Add ( this.SymbolGroupBox );
        }

        /// <summary>
        /// When device changed it may be necessary to update form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override bool Device_PropertyValueChanged ( object sender, CPropertyValueChangedEventArgs e ) {
            bool propertyValueAlreadyhandled;

            // The base class gets the first chance; if it reports the change as handled, this form
            // does nothing more.
            propertyValueAlreadyhandled = base.Device_PropertyValueChanged ( sender, e );

            if ( propertyValueAlreadyhandled )
                return ( true );  //return since value of selected device have already changed
            else {
                // The current flag is pushed rather than overwritten, so if this runs during
                // Initialize (flag already true) the pop below restores true instead of ending
                // initialization early.
                ourStack.Push ( initialization );
                initialization = true;

                // Each branch compares the changed property's name with the name
                // CS7AObjectBase.GetPropertyName extracts from the lambda; for example, a change
                // to BackupLocalReadTSAP skips the first six tests and refreshes only
                // txtBackLocalReadTSAP. A name matching no branch changes nothing.
                if ( e.Property.Name == CS7AObjectBase.GetPropertyName ( () => ( device as CS7ADevice_S5_TCP_IP ).PrimaryIPAddr ) )
                    this.txtPrimDestIPAddress.Text = ( device as CS7ADevice_S5_TCP_IP ).PrimaryIPAddr;
                else if ( e.Property.Name == CS7AObjectBase.GetPropertyName ( () => ( device as CS7ADevice_S5_TCP_IP ).PrimaryLocalReadTSAP ) )
                    this.txtPrimLocalReadTSAP.Text = ( device as CS7ADevice_S5_TCP_IP ).PrimaryLocalReadTSAP;
                else if ( e.Property.Name == CS7AObjectBase.GetPropertyName ( () => ( device as CS7ADevice_S5_TCP_IP ).PrimaryRemoteReadTSAP ) )
                    this.txtPrimRemoteReadTSAP.Text = ( device as CS7ADevice_S5_TCP_IP ).PrimaryRemoteReadTSAP;
                else if ( e.Property.Name == CS7AObjectBase.GetPropertyName ( () => ( device as CS7ADevice_S5_TCP_IP ).PrimaryLocalWriteTSAP ) )
                    this.txtPrimLocalWriteTSAP.Text = ( device as CS7ADevice_S5_TCP_IP ).PrimaryLocalWriteTSAP;
                else if ( e.Property.Name == CS7AObjectBase.GetPropertyName ( () => ( device as CS7ADevice_S5_TCP_IP ).PrimaryRemoteWriteTSAP ) )
                    this.txtPrimRemoteWriteTSAP.Text = ( device as CS7ADevice_S5_TCP_IP ).PrimaryRemoteWriteTSAP;
                else if ( e.Property.Name == CS7AObjectBase.GetPropertyName ( () => ( device as CS7ADevice_S5_TCP_IP ).BackupIPAddr ) )
                    this.txtBackDestIPAddress.Text = ( device as CS7ADevice_S5_TCP_IP ).BackupIPAddr;
                else if ( e.Property.Name == CS7AObjectBase.GetPropertyName ( () => ( device as CS7ADevice_S5_TCP_IP ).BackupLocalReadTSAP ) )
                    this.txtBackLocalReadTSAP.Text = ( device as CS7ADevice_S5_TCP_IP ).BackupLocalReadTSAP;
                else if ( e.Property.Name == CS7AObjectBase.GetPropertyName ( () => ( device as CS7ADevice_S5_TCP_IP ).BackupRemoteReadTSAP ) )
                    this.txtBackRemoteReadTSAP.Text = ( device as CS7ADevice_S5_TCP_IP ).BackupRemoteReadTSAP;
                else if ( e.Property.Name == CS7AObjectBase.GetPropertyName ( () => ( device as CS7ADevice_S5_TCP_IP ).BackupLocalWriteTSAP ) )
                    this.txtBackLocalWriteTSAP.Text = ( device as CS7ADevice_S5_TCP_IP ).BackupLocalWriteTSAP;
                else if ( e.Property.Name == CS7AObjectBase.GetPropertyName ( () => ( device as CS7ADevice_S5_TCP_IP ).BackupRemoteWriteTSAP ) )
                    this.txtBackRemoteWriteTSAP.Text = ( device as CS7ADevice_S5_TCP_IP ).BackupRemoteWriteTSAP;
                else if ( e.Property.Name == CS7AObjectBase.GetPropertyName ( () => device.BackupReplyTimeout ) )
                    this.txtBackTimeout.Text = device.BackupReplyTimeout;
                else if ( e.Property.Name == CS7AObjectBase.GetPropertyName ( () => device.BackupDelay ) )
                    this.txtBackDelay.Text = device.BackupDelay;
                else if ( e.Property.Name == CS7AObjectBase.GetPropertyName ( () => device.BackupRetries ) )
                    this.spinEditorBackRetries.Value = device.BackupRetries;

                // Restores the flag saved before the branches, so Validating handlers behave as
                // they did before the device change.
                initialization = (bool)ourStack.Pop ();

                // Returns true even when no branch matched, so callers cannot tell from the result
                // whether this form refreshed a field.
                return ( true ); // either this event or a base event has changed the form view
            }
        }

        #endregion

        #region event handling

        #region Help

        /// <summary>
        /// Handles help requests for the from
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        private void HelpRequested ( object sender, HelpEventArgs hlpevent ) {
            // Looks up the help keyword the designer attached to the control that raised the
            // request and opens it under the provider's help namespace.
            EvraBex.CHelpHandler.HelpRequested ( this, this.helpProvider.HelpNamespace, this.helpProvider.GetHelpKeyword ( (Control)sender ) );
        }

        #endregion

        private void FormDevCfg_S5_TCP_Load ( object sender, EventArgs e ) {
            // Removing before adding keeps exactly one IP-address key handler on the box if Load
            // runs more than once.
            this.txtPrimDestIPAddress.KeyDown -= IP_Address_EditBox_KeyDown;
            this.txtPrimDestIPAddress.KeyDown += IP_Address_EditBox_KeyDown;
        }


        /// <summary>
        /// All Validating handlers follow the same pattern: skip during initialization, refresh the
        /// current object, write the text into the device, and on failure show an error and set
        /// e.Cancel so focus stays on the box.
        /// </summary>
        private void txtPrimDestIPAddress_Validating ( object sender, System.ComponentModel.CancelEventArgs e ) {
            if ( !this.initialization ) {

                GetCurrentObject();

                if ( device != null ) {
                    // Unlike the TSAP handlers, the primary IP is written only when the text
                    // differs from the device value, so leaving an unchanged box triggers no
                    // write.
                    if ( ( device as CS7ADevice_S5_TCP_IP ).PrimaryIPAddr != this.txtPrimDestIPAddress.Text ) {
                        bool success;

                        // SetPropertyValue reports through success whether the device accepted the
                        // text; a rejected value leaves the text box unchanged for the user to
                        // correct.
                        SetPropertyValue ( device, () => ( device as CS7ADevice_S5_TCP_IP ).PrimaryIPAddr, this.txtPrimDestIPAddress.Text, device, out success );
                        if ( success )
                            e.Cancel = false;
                        else {
                            RadMessageBox.Show ( this, Userinterface.Properties.Strings.PrimIPAddrInvalid_Error, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error );
                            // Cancelling the Validating event keeps focus in this box until a
                            // value the device accepts is entered.
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The TSAP boxes are limited to 8 characters by the designer, so only text up to that
        /// length reaches the device; the value is written on every validation, even if unchanged.
        /// </summary>
        private void txtPrimLocalReadTSAP_Validating ( object sender, System.ComponentModel.CancelEventArgs e ) {
            if ( !this.initialization ) {

                GetCurrentObject();

                if ( device != null ) {
                    bool success;

                    // The text is read from the sender, which is always txtPrimLocalReadTSAP
                    // because this handler is wired only to that box.
                    SetPropertyValue ( device, () => ( device as CS7ADevice_S5_TCP_IP ).PrimaryLocalReadTSAP, ( sender as RadTextBox ).Text, device, out success );
                    if ( success )
                        e.Cancel = false;
                    else {
                        RadMessageBox.Show ( this, Userinterface.Properties.Strings.LocalReadTASPInvalid_Error, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error );
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as the local read TSAP, writing PrimaryRemoteReadTSAP and showing its own
        /// error text on rejection.
        /// </summary>
        private void txtPrimRemoteReadTSAP_Validating ( object sender, System.ComponentModel.CancelEventArgs e ) {
            if ( !this.initialization ) {

                GetCurrentObject();

                if ( device != null ) {
                    bool success;

                    SetPropertyValue ( device, () => ( device as CS7ADevice_S5_TCP_IP ).PrimaryRemoteReadTSAP, ( sender as RadTextBox ).Text, device, out success );
                    if ( success )
                        e.Cancel = false;
                    else {
                        RadMessageBox.Show ( this, Userinterface.Properties.Strings.RemoteReadTASPInvalid_Error, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error );
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Writes PrimaryLocalWriteTSAP; a rejected value shows the local write TSAP error and
        /// keeps focus.
        /// </summary>
        private void txtPrimLocalWriteTSAP_Validating ( object sender, System.ComponentModel.CancelEventArgs e ) {
            if ( !this.initialization ) {

                GetCurrentObject();

                if ( device != null ) {
                    bool success;

                    SetPropertyValue ( device, () => ( device as CS7ADevice_S5_TCP_IP ).PrimaryLocalWriteTSAP, ( sender as RadTextBox ).Text, device, out success );
                    if ( success )
                        e.Cancel = false;
                    else {
                        RadMessageBox.Show ( this, Userinterface.Properties.Strings.LocalWriteTASPInvalid_Error, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error );
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Writes PrimaryRemoteWriteTSAP; a rejected value shows the remote write TSAP error and
        /// keeps focus.
        /// </summary>
        private void txtPrimRemoteWriteTSAP_Validating ( object sender, System.ComponentModel.CancelEventArgs e ) {
            if ( !this.initialization ) {

                GetCurrentObject();

                if ( device != null ) {
                    bool success;

                    SetPropertyValue ( device, () => ( device as CS7ADevice_S5_TCP_IP ).PrimaryRemoteWriteTSAP, ( sender as RadTextBox ).Text, device, out success );
                    if ( success )
                        e.Cancel = false;
                    else {
                        RadMessageBox.Show ( this, Userinterface.Properties.Strings.RemoteWriteTASPInvalid_Error, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error );
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// The backup IP is written on every validation, unlike the primary IP, which compares
        /// first.
        /// </summary>
        private void txtBackDestIPAddress_Validating ( object sender, System.ComponentModel.CancelEventArgs e ) {
            if ( !this.initialization ) {

                GetCurrentObject();

                if ( device != null ) {
                    bool success;

                    SetPropertyValue ( device, () => ( device as CS7ADevice_S5_TCP_IP ).BackupIPAddr, txtBackDestIPAddress.Text, device, out success );
                    if ( success )
                        e.Cancel = false;
                    else {
                        RadMessageBox.Show ( this, Userinterface.Properties.Strings.BackupIPAddrInvalid_Error, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error );
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Backup counterpart of the primary local read TSAP handler, writing BackupLocalReadTSAP.
        /// </summary>
        private void txtBackLocalReadTSAP_Validating ( object sender, System.ComponentModel.CancelEventArgs e ) {
            if ( !this.initialization ) {

                GetCurrentObject();

                if ( device != null ) {
                    bool success;

                    SetPropertyValue ( device, () => ( device as CS7ADevice_S5_TCP_IP ).BackupLocalReadTSAP, ( sender as RadTextBox ).Text, device, out success );
                    if ( success )
                        e.Cancel = false;
                    else {
                        RadMessageBox.Show ( this, Userinterface.Properties.Strings.BackupLocalReadTASPInvalid_Error, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error );
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Writes BackupRemoteReadTSAP with the backup-specific error message on rejection.
        /// </summary>
        private void txtBackRemoteReadTSAP_Validating ( object sender, System.ComponentModel.CancelEventArgs e ) {
            if ( !this.initialization ) {

                GetCurrentObject();

                if ( device != null ) {
                    bool success;

                    SetPropertyValue ( device, () => ( device as CS7ADevice_S5_TCP_IP ).BackupRemoteReadTSAP, ( sender as RadTextBox ).Text, device, out success );
                    if ( success )
                        e.Cancel = false;
                    else {
                        RadMessageBox.Show ( this, Userinterface.Properties.Strings.BackupRemoteReadTASPInvalid_Error, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error );
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Writes BackupLocalWriteTSAP with the backup-specific error message on rejection.
        /// </summary>
        private void txtBackLocalWriteTSAP_Validating ( object sender, System.ComponentModel.CancelEventArgs e ) {
            if ( !this.initialization ) {

                GetCurrentObject();

                if ( device != null ) {
                    bool success;

                    SetPropertyValue ( device, () => ( device as CS7ADevice_S5_TCP_IP ).BackupLocalWriteTSAP, ( sender as RadTextBox ).Text, device, out success );
                    if ( success )
                        e.Cancel = false;
                    else {
                        RadMessageBox.Show ( this, Userinterface.Properties.Strings.BackupLocalWriteTASPInvalid_Error, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error );
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Writes BackupRemoteWriteTSAP with the backup-specific error message on rejection.
        /// </summary>
        private void txtBackRemoteWriteTSAP_Validating ( object sender, System.ComponentModel.CancelEventArgs e ) {
            if ( !this.initialization ) {

                GetCurrentObject();

                if ( device != null ) {
                    bool success;

                    SetPropertyValue ( device, () => ( device as CS7ADevice_S5_TCP_IP ).BackupRemoteWriteTSAP, ( sender as RadTextBox ).Text, device, out success );
                    if ( success )
                        e.Cancel = false;
                    else {
                        RadMessageBox.Show ( this, Userinterface.Properties.Strings.BackupRemoteWriteTASPInvalid_Error, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error );
                        e.Cancel = true;
                    }
                }
            }
        }

        private void spinEditorBackRetries_ValueChanging ( object sender, Telerik.WinControls.UI.ValueChangingEventArgs e ) {
            // Retries are handled by the base class handler, so range and write rules for this
            // value live in CFormDevCfg_Phys rather than here.
            this.Base_spinEditorBackRetries_ValueChanging ( sender, e );
        }

        private void txtBackDelay_Validating ( object sender, System.ComponentModel.CancelEventArgs e ) {
            // Delay validation is also delegated to the base class; the designer limits the box to
            // 4 characters.
            Base_txtBackDelay_Validating ( sender, e );
        }

        private void btnSymbolDocWindow_Click ( object sender, EventArgs e ) {
            // The window title is the device name followed by a localized suffix, and the window
            // receives the embedded editor's symbol table together with the channel's driver and
            // the device.
            this.parent.ShowDrvSymbolDialog ( this.device.Name + Userinterface.Properties.Strings.DeviceSymbols, (this.device.Channel.DrvObject as CS7ADrv), this.device, userControlDrvSymbols.SymbolTable );
        }
        #endregion
    }
}
