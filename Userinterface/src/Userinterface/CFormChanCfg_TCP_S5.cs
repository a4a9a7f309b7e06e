using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Userinterface.Properties;
using S7AClassLibrary;
using ICSErrorLogger;
using EvraBex;
using System.Linq.Expressions;
using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace Userinterface
{
    public partial class CFormChanCfg_TCP_S5 :
         CFormChanCfg_Common
    {
        #region Constructors

        /// <summary>
        /// Builds the controls only. Without a parent, the help wiring and the symbol expander are
        /// not set up.
        /// </summary>
        public CFormChanCfg_TCP_S5()
        {
            InitializeComponent();
        }   // CFormChanCfg_TCP_S5

        public CFormChanCfg_TCP_S5(CFormMain parent)
            : base(parent)
        {

            InitializeComponent();

            // Must follow InitializeComponent, since it walks the controls created there.
            CHelpHandler.SetShowHelpRecursive(helpProvider, this.Controls);
            // Add the expander group to the Form for supporting Collapsible Elements
            AddGroupBoxExpander(new CGroupBoxExpander(gbSymbols, collapsiblePanelSymbols, userControlDrvSymbols));
        } // CFormChanCfg_TCP_S5

        #endregion //Constructors

        #region Properties
        /// <summary>
        /// Gives the base class access to this form's symbol group box.
        /// </summary>
        public override RadGroupBox SymbolGroupBox
        {
            get
            {
                return gbSymbols;
            }
        }

        /// <summary>
        /// Gives the base class access to the button that opens the symbol window.
        /// </summary>
        public override RadButton SymbolDockWindowButton
        {
            get
            {
                return btnSymbolDocWindow;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Method used to initialize all data of the controls,
        /// using the data already stored at the S7AClassLibrary's object.
        /// This method reads the required data starting with the
        /// channel object. Then it reads all attached child device objects.
        /// </summary>
        public override void Initialize(uint channelID, RadTreeNode objectTreeViewNode)
        {
            // The initialization flag stays set for the whole fill, so the ValueChanging handlers
            // treat the loaded values as data, not user edits. The finally block clears it even
            // when loading fails.
            try
            {
                // Runs before the flag is set; everything below reads channel and its device list.
                base.Initialize(channelID, objectTreeViewNode);
                
                // We are starting the initialization of the dialog
                initialization = true;

                // Read the general specific parameters
                spinEditorTimeout.Value = ((CS7AChannel_TCP_S5)channel).S5TCPTimeout;

                userControlDrvSymbols.Hide();
               
                // Add the specific columns to the GridView
                AddSpecificColumsToGridView();
              
                // Clear of the grid of any data already existing 
                gridViewDevices.Rows.Clear();

                // Read the device object data from the channel and fill
                // them into the GridView-rows
                foreach (CS7ADevice device in channel.DeviceList)
                {
                    // Assemble the data for one line of GridView
                    CS7ADevice_S5_TCP_IP tnsDevice = (CS7ADevice_S5_TCP_IP)device;
                    // The cast throws for any device that is not an S5 TCP device. The catch then
                    // logs it, rows already added stay, and the remaining devices and the symbol
                    // control are not initialized.
                    GridViewRowInfo row = InitializeChildObjectRow(tnsDevice);
                    gridViewDevices.Rows.Add(row);

                }

                // Initialize of the symbol control specific to the driver
                userControlDrvSymbols.InitializeData(
                        parent, (channel.DrvObject as CS7ADrv), channel, null);
            } // try
            catch (Exception ex)
            {
                // The error is logged and not rethrown, so the form stays open with whatever was
                // filled before the failure.
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR,
                    CErrorLogger.GetGenericError(true),
                    ex);
            } // catch (Exception ex)
            finally
            {
                // We are finished with the initialization of the dialog
                initialization = false;
            } // finally
        } // Initialize

        /// <summary>
        /// Method used to return all group boxes of the child forms
        /// </summary>
        public override void GetAllGroupBoxesOfForm(ref List<RadGroupBox> gbes)
        {
            // Add general common group boxes already existing at S7ADIDX     
            base.GetAllGroupBoxesOfForm(ref gbes);

            // Add whole complete specific gbes
            if (gbSpecificSettings != null)
            {
                // The list ends up ordered as base boxes, then specific settings, then symbols.
                gbes.Add(this.gbSpecificSettings);
            } // if

            // Add whole complete symbol gbes
            if (gbSpecificSettings != null)
            {
                gbes.Add(this.SymbolGroupBox);
            } // if
        } // GetAllGroupBoxesOfForm

        /// <summary>
        /// Method to set the specific device properties
        /// </summary>
        protected override void SetSpecificDeviceProperties(GridViewRowInfo deviceRow, CS7ADevice device)
        {
            // Every line casts device again. A device of another type fails on the first line, so
            // none of the S5 TCP cells are set and only a log entry remains.
            try
            {
                // set the specific S5 TCP device property values
                // Primary
                deviceRow.Cells[CN_DEV_PRIM_IP_ADDR].Value = ((CS7ADevice_S5_TCP_IP)device).PrimaryIPAddr;
                deviceRow.Cells[CN_DEV_PRIM_LOCAL_READ_TSAP].Value = ((CS7ADevice_S5_TCP_IP)device).PrimaryLocalReadTSAP;
                deviceRow.Cells[CN_DEV_PRIM_REMOTE_READ_TSAP].Value = ((CS7ADevice_S5_TCP_IP)device).PrimaryRemoteReadTSAP;
                deviceRow.Cells[CN_DEV_PRIM_LOCAL_WRITE_TSAP].Value = ((CS7ADevice_S5_TCP_IP)device).PrimaryLocalWriteTSAP;
                deviceRow.Cells[CN_DEV_PRIM_REMOTE_WRITE_TSAP].Value = ((CS7ADevice_S5_TCP_IP)device).PrimaryRemoteWriteTSAP;

                // Backup
                deviceRow.Cells[CN_DEV_BACK_IP_ADDR].Value = ((CS7ADevice_S5_TCP_IP)device).BackupIPAddr;
                deviceRow.Cells[CN_DEV_BACK_LOCAL_READ_TSAP].Value = ((CS7ADevice_S5_TCP_IP)device).BackupLocalReadTSAP;
                deviceRow.Cells[CN_DEV_BACK_REMOTE_READ_TSAP].Value = ((CS7ADevice_S5_TCP_IP)device).BackupRemoteReadTSAP;
                deviceRow.Cells[CN_DEV_BACK_LOCAL_WRITE_TSAP].Value = ((CS7ADevice_S5_TCP_IP)device).BackupLocalWriteTSAP;
                deviceRow.Cells[CN_DEV_BACK_REMOTE_WRITE_TSAP].Value = ((CS7ADevice_S5_TCP_IP)device).BackupRemoteWriteTSAP;
            } // try
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR,
                    CErrorLogger.GetGenericError(true),
                    ex);
            } // catch (Exception ex)
        } // SetSpecificDeviceProperties


        /*=======================================
         * Event Handlers 
         *=======================================
         */
        #region Event Handlers for the Gridview and Property changed

        /// <summary>
        /// Overridden Eventhandler for receiving a PropertyValue Changed event from objects below the channel and 
        /// set the changed value onto the corresponding column
        /// </summary>
        /// <param name="sender">The Object generated the Event </param>
        /// <param name="e">Property who generated the Event</param>
        protected override Boolean Channel_PropertyValueChanged(
            object sender, CPropertyValueChangedEventArgs e)
        {
            // Call the base implementation
            if (base.Channel_PropertyValueChanged(sender, e))
            {
                // The base recognized the property, so the timeout check is skipped.
                return true;
            } // if

            // Save our current setting and set the init flag
            ourStack.Push(initialization);
            // The previous flag value was pushed just above and is popped back at the end, rather
            // than simply reset to false, so a change arriving while Initialize already holds the
            // flag leaves it set. While the flag is true, spinEditorTimeout_ValueChanging skips
            // validation, so writing the channel's own timeout back into the spinner can neither
            // raise a driver error dialog nor be cancelled.
            initialization = true;

            // Check whether the property changed is the timeout
            // property we are viewing
            if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => (((
                (CS7AChannel_TCP_S5)channel).S5TCPTimeout))))
            {
                // update the timeout value
                spinEditorTimeout.Value = Convert.ToDecimal(((
                    (CS7AChannel_TCP_S5)channel).S5TCPTimeout));
            } // if

            // Read back our saved settings
            initialization = (Boolean)ourStack.Pop();
            // True is returned for every event the base did not take, whether or not it was the
            // timeout.
            return true;
        } // Channel_PropertyValueChanged

        /// <summary>
        /// Overridden eventhandler for receiving a PropertyValue Changed event from objects below the device and
        /// set the changed value onto the corresponding column
        /// </summary>
        /// <param name="sender">The Object generated the Event </param>
        /// <param name="e">Property who generated the Event</param>
        protected override Boolean Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            CS7ADevice_S5_TCP_IP device;
            GridViewRowInfo row;
            Boolean deviceFound;

            // Call the base implementation for processing
            if (base.Device_PropertyValueChanged(sender, e))
            {
                // The base already took this property, so none of the S5 TCP columns are checked.
                deviceFound = true;
            } // if
            else // Property changes specific for the S5 TCP driver need to be processed here
            {
                // Save our current setting and set the init flag
                ourStack.Push(initialization);
                // Same save-and-set pattern as in Channel_PropertyValueChanged. The pushed value
                // is popped before this branch ends, so every push has exactly one pop and the
                // flag returns to what it was, including when the event arrives during Initialize.
                initialization = true;

                // Acquire the device causing the event
                device = CFormMain.GetObjectByIDStatic(e.ObjectID)
                    as CS7ADevice_S5_TCP_IP;
                row = null;

                // Now find the corresponding row by its tag
                foreach (GridViewRowInfo tmpRow in gridViewDevices.Rows)
                {
                    // Check whether this is the row we are looking for
                    if (tmpRow.Tag == device)
                    {
                        // Row found, store it!
                        row = tmpRow;
                        // Rows are matched by reference to the device object held in Tag, and the
                        // first match ends the search.
                        break;
                    } // if
                } // foreach

                // A device that is not in this grid, or is not an S5 TCP device, finds no row. The
                // event is then ignored but still reported as handled below.
                if (row != null)
                {
                    // Check specific property values --> Data specific for S5 in TCP/IP
                    // Property IP Address
                    if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.PrimaryIPAddr))
                    {
                        // taken over the value into the GridView
                        row.Cells[CN_DEV_PRIM_IP_ADDR].Value = device.PrimaryIPAddr;
                    } //  if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.PrimaryIPAddr))
                    else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.PrimaryLocalReadTSAP))
                    {
                        row.Cells[CN_DEV_PRIM_LOCAL_READ_TSAP].Value = device.PrimaryLocalReadTSAP;
                    } //  if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.PrimaryLocalReadTSAP))

                    else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.PrimaryLocalWriteTSAP))
                    {
                        row.Cells[CN_DEV_PRIM_LOCAL_WRITE_TSAP].Value = device.PrimaryLocalWriteTSAP;
                    } //  if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.PrimaryLocalWriteTSAP))

                    else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.PrimaryRemoteReadTSAP))
                    {
                        row.Cells[CN_DEV_PRIM_REMOTE_READ_TSAP].Value = device.PrimaryRemoteReadTSAP;
                    } //  if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.PrimaryRemoteReadTSAP))

                    else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.PrimaryRemoteWriteTSAP))
                    {
                        row.Cells[CN_DEV_PRIM_REMOTE_WRITE_TSAP].Value = device.PrimaryRemoteWriteTSAP;
                    } //  if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.PrimaryRemoteWriteTSAP))

                    // Property IP Address
                    else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.BackupIPAddr))
                    {
                        // taken over the value into the GridView
                        row.Cells[CN_DEV_BACK_IP_ADDR].Value = device.BackupIPAddr;
                    } //  if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.BackupIPAddr))
                    else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.BackupLocalReadTSAP))
                    {
                        row.Cells[CN_DEV_BACK_LOCAL_READ_TSAP].Value = device.BackupLocalReadTSAP;
                    } //  if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.BackupLocalReadTSAP))

                    else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.BackupLocalWriteTSAP))
                    {
                        row.Cells[CN_DEV_BACK_LOCAL_WRITE_TSAP].Value = device.BackupLocalWriteTSAP;
                    } //  if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.BackupLocalWriteTSAP))

                    else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.BackupRemoteReadTSAP))
                    {
                        row.Cells[CN_DEV_BACK_REMOTE_READ_TSAP].Value = device.BackupRemoteReadTSAP;
                    } //  if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.BackupRemoteReadTSAP))

                    else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.BackupRemoteWriteTSAP))
                    {
                        row.Cells[CN_DEV_BACK_REMOTE_WRITE_TSAP].Value = device.BackupRemoteWriteTSAP;
                    } //  if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.BackupRemoteWriteTSAP))
                } // if (row != null)

                // Read back our saved settings
                initialization = (Boolean)ourStack.Pop();
                // Any event reaching this branch counts as handled, whether or not a row or a
                // matching property was found.
                deviceFound = true;
            } // else
            return deviceFound;
        } // Device_PropertyValueChanged

        /// <summary>
        /// OVERRIDEN
        /// Event-Handler which is called at the beginning of a 
        /// cell-editing in the device grid view
        /// </summary>
        /// <param name="sender">Object sending the event</param>
        /// <param name="e">Event arguements</param>
        protected override void gridViewDevices_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            try
            {
                // Call the base implementation
                base.gridViewDevices_CellBeginEdit(sender, e);

                // Set the culture for entering IP addresses properly
                switch (e.Column.Name)
                {
                    // Both IP columns use a masked editor and get the same setup.
                    case CN_DEV_PRIM_IP_ADDR:
                    case CN_DEV_BACK_IP_ADDR:
                        // The as-cast gives null when another editor type is active, and the setup
                        // is then skipped.
                        RadMaskedEditBoxEditor editor = e.ActiveEditor as RadMaskedEditBoxEditor;

                        if (editor != null)
                        {
                            // A fixed culture makes the IP mask parse and show the address the
                            // same way whatever regional settings the user runs with.
                            editor.MaskTextBox.Culture = new System.Globalization.CultureInfo("en-US");
                            // Removing before adding keeps exactly one MaskTextBox_KeyDown
                            // subscription even when the grid hands back the same editor instance
                            // for a later edit. Removing a handler that was never added does
                            // nothing, and two delegates built from the same instance method
                            // compare equal, so the removal finds the earlier one.
                            editor.MaskTextBox.KeyDown -= new KeyEventHandler(MaskTextBox_KeyDown);
                            editor.MaskTextBox.KeyDown += new KeyEventHandler(MaskTextBox_KeyDown);
                        } // if
                        break;

                    // Other columns keep the editor exactly as the base handler prepared it.
                    default:
                        break;
                } // switch
            } // try
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR,
                    CErrorLogger.GetGenericError(true),
                    ex);
            } // catch (Exception ex)
        } // gridViewDevices_CellBeginEdit

        /// <summary>
        /// OVERRIDEN
        /// Event-Handler which is called at the end of a 
        /// cell-editing in the device grid view
        /// </summary>
        /// <param name="sender">Object sending the event</param>
        /// <param name="e">Event arguements</param>
        protected override void gridViewDevices_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // Acquire the device causing the event
                CS7ADevice_S5_TCP_IP device = gridViewDevices.CurrentRow.Tag as CS7ADevice_S5_TCP_IP;

                // Only rows tagged with an S5 TCP device are handled. For any other tag the base
                // handler is not called either, and only a log entry is written.
                if (device != null)
                {
                    // Call the base implementation
                    base.gridViewDevices_CellEndEdit(sender, e);

                    // Check the changed column and perform the required actions
                    switch (e.Column.Name)
                    {
                        // Specific S5 TCP Driver device parameters
                        // Primary Properties
                        case CN_DEV_PRIM_IP_ADDR:
                            // Each case follows the same order: the driver validates the raw cell
                            // value first, and only an accepted value is written to the device. On
                            // rejection, the first entry of PropertiesWithErrors becomes the
                            // message text and the dialog is shown. The cell is then set back to
                            // the value the device still holds, so grid and device agree after the
                            // edit.
                            if (device.ValidatePropertyValue(true, () => device.PrimaryIPAddr, e.Value))
                            {
                                // All these device properties are set from text, so the cell value
                                // is stored through ToString.
                                device.PrimaryIPAddr = e.Value.ToString();
                            } // if
                            else
                            {
                                // Get error-message
                                s7adrvErrorMsg = this.parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:",
                                 MessageBoxButtons.OK, RadMessageIcon.Error);
                                // Set present (old value) again!
                                gridViewDevices.CurrentCell.Value = device.PrimaryIPAddr;
                            } // else
                            break;

                        // Same validate, then write or revert, sequence as for the Primary IP
                        // address; only the property differs.
                        case CN_DEV_PRIM_LOCAL_READ_TSAP:
                            if (device.ValidatePropertyValue(true, () => device.PrimaryLocalReadTSAP, e.Value))
                            {
                                device.PrimaryLocalReadTSAP = e.Value.ToString();
                            } // if
                            else
                            {
                                // Get error-message
                                s7adrvErrorMsg = this.parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:",
                                 MessageBoxButtons.OK, RadMessageIcon.Error);
                                // Set present (old value) again!
                                gridViewDevices.CurrentCell.Value = device.PrimaryLocalReadTSAP;
                            } // else
                            break;

                        case CN_DEV_PRIM_LOCAL_WRITE_TSAP:
                            if (device.ValidatePropertyValue(true, () => device.PrimaryLocalWriteTSAP, e.Value))
                            {
                                device.PrimaryLocalWriteTSAP = e.Value.ToString();
                            } // if
                            else
                            {
                                // Get error-message
                                s7adrvErrorMsg = this.parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:",
                                 MessageBoxButtons.OK, RadMessageIcon.Error);
                                // Set present (old value) again!
                                gridViewDevices.CurrentCell.Value = device.PrimaryLocalWriteTSAP;
                            } // else
                            break;

                        case CN_DEV_PRIM_REMOTE_READ_TSAP:
                            if (device.ValidatePropertyValue(true, () => device.PrimaryRemoteReadTSAP, e.Value))
                            {
                                device.PrimaryRemoteReadTSAP = e.Value.ToString();
                            } // if
                            else
                            {
                                // Get error-message
                                s7adrvErrorMsg = this.parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:",
                                 MessageBoxButtons.OK, RadMessageIcon.Error);
                                // Set present (old value) again!
                                gridViewDevices.CurrentCell.Value = device.PrimaryRemoteReadTSAP;
                            } // else
                            break;

                        case CN_DEV_PRIM_REMOTE_WRITE_TSAP:
                            if (device.ValidatePropertyValue(true, () => device.PrimaryRemoteWriteTSAP, e.Value))
                            {
                                device.PrimaryRemoteWriteTSAP = e.Value.ToString();
                            } // if
                            else
                            {
                                // Get error-message
                                s7adrvErrorMsg = this.parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:",
                                 MessageBoxButtons.OK, RadMessageIcon.Error);
                                // Set present (old value) again!
                                gridViewDevices.CurrentCell.Value = device.PrimaryRemoteWriteTSAP;
                            } // else
                            break;
                        // Backup Properties
                        case CN_DEV_BACK_IP_ADDR:
                            // The Backup cases repeat the Primary ones on the Backup properties.
                            if (device.ValidatePropertyValue(true, () => device.BackupIPAddr, e.Value))
                            {
                                device.BackupIPAddr = e.Value.ToString();
                            } // if
                            else
                            {
                                // Get error-message
                                s7adrvErrorMsg = this.parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:",
                                 MessageBoxButtons.OK, RadMessageIcon.Error);
                                // Set present (old value) again!
                                gridViewDevices.CurrentCell.Value = device.BackupIPAddr;
                            } // else
                            break;

                        case CN_DEV_BACK_LOCAL_READ_TSAP:
                            if (device.ValidatePropertyValue(true, () => device.BackupLocalReadTSAP, e.Value))
                            {
                                device.BackupLocalReadTSAP = e.Value.ToString();
                            } // if
                            else
                            {
                                // Get error-message
                                s7adrvErrorMsg = this.parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:",
                                 MessageBoxButtons.OK, RadMessageIcon.Error);
                                // Set present (old value) again!
                                gridViewDevices.CurrentCell.Value = device.BackupLocalReadTSAP;
                            } // else
                            break;

                        case CN_DEV_BACK_LOCAL_WRITE_TSAP:
                            if (device.ValidatePropertyValue(true, () => device.BackupLocalWriteTSAP, e.Value))
                            {
                                device.BackupLocalWriteTSAP = e.Value.ToString();
                            } // if
                            else
                            {
                                // Get error-message
                                s7adrvErrorMsg = this.parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:",
                                 MessageBoxButtons.OK, RadMessageIcon.Error);
                                // Set present (old value) again!
                                gridViewDevices.CurrentCell.Value = device.BackupLocalWriteTSAP;
                            } // else
                            break;

                        case CN_DEV_BACK_REMOTE_READ_TSAP:
                            if (device.ValidatePropertyValue(true, () => device.BackupRemoteReadTSAP, e.Value))
                            {
                                device.BackupRemoteReadTSAP = e.Value.ToString();
                            } // if
                            else
                            {
                                // Get error-message
                                s7adrvErrorMsg = this.parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:",
                                 MessageBoxButtons.OK, RadMessageIcon.Error);
                                // Set present (old value) again!
                                gridViewDevices.CurrentCell.Value = device.BackupRemoteReadTSAP;
                            } // else
                            break;

                        case CN_DEV_BACK_REMOTE_WRITE_TSAP:
                            if (device.ValidatePropertyValue(true, () => device.BackupRemoteWriteTSAP, e.Value))
                            {
                                device.BackupRemoteWriteTSAP = e.Value.ToString();
                            } // if
                            else
                            {
                                // Get error-message
                                s7adrvErrorMsg = this.parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:",
                                 MessageBoxButtons.OK, RadMessageIcon.Error);
                                // Set present (old value) again!
                                gridViewDevices.CurrentCell.Value = device.BackupRemoteWriteTSAP;
                            } // else
                            break;
                    } // switch
                } // if
                else
                {
                    // Add entry to logfile
                    CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR,
                         CErrorLogger.GetGenericError(false) + Strings.DeviceObjInvalid_Error);
                } // else
            } // try
            catch (Exception ex)
            {
                // Any exception from validation or assignment is logged and not rethrown.
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR,
                    CErrorLogger.GetGenericError(true),
                    ex);
            } // catch (Exception ex)
        } // gridViewDevices_CellEndEdit

        /// <summary>
        /// OVERRIDEN
        /// Event Handler which is called while a grid cell is changing its value
        /// </summary>
        /// <param name="sender">Object sending the event</param>
        /// <param name="e">Event arguments</param>
        protected override void gridViewDevices_ValueChanging(object sender,
            ValueChangingEventArgs e)
        {
            // While initialization is set, the base handler is not called either. Values written
            // during loading or by the property-change handlers are therefore not treated as
            // edits.
            try
            {
                // Do not handle events while the form is being initialized by the
                // execution of our initialize method
                if (!initialization)
                {
                    // Call the base implementation
                    base.gridViewDevices_ValueChanging(sender, e);

                    // Acquire the name of the column we are modifying
                    String columnName = String.Empty;
                    if (sender is RadTextBoxEditor)
                    {
                        RadTextBoxEditor editor = sender as RadTextBoxEditor;
                        GridDataCellElement element = editor.OwnerElement as GridDataCellElement;
                        columnName = element.ColumnInfo.Name;
                    } // if
                    if (sender is GridViewCellInfo)
                    {
                        GridViewCellInfo GVCellInfoEditor = sender as GridViewCellInfo;
                        columnName = GVCellInfoEditor.ColumnInfo.Name;
                    } // if
                    else if (sender is RadCheckBoxEditor)
                    {
                        RadCheckBoxEditor editor = sender as RadCheckBoxEditor;
                        GridCheckBoxCellElement element = editor.OwnerElement as GridCheckBoxCellElement;
                        columnName = element.ColumnInfo.Name;
                    } // else if
                    else if (sender is RadDropDownListEditor)
                    {
                        RadDropDownListEditor editor = sender as RadDropDownListEditor;
                        GridComboBoxCellElement element = editor.OwnerElement as GridComboBoxCellElement;
                        columnName = element.ColumnInfo.Name;
                    } // else if
                    else if (sender is GridSpinEditor)
                    {
                        GridSpinEditor editor = sender as GridSpinEditor;
                        GridDataCellElement element = editor.OwnerElement as GridDataCellElement;
                        columnName = element.ColumnInfo.Name;
                    } // else if
                } // if
            } // try
            catch (Exception)
            {
                // Add entry to logfile
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR,
                     CErrorLogger.GetGenericError(false) + Strings.DeviceObjInvalid_Error);
            } // catch (Exception ex)
        } // gridViewDevices_ValueChanging

        /// <summary>
        /// Only forwards to the base; sorting has no S5 TCP specific work.
        /// </summary>
        protected override void gridViewDevices_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            base.gridViewDevices_SortChanged(sender, e);
        }   // gridViewDevices_SortChanged

        /// <summary>
        /// Wired in the designer to spinEditorTimeout and radLabel7. The help keyword is looked up
        /// for the control that raised the event, so sender must be a Control.
        /// </summary>
        private void HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Show web help
            CHelpHandler.HelpRequested(this, helpProvider.HelpNamespace, helpProvider.GetHelpKeyword((Control)sender));
        }

        /// <summary>
        /// Uses the shared child-object context menu; the base handler is not called.
        /// </summary>
        protected override void gridViewDevices_ContextMenuOpening(
            object sender, ContextMenuOpeningEventArgs e)
        {
            ChildObjectGridView_ContextMenuOpening(sender, e);
        } // gridViewDevicesContextMenuOpening
        #endregion Event Handlers for the Gridview and Property changed

        /// <summary>
        /// Adds the Primary and Backup column groups with their columns. Index 1 is only right if
        /// exactly one column group exists before the first Add here. Each group's row 0 is created
        /// right after the group, so the column names below can be attached to it.
        /// </summary>
        private void AddSpecificColumsToGridView()
        {
            try
            {
                // Add a group for the Primary connection parameters
                columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("S5 TCP/IP Primary"));
                // This is row 0 of the new group; the ColumnNames.Add calls below attach to it.
                columnGroupsView.ColumnGroups[1].Rows.Add(new GridViewColumnGroupRow());
                // Creater the specific columns 
                // The column for the destination IP Address
                this.gridViewMaskBoxColumnDev_S5_TCP_IP_PrimIPAddr = new GridViewMaskBoxColumn();
                this.gridViewMaskBoxColumnDev_S5_TCP_IP_PrimIPAddr.HeaderText = HT_DEV_PRIM_IP_ADDR;
                this.gridViewMaskBoxColumnDev_S5_TCP_IP_PrimIPAddr.Name = CN_DEV_PRIM_IP_ADDR;
                this.gridViewMaskBoxColumnDev_S5_TCP_IP_PrimIPAddr.Width = 80;
                // The IP mask limits input to address form. CellBeginEdit also fixes the editor's
                // culture and attaches a key handler for this column.
                this.gridViewMaskBoxColumnDev_S5_TCP_IP_PrimIPAddr.MaskType = MaskType.IP;
                this.gridViewMaskBoxColumnDev_S5_TCP_IP_PrimIPAddr.TextAlignment =
                System.Drawing.ContentAlignment.MiddleRight;
                // The column for the primary local read TSAP
                this.gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalReadTSAP = new GridViewTextBoxColumn();
                this.gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalReadTSAP.HeaderText = HT_DEV_PRIM_LOCAL_READ_TSAP;
                this.gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalReadTSAP.Name = CN_DEV_PRIM_LOCAL_READ_TSAP;
                this.gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalReadTSAP.Width = 70;
                this.gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalReadTSAP.TextAlignment =
                System.Drawing.ContentAlignment.MiddleLeft;
                // The column for the primary remote read TSAP
                this.gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteReadTSAP = new GridViewTextBoxColumn();
                this.gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteReadTSAP.HeaderText = HT_DEV_PRIM_REMOTE_READ_TSAP;
                this.gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteReadTSAP.Name = CN_DEV_PRIM_REMOTE_READ_TSAP;
                this.gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteReadTSAP.Width = 70;
                this.gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteReadTSAP.TextAlignment =
                System.Drawing.ContentAlignment.MiddleLeft;
                // The column for the primary local write TSAP
                this.gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalWriteTSAP = new GridViewTextBoxColumn();
                this.gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalWriteTSAP.HeaderText = HT_DEV_PRIM_LOCAL_WRITE_TSAP;
                this.gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalWriteTSAP.Name = CN_DEV_PRIM_LOCAL_WRITE_TSAP;
                this.gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalWriteTSAP.Width = 70;
                this.gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalWriteTSAP.TextAlignment =
                System.Drawing.ContentAlignment.MiddleLeft;
                // The column for the primary remote write TSAP
                this.gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteWriteTSAP = new GridViewTextBoxColumn();
                this.gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteWriteTSAP.HeaderText = HT_DEV_PRIM_REMOTE_WRITE_TSAP;
                this.gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteWriteTSAP.Name = CN_DEV_PRIM_REMOTE_WRITE_TSAP;
                this.gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteWriteTSAP.Width = 70;
                this.gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteWriteTSAP.TextAlignment =
                System.Drawing.ContentAlignment.MiddleLeft;
                // Add the columns
                gridViewDevices.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
                this.gridViewMaskBoxColumnDev_S5_TCP_IP_PrimIPAddr,
                this.gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalReadTSAP,
                this.gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteReadTSAP,
                this.gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalWriteTSAP,
                this.gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteWriteTSAP});
                // Add the columns to the Primary group
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(
                    gridViewDevices.Columns[CN_DEV_PRIM_IP_ADDR].Name);
                // Each lookup by name needs the column to be in the grid already, so AddRange must
                // stay ahead of these calls.
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(
                    gridViewDevices.Columns[CN_DEV_PRIM_LOCAL_READ_TSAP].Name);
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(
                    gridViewDevices.Columns[CN_DEV_PRIM_REMOTE_READ_TSAP].Name);
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(
                    gridViewDevices.Columns[CN_DEV_PRIM_LOCAL_WRITE_TSAP].Name);
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(
                    gridViewDevices.Columns[CN_DEV_PRIM_REMOTE_WRITE_TSAP].Name);
                // Now add the Primary time-and recover related colums
                AddTimeoutColumsToGridView(true);

                // Add a group for the Backup connection parameters
                columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("S5 TCP/IP Backup"));
                // Index 2 relies on the Primary group staying at index 1 and on
                // AddTimeoutColumsToGridView(true) not adding a group in between.
                columnGroupsView.ColumnGroups[2].Rows.Add(new GridViewColumnGroupRow());
                // Creater the specific columns 
                // The column for the destination IP Address
                this.gridViewMaskBoxColumnDev_S5_TCP_IP_BackIPAddr = new GridViewMaskBoxColumn();
                this.gridViewMaskBoxColumnDev_S5_TCP_IP_BackIPAddr.HeaderText = HT_DEV_BACK_IP_ADDR;
                this.gridViewMaskBoxColumnDev_S5_TCP_IP_BackIPAddr.Name = CN_DEV_BACK_IP_ADDR;
                this.gridViewMaskBoxColumnDev_S5_TCP_IP_BackIPAddr.Width = 80;
                // Same mask as the Primary address column, with the same editor setup in
                // CellBeginEdit.
                this.gridViewMaskBoxColumnDev_S5_TCP_IP_BackIPAddr.MaskType = MaskType.IP;
                this.gridViewMaskBoxColumnDev_S5_TCP_IP_BackIPAddr.TextAlignment =
                System.Drawing.ContentAlignment.MiddleRight;
                // The column for the Backup local read TSAP
                this.gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalReadTSAP = new GridViewTextBoxColumn();
                this.gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalReadTSAP.HeaderText = HT_DEV_BACK_LOCAL_READ_TSAP;
                this.gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalReadTSAP.Name = CN_DEV_BACK_LOCAL_READ_TSAP;
                this.gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalReadTSAP.Width = 70;
                this.gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalReadTSAP.TextAlignment =
                System.Drawing.ContentAlignment.MiddleLeft;
                // The column for the Backup remote read TSAP
                this.gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteReadTSAP = new GridViewTextBoxColumn();
                this.gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteReadTSAP.HeaderText = HT_DEV_BACK_REMOTE_READ_TSAP;
                this.gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteReadTSAP.Name = CN_DEV_BACK_REMOTE_READ_TSAP;
                this.gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteReadTSAP.Width = 70;
                this.gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteReadTSAP.TextAlignment =
                System.Drawing.ContentAlignment.MiddleLeft;
                // The column for the Backup local write TSAP
                this.gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalWriteTSAP = new GridViewTextBoxColumn();
                this.gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalWriteTSAP.HeaderText = HT_DEV_BACK_LOCAL_WRITE_TSAP;
                this.gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalWriteTSAP.Name = CN_DEV_BACK_LOCAL_WRITE_TSAP;
                this.gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalWriteTSAP.Width = 70;
                this.gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalWriteTSAP.TextAlignment =
                System.Drawing.ContentAlignment.MiddleLeft;
                // The column for the Backup remote write TSAP
                this.gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteWriteTSAP = new GridViewTextBoxColumn();
                this.gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteWriteTSAP.HeaderText = HT_DEV_BACK_REMOTE_WRITE_TSAP;
                this.gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteWriteTSAP.Name = CN_DEV_BACK_REMOTE_WRITE_TSAP;
                this.gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteWriteTSAP.Width = 70;
                this.gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteWriteTSAP.TextAlignment =
                System.Drawing.ContentAlignment.MiddleLeft;
                // Add the columns
                gridViewDevices.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
                this.gridViewMaskBoxColumnDev_S5_TCP_IP_BackIPAddr,
                this.gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalReadTSAP,
                this.gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteReadTSAP,
                this.gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalWriteTSAP,
                this.gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteWriteTSAP});
                // Add the columns to the Backup group
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(
                    gridViewDevices.Columns[CN_DEV_BACK_IP_ADDR].Name);
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(
                    gridViewDevices.Columns[CN_DEV_BACK_LOCAL_READ_TSAP].Name);
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(
                    gridViewDevices.Columns[CN_DEV_BACK_REMOTE_READ_TSAP].Name);
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(
                    gridViewDevices.Columns[CN_DEV_BACK_LOCAL_WRITE_TSAP].Name);
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(
                    gridViewDevices.Columns[CN_DEV_BACK_REMOTE_WRITE_TSAP].Name);
                // Now add the Backup time-and recover related colums
                AddTimeoutColumsToGridView(false);
            } // try
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR,
                    CErrorLogger.GetGenericError(true),
                    ex);
            } // catch (Exception ex)
        } // AddSpecificColumsToGridView

        #region EventHandler for changing values in Controls except GridView
        /// <summary>
        /// Detaches Device_PropertyValueChanged from every device. The devices then stop holding
        /// this form through their events and no longer call into it after it closes.
        /// </summary>
        private void FormChanCfg_S5_TCP_FormClosing(object sender, FormClosingEventArgs e)
        {
            // We need to remove the register for the PropertyChanged events
            // from the device object

            foreach (CS7ADevice device in channel.DeviceList)
            {
                // The cast is unchecked and there is no try here, so a device of another type
                // throws out of the closing handler.
                CS7ADevice_S5_TCP_IP tcpDev = (CS7ADevice_S5_TCP_IP)device;
                tcpDev.PropertyValueChanged -=
                    new PropertyValueChangedEventHandler(Device_PropertyValueChanged);
            } // foreach
        } // FormChanCfg_S5_TCP_FormClosing

        /// <summary>
        /// Validates the requested timeout with the driver before the spinner accepts it, and
        /// checks nothing while initialization is set. The designer limits the spinner to 1000 to
        /// 60000 in steps of 500, so 1000 to 1500 is the smallest increase. The decimal NewValue is
        /// converted to int before validation.
        /// </summary>
        private void spinEditorTimeout_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Do not handle events while the form is being initialized by the
            // execution of our initialize method
            if (!initialization)
            {
                // Validate the property
                if (((CS7AChannel_TCP_S5)channel).ValidatePropertyValue(true, () =>
                    ((CS7AChannel_TCP_S5)channel).S5TCPTimeout, Convert.ToInt32(e.NewValue)))
                {
                    // Allow changing the control content
                    e.Cancel = false;
                } // if
                else
                {
                    // Supress the change of the property
                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
                    // The message comes from the entry that the validation just above left in
                    // channel.PropertiesWithErrors.
                    RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:",
                     MessageBoxButtons.OK, RadMessageIcon.Error);
                    // Cancelling keeps the spinner at its previous value; the message box has
                    // already told the user why.
                    e.Cancel = true;
                } // else
            } // if
        } // spinEditorTimeout_ValueChanging

        /// <summary>
        /// Opens the symbol dialog, titled with the channel's CommWayName plus " Channel Symbols",
        /// and passes the symbol table currently held by userControlDrvSymbols.
        /// </summary>
        private void btnSymbolDocWindow_Click(object sender, EventArgs e)
        {
            parent.ShowDrvSymbolDialog(channel.CommWayName + " Channel Symbols",
                (channel.DrvObject as CS7ADrv), channel, userControlDrvSymbols.SymbolTable);
        }
        #endregion EventHandler for changing values in Controls except GridView

        #endregion Methods

    } // CFormChanCfg_TCP_S5
} // namespace Userinterface
