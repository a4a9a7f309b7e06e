/*
 * Configures a channel that uses S5 over TCP/IP. It shows one channel-wide timeout in a spin
 * editor and adds ten text columns to the inherited device grid: a primary and a backup set, each
 * with an IP address and four TSAP values. Initialize loads the channel and its devices into these
 * controls. The edit handlers check user input against the device or channel model before writing
 * it back; on rejection they show the model's error list and restore the old value.
 * Property-change callbacks from the model flow the other way and refresh the matching cell or the
 * spin editor. The shared initialization flag marks model-to-UI updates so the validating handlers
 * skip them, and the callbacks save and restore it through ourStack so nested updates keep the
 * outer state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using Telerik.WinControls.Data;
using Telerik.WinControls.Export;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.UI.Export;

using ICSErrorLogger;
using BriraVan;
using EvraBex;
using ICSUserinterface;
using ICSUserinterface.BaseForms;
using ICSUserinterface.CICSDrvThreadMsgQueueRequests;

using ICSUserinterface.Properties;

using S7AClassLibrary;

using static ICSUserinterface.CICSDrvThreadMsgQueueRequests.COnlineRequest;

namespace S7AUserinterface
{
    /// <summary>
    ///     Represents the Configration-Tab for channels of the protocol S5 over TCP/IP
    /// </summary>
    public partial class CS7AFormChanCfg_TCP_S5 : CS7AFormChanCfg_PhysSymb
    {
        #region private Fields

        /// <summary>
        ///     Names of the column of the extended grid view for device specific settings 
        /// </summary>
        private const string CN_DEV_PRIM_IP_ADDR = "Prim_IP_Addr";
        /// <summary>
        ///     Header of the column of the extended grid view for device specific settings 
        /// </summary>
        private const string HT_DEV_PRIM_IP_ADDR = "Dest. IP-Addr.";
        /// <summary>
        ///     Names of the column of the extended grid view for device specific settings 
        /// </summary>
        private const string CN_DEV_PRIM_LOCAL_READ_TSAP = "Prim_Local_Read_TSAP";
        /// <summary>
        ///     Header of the column of the extended grid view for device specific settings 
        /// </summary>
        private const string HT_DEV_PRIM_LOCAL_READ_TSAP = "Local Read TASP";
        /// <summary>
        ///     Names of the column of the extended grid view for device specific settings 
        /// </summary>
        private const string CN_DEV_PRIM_REMOTE_READ_TSAP = "Prim_Remote_Read_TSAP";
        /// <summary>
        ///     Header of the column of the extended grid view for device specific settings 
        /// </summary>
        private const string HT_DEV_PRIM_REMOTE_READ_TSAP = "Remote Read TASP";
        /// <summary>
        ///     Names of the column of the extended grid view for device specific settings 
        /// </summary>
        private const string CN_DEV_PRIM_LOCAL_WRITE_TSAP = "Prim_Local_Write_TSAP";
        /// <summary>
        ///     Header of the column of the extended grid view for device specific settings 
        /// </summary>
        private const string HT_DEV_PRIM_LOCAL_WRITE_TSAP = "Local Write TASP";
        /// <summary>
        ///     Names of the column of the extended grid view for device specific settings 
        /// </summary>
        private const string CN_DEV_PRIM_REMOTE_WRITE_TSAP = "Prim_Remote_Write_TSAP";
        /// <summary>
        ///     Header of the column of the extended grid view for device specific settings 
        /// </summary>
        private const string HT_DEV_PRIM_REMOTE_WRITE_TSAP = "Remote Write TASP";
        /// <summary>
        ///     Names of the column of the extended grid view for device specific settings 
        /// </summary>
        private const string CN_DEV_BACK_IP_ADDR = "Back_IP_Addr";
        /// <summary>
        ///     Header of the column of the extended grid view for device specific settings 
        /// </summary>
        private const string HT_DEV_BACK_IP_ADDR = "Dest. IP-Addr.";
        /// <summary>
        ///     Names of the column of the extended grid view for device specific settings 
        /// </summary>
        private const string CN_DEV_BACK_LOCAL_READ_TSAP = "Back_Local_Read_TSAP";
        /// <summary>
        ///     Header of the column of the extended grid view for device specific settings 
        /// </summary>
        private const string HT_DEV_BACK_LOCAL_READ_TSAP = "Local Read TASP";
        /// <summary>
        ///     Names of the column of the extended grid view for device specific settings 
        /// </summary>
        private const string CN_DEV_BACK_REMOTE_READ_TSAP = "Back_Remote_Read_TSAP";
        /// <summary>
        ///     Header of the column of the extended grid view for device specific settings 
        /// </summary>
        private const string HT_DEV_BACK_REMOTE_READ_TSAP = "Remote Read TASP";
        /// <summary>
        ///     Names of the column of the extended grid view for device specific settings 
        /// </summary>
        private const string CN_DEV_BACK_LOCAL_WRITE_TSAP = "Back_Local_Write_TSAP";
        /// <summary>
        ///     Header of the column of the extended grid view for device specific settings 
        /// </summary>
        private const string HT_DEV_BACK_LOCAL_WRITE_TSAP = "Local Write TASP";
        /// <summary>
        ///     Names of the column of the extended grid view for device specific settings 
        /// </summary>
        private const string CN_DEV_BACK_REMOTE_WRITE_TSAP = "Back_Remote_Write_TSAP";
        /// <summary>
        ///     Header of the column of the extended grid view for device specific settings 
        /// </summary>
        private const string HT_DEV_BACK_REMOTE_WRITE_TSAP = "Remote Write TASP";

        /// <summary>
        ///     GridViewTextBoxColumn for primary device specific setting 'IP-Addr.'
        /// </summary>
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S5_TCP_IP_PrimIPAddr;
        /// <summary>
        ///     GridViewTextBoxColumn for primary device specific setting 'Local Read TSAP'
        /// </summary>
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalReadTSAP;
        /// <summary>
        ///     GridViewTextBoxColumn for primary device specific setting 'Local Write TSAP'
        /// </summary>
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalWriteTSAP;
        /// <summary>
        ///     GridViewTextBoxColumn for primary device specific setting 'Remote Read TSAP'
        /// </summary>
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteReadTSAP;
        /// <summary>
        ///     GridViewTextBoxColumn for primary device specific setting 'Remote Write TSAP'
        /// </summary>
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteWriteTSAP;

        /// <summary>
        ///     GridViewTextBoxColumn for Backup device specific setting 'IP-Addr.'
        /// </summary>
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S5_TCP_IP_BackIPAddr;
        /// <summary>
        ///     GridViewTextBoxColumn for Backup device specific setting 'Local Read TSAP'
        /// </summary>
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalReadTSAP;
        /// <summary>
        ///     GridViewTextBoxColumn for Backup device specific setting 'Local Write TSAP'
        /// </summary>
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalWriteTSAP;
        /// <summary>
        ///     GridViewTextBoxColumn for Backup device specific setting 'Remote Read TSAP'
        /// </summary>
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteReadTSAP;
        /// <summary>
        ///     GridViewTextBoxColumn for Backup device specific setting 'Remote Write TSAP'
        /// </summary>
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteWriteTSAP;
        /// <summary>
        ///     Set of channel specific settings 
        /// </summary>
        private RadSpinEditor spinEditorTimeout;
        /// <summary>
        ///     Set of channel specific settings - Label for spin editor of timeout
        /// </summary>
        private RadLabel radLabel1;
        /// <summary>
        ///     Group box of the channel specific settings
        /// </summary>
        private RadGroupBox gbSpecificSettings;
        /// <summary>
        ///     Set of channel specific settings - Label for spin editor of timeout
        /// </summary>
        private RadLabel lblTimeout;
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        ///     User control for statistics
        /// </summary>
        private ICSUserinterface.ChannelForms.CUserControlChanStat_Phys userControlChanStat_TCP_S5;

        #endregion

        #region Constructor(s) and destructor

        /// <summary>
        ///     Creates an instance of the class.
        /// </summary>
        public CS7AFormChanCfg_TCP_S5()
        {
            // Only builds the designer controls; unlike the other constructor it registers no help
            // topics and passes no parent to the base.
            InitializeComponent();
        }

        /// <summary>
        ///     Creates an instance of the channel for the S5 over TCP/IP protocol.
        /// </summary>
        public CS7AFormChanCfg_TCP_S5(CS7AFormMain parent)
            : base(parent)
        {
            // Neither constructor nor InitializeComponent assigns components, so it stays null and
            // Dispose skips its components branch for this form.
            components = null;

            // Must run before the help registration below, because it creates gbSpecificSettings,
            // spinEditorTimeout, lblTimeout and the statistics control that AddHelpControls hands
            // to the help handler.
            InitializeComponent();

            // One shared suffix: the override turns it into "Channel_S5_TCP" for this form's own
            // controls, while the base call and the statistics control receive the bare "S5_TCP".
            const string topicPostfix = "S5_TCP";

            AddHelpControls(topicPostfix);
            // The statistics user control is a separate control created in InitializeComponent, so
            // it registers its own help topics with the same suffix.
            userControlChanStat_TCP_S5.AddHelpControls(topicPostfix);
        }
        #endregion

        #region Properties
        #endregion

        #region Public methods
        /// <summary>
        ///     Initializes the form with the device specificly settings.
        /// </summary>
        /// <param name="objectTreeViewNode">Radtree node of the channel</param>
        public override void Initialize(uint channelID, 
                                        RadTreeNode objectTreeViewNode)
        {
            // Every failure below is logged rather than thrown, and the finally clears
            // initialization so a half-loaded form still reacts to user edits afterwards.
            try
            {
                // channel is read right after this call, so the base initialization with channelID
                // has to run first.
                base.Initialize(channelID, objectTreeViewNode);

                // Set after the base call so the spin editor assignment and the row creation below
                // bypass the validating ValueChanging handlers, which both check this flag.
                initialization = true;

                // With initialization set, spinEditorTimeout_ValueChanging neither validates nor
                // cancels this change. If channel is not a CS7AChannel_TCP_S5, the as-cast yields
                // null, the property access throws, and the catch logs it.
                spinEditorTimeout.Value = (channel as CS7AChannel_TCP_S5).S5TCPTimeout;

                // Raster erzeugen
                AddSpecificColumsToGridView();

                // Existing rows are removed first so that reinitializing does not show a device
                // twice.
                gridViewDevices.Rows.Clear();

                // One row per device, in the order of channel.DeviceList, which becomes the
                // initial grid order.
                foreach (CICSDrvDevice device in channel.DeviceList)
                {
                    // A direct cast: a device of another type throws InvalidCastException, which
                    // stops the loop and leaves only the rows added so far.
                    CS7ADevice_TCP_S5 ds7aDevice = (CS7ADevice_TCP_S5)device;

                    // Later handlers read row.Tag as the device (CellEndEdit through
                    // CurrentRow.Tag, the device callback by reference comparison), so they depend
                    // on this helper putting the device into the row's Tag.
                    GridViewRowInfo newRow = InitializeChildObjectRow(ds7aDevice);
                    gridViewDevices.Rows.Add(newRow);
                }
            }
            catch (Exception exp)
            {
                // Logged with the generic error text and the exception; the form stays open with
                // whatever was loaded before the failure.
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                                             CErrorLogger.GetGenericError(true),
                                             exp,
                                             false);
            }
            finally
            {
                // Runs on success and failure alike, so validation is switched back on even when
                // loading threw.
                initialization = false;
            }
        }

        /// <summary>
        ///     Proceses a statistic object
        /// </summary>
        public override void ProcessStatisticsObject(CICSDrvObjectBase s7aObject, EOnlineRequestType requestType)
        {
            // Only UPDATE_STATISTICS is forwarded; any other request type is ignored here and the
            // base implementation is not called.
            if (requestType == EOnlineRequestType.UPDATE_STATISTICS)
            {
                // Passes the object and request type unchanged to the statistics user control.
                userControlChanStat_TCP_S5.ProcessStatisticsObject(s7aObject, requestType);
            }
        }

        /// <summary>
        ///     Gets the group boxes of this form
        /// </summary>
        public override void GetAllGroupBoxesOfForm(ref List<RadGroupBox> gbes)
        {
            // The base adds its own group boxes to the caller's list first, so the specific
            // settings box ends up after them.
            base.GetAllGroupBoxesOfForm(ref gbes);

            if (gbSpecificSettings != null)
            {
                // Appended only when the box exists, so a call before InitializeComponent has
                // created it adds nothing.
                gbes.Add(gbSpecificSettings);
            }
        }
        #endregion

        #region Protected methods
        /// <summary>
        ///     Adds the help controls to the helpProvider. 
        ///     So F1 can be used to call the help.
        /// </summary>
        /// <param name="topicPostfix">topic string to identify the control on the web page</param>
        protected override void AddHelpControls(string topicPostfix)
        {
            // The base registration receives the suffix without the "Channel_" prefix, because the
            // prefix is applied only after this call.
            base.AddHelpControls(topicPostfix);

            // Example: "S5_TCP" becomes "Channel_S5_TCP", which is used for the group box and both
            // timeout controls below.
            topicPostfix = "Channel_" + topicPostfix;

            // The group box is registered as a help container under the prefixed topic.
            CHelpHandler.AddHelpContainerControl(gbSpecificSettings, topicPostfix);

            // The spin editor and its label map to the same key "TIMEOUT", so F1 on either of them
            // leads to the same help entry.
            var ctrlList = new Dictionary<Control, string>
                {
                    { spinEditorTimeout, "TIMEOUT" },
                    { lblTimeout, "TIMEOUT" },
                };

            CHelpHandler.AddHelpControls(topicPostfix, ctrlList);
        }

        /// <summary>
        ///     Will be called by the channel in case of a change in a property.
        /// </summary>
        /// <param name="sender">Reference to the object that fired the event</param>
        /// <param name="e">Event parameters like object id, propertyname, value, old value</param>
        protected override bool Channel_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // A true result means the base form recognised and handled the property, so nothing
            // specific to this form needs updating.
            if (base.Channel_PropertyValueChanged(sender, e))
            {
                // Returns before the flag is pushed, so no push or pop happens on this path.
                return true;
            }

            // The current flag is pushed instead of simply cleared later. A callback that arrives
            // while Initialize or another callback already has it set then leaves it set when this
            // one ends.
            ourStack.Push(initialization);
            // Marks the spin editor update below as coming from the model, so
            // spinEditorTimeout_ValueChanging does not validate it again or show an error.
            initialization = true;
            #region TCP common properties
            // Compares the changed property's name with the name GetPropertyName yields for
            // S5TCPTimeout; any other name leaves the form untouched.
            if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (channel as CS7AChannel_TCP_S5).S5TCPTimeout))
            {
                // Convert.ToDecimal adapts the channel value to the spin editor's decimal Value.
                spinEditorTimeout.Value = Convert.ToDecimal((channel as CS7AChannel_TCP_S5).S5TCPTimeout);
            }
            #endregion
            // Restores the state pushed above; the cast reads back the boxed bool, and pushes and
            // pops must stay paired, one of each per call.
            initialization = (bool)ourStack.Pop();

            // Returns true even when no property matched, so a caller cannot tell a handled
            // timeout from an ignored name.
            return true;
        }

        /// <summary>
        ///     Will be called by the device in case of a change in a property.
        /// </summary>
        /// <param name="sender">Reference to the object that fired the event</param>
        /// <param name="e">Event arguments like object id, propertyname, value, old value</param>
		protected override bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // A true result from the base means the change was handled there and the S5 columns
            // need no update.
            if (base.Device_PropertyValueChanged(sender, e))
            {
                // The same early return as in the channel callback, taken before the flag is
                // pushed.
                return true;
            }

            // The same save-and-restore of the flag as in Channel_PropertyValueChanged, so the
            // cell writes below count as model updates for gridViewDevices_ValueChanging.
            ourStack.Push(initialization);
            initialization = true;

            // sender is not used; the device is looked up by the event's ObjectID, and the as-cast
            // gives null for an object of another type.
            CS7ADevice_TCP_S5 device = CICSFormMain.GetObjectByIDStatic(e.ObjectID) as CS7ADevice_TCP_S5;

            GridViewRowInfo deviceRow = null;
            // Linear search by reference equality on row.Tag.
            foreach (GridViewRowInfo row in gridViewDevices.Rows)
            {
                if (row.Tag == device)
                {
                    deviceRow = row;
                    // Stops at the first match, so if a device appeared in two rows only the first
                    // would be updated.
                    break;
                }
            }

            // When no row matches, nothing changes, but the flag is still restored below.
            if (deviceRow != null)
            {

                #region Primary
                // Each property name maps to exactly one column constant; the chain stops at the
                // first match, and an unknown name leaves the row as it is.
                if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.PrimaryIPAddr))
                {
                    // If the grid raises ValueChanging for this write, the override sees
                    // initialization set and skips its work.
                    deviceRow.Cells[CN_DEV_PRIM_IP_ADDR].Value = device.PrimaryIPAddr;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.PrimaryLocalReadTSAP))
                {
                    deviceRow.Cells[CN_DEV_PRIM_LOCAL_READ_TSAP].Value = device.PrimaryLocalReadTSAP;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.PrimaryLocalWriteTSAP))
                {
                    deviceRow.Cells[CN_DEV_PRIM_LOCAL_WRITE_TSAP].Value = device.PrimaryLocalWriteTSAP;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.PrimaryRemoteReadTSAP))
                {
                    deviceRow.Cells[CN_DEV_PRIM_REMOTE_READ_TSAP].Value = device.PrimaryRemoteReadTSAP;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.PrimaryRemoteWriteTSAP))
                {
                    deviceRow.Cells[CN_DEV_PRIM_REMOTE_WRITE_TSAP].Value = device.PrimaryRemoteWriteTSAP;
                }
                #endregion
                #region Backup
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.BackupIPAddr))
                {
                    // Backup properties go to the CN_DEV_BACK_* columns, which share their header
                    // texts with the primary columns and are told apart only by their column
                    // group.
                    deviceRow.Cells[CN_DEV_BACK_IP_ADDR].Value = device.BackupIPAddr;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.BackupLocalReadTSAP))
                {
                    deviceRow.Cells[CN_DEV_BACK_LOCAL_READ_TSAP].Value = device.BackupLocalReadTSAP;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.BackupLocalWriteTSAP))
                {
                    deviceRow.Cells[CN_DEV_BACK_LOCAL_WRITE_TSAP].Value = device.BackupLocalWriteTSAP;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.BackupRemoteReadTSAP))
                {
                    deviceRow.Cells[CN_DEV_BACK_REMOTE_READ_TSAP].Value = device.BackupRemoteReadTSAP;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.BackupRemoteWriteTSAP))
                {
                    deviceRow.Cells[CN_DEV_BACK_REMOTE_WRITE_TSAP].Value = device.BackupRemoteWriteTSAP;
                }
                #endregion
            }

            // Paired with the push above; restores the flag the caller had.
            initialization = (bool)ourStack.Pop();

            // Always true once the base has declined, whether or not a row or property matched.
            return true;
        }

        /// <summary>
        ///     Insert-/Delete Device via context menu clicking on event CellBeginEdit.
        /// </summary>
        /// <param name="sender">Reference to the object that fired the event</param>
        /// <param name="e">Event arguments like columnIndex, rowIndex, selected et cetera</param>
        protected override void gridViewDevices_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            // Errors while adjusting the editor are logged and swallowed, so the edit still
            // begins.
            try
            {
                // The base handling runs first; the switch then adjusts only the two IP address
                // editors.
                base.gridViewDevices_CellBeginEdit(sender, e);

                // Only the primary and backup IP address columns get special handling; the TSAP
                // columns keep whatever editor the grid supplies.
                switch (e.Column.Name)
                {
                    #region Primary
                    case CN_DEV_PRIM_IP_ADDR:
                        {
                            // The as-cast leaves other editor types untouched, so the culture and
                            // key handler apply only when the grid supplies a masked edit box.
                            var mte = e.ActiveEditor as RadMaskedEditBoxEditor;
                            if (mte != null)
                            {
                                // A fixed en-US culture keeps the mask's formatting the same
                                // whatever regional settings the user has.
                                mte.MaskTextBox.Culture = new CultureInfo("en-US");
                                // Removing before adding keeps exactly one subscription when the
                                // same editor instance is reused for later edits; removing a
                                // handler that was never attached does nothing.
                                mte.MaskTextBox.KeyDown -= MaskTextBox_KeyDown;
                                mte.MaskTextBox.KeyDown += MaskTextBox_KeyDown;

                            }
                        }
                        break;
                    #endregion
                    #region Backup
                    // The same setup as the primary IP column, repeated for the backup address.
                    case CN_DEV_BACK_IP_ADDR:
                        {
                            var mte = e.ActiveEditor as RadMaskedEditBoxEditor;
                            if (mte != null)
                            {
                                mte.MaskTextBox.Culture = new CultureInfo("en-US");
                                mte.MaskTextBox.KeyDown -= MaskTextBox_KeyDown;
                                mte.MaskTextBox.KeyDown += MaskTextBox_KeyDown;
                            }
                        }
                        break;
                        #endregion
                }
            }
            catch (Exception exp)
            {
                // Logged with the exception object; the edit is not cancelled.
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                                             CErrorLogger.GetGenericError(true),
                                             exp,
                                             false);
            }
        }

        /// <summary>
        ///     Save the new value to the device.
        /// </summary>
        /// <param name="sender">Reference to the object that fired the event</param>
        /// <param name="e">Event arguments like columnIndex, rowIndex, selected et cetera</param>
        protected override void gridViewDevices_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            // Failures from validation, from the property setters or from calling ToString on a
            // null e.Value are logged here instead of ending the edit with an exception.
            try
            {
                // The device comes from the current row's Tag, not from the event arguments; the
                // as-cast yields null when the Tag is not a CS7ADevice_TCP_S5, and a null
                // CurrentRow throws into the catch.
                CS7ADevice_TCP_S5 device = gridViewDevices.CurrentRow.Tag as CS7ADevice_TCP_S5;
                // Guards the whole edit: a row without a valid device skips both the base logic
                // and the switch.
                if (device != null)
                {
                    // The base end-edit logic runs only for rows that carry a valid device.
                    base.gridViewDevices_CellEndEdit(sender, e);

                    // Every case follows one pattern: validate the new value against the device
                    // property, then either show the errors and restore the cell, or write the
                    // value as a string.
                    switch (e.Column.Name)
                    {
                        #region Primary
                        case CN_DEV_PRIM_IP_ADDR:
                            // ValidatePropertyValue receives the target property as an expression
                            // plus the raw cell value; the first argument is true for every column
                            // here.
                            if (!device.ValidatePropertyValue(true, () => device.PrimaryIPAddr, e.Value))
                            {
                                // The device's PropertiesWithErrors list is handed to the parent
                                // form for display.
                                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);

                                // Restoring puts the device's unchanged value back into the cell,
                                // so a rejected value does not stay visible after the edit ends.
                                gridViewDevices.CurrentCell.Value = device.PrimaryIPAddr;
                            }
                            else
                            {
                                // e.Value is converted with ToString, so the device stores the
                                // text form of whatever the editor produced.
                                device.PrimaryIPAddr = e.Value.ToString();
                            }
                            break;

                        // The four TSAP cases repeat the IP address pattern with their own
                        // property; each case label must equal the column Name set in
                        // AddSpecificColumsToGridView, otherwise the edit falls through the switch
                        // without saving.
                        case CN_DEV_PRIM_LOCAL_READ_TSAP:
                            if (!device.ValidatePropertyValue(true, () => device.PrimaryLocalReadTSAP, e.Value))
                            {
                                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);

                                gridViewDevices.CurrentCell.Value = device.PrimaryLocalReadTSAP;
                            }
                            else
                            {
                                device.PrimaryLocalReadTSAP = e.Value.ToString();
                            }
                            break;

                        case CN_DEV_PRIM_LOCAL_WRITE_TSAP:
                            if (!device.ValidatePropertyValue(true, () => device.PrimaryLocalWriteTSAP, e.Value))
                            {
                                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);

                                gridViewDevices.CurrentCell.Value = device.PrimaryLocalWriteTSAP;
                            }
                            else
                            {
                                device.PrimaryLocalWriteTSAP = e.Value.ToString();
                            }
                            break;

                        case CN_DEV_PRIM_REMOTE_READ_TSAP:
                            if (!device.ValidatePropertyValue(true, () => device.PrimaryRemoteReadTSAP, e.Value))
                            {
                                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);

                                gridViewDevices.CurrentCell.Value = device.PrimaryRemoteReadTSAP;
                            }
                            else
                            {
                                device.PrimaryRemoteReadTSAP = e.Value.ToString();
                            }
                            break;

                        case CN_DEV_PRIM_REMOTE_WRITE_TSAP:
                            if (!device.ValidatePropertyValue(true, () => device.PrimaryRemoteWriteTSAP, e.Value))
                            {
                                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);

                                gridViewDevices.CurrentCell.Value = device.PrimaryRemoteWriteTSAP;
                            }
                            else
                            {
                                device.PrimaryRemoteWriteTSAP = e.Value.ToString();
                            }
                            break;
                        #endregion
                        #region Backup
                        // The backup cases mirror the primary ones against the Backup* properties
                        // and the CN_DEV_BACK_* columns.
                        case CN_DEV_BACK_IP_ADDR:
                            if (!device.ValidatePropertyValue(true, () => device.BackupIPAddr, e.Value))
                            {
                                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);

                                gridViewDevices.CurrentCell.Value = device.BackupIPAddr;
                            }
                            else
                            {
                                device.BackupIPAddr = e.Value.ToString();
                            }
                            break;

                        case CN_DEV_BACK_LOCAL_READ_TSAP:
                            if (!device.ValidatePropertyValue(true, () => device.BackupLocalReadTSAP, e.Value))
                            {
                                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);

                                gridViewDevices.CurrentCell.Value = device.BackupLocalReadTSAP;
                            }
                            else
                            {
                                device.BackupLocalReadTSAP = e.Value.ToString();
                            }
                            break;

                        case CN_DEV_BACK_LOCAL_WRITE_TSAP:
                            if (!device.ValidatePropertyValue(true, () => device.BackupLocalWriteTSAP, e.Value))
                            {
                                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);

                                gridViewDevices.CurrentCell.Value = device.BackupLocalWriteTSAP;
                            }
                            else
                            {
                                device.BackupLocalWriteTSAP = e.Value.ToString();
                            }
                            break;

                        case CN_DEV_BACK_REMOTE_READ_TSAP:
                            if (!device.ValidatePropertyValue(true, () => device.BackupRemoteReadTSAP, e.Value))
                            {
                                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);

                                gridViewDevices.CurrentCell.Value = device.BackupRemoteReadTSAP;
                            }
                            else
                            {
                                device.BackupRemoteReadTSAP = e.Value.ToString();
                            }
                            break;

                        case CN_DEV_BACK_REMOTE_WRITE_TSAP:
                            if (!device.ValidatePropertyValue(true, () => device.BackupRemoteWriteTSAP, e.Value))
                            {
                                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);

                                gridViewDevices.CurrentCell.Value = device.BackupRemoteWriteTSAP;
                            }
                            else
                            {
                                device.BackupRemoteWriteTSAP = e.Value.ToString();
                            }
                            break;
                        #endregion
                    }
                }
                else
                {
                    // Reached when the current row's Tag is not an S5 TCP device; nothing is
                    // saved, and no exception is attached to the log entry.
                    CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                                                 CErrorLogger.GetGenericError(false) + Strings.DeviceObjInvalid_Error,
                                                 null,
                                                 false);
                }
            }
            catch (Exception exp)
            {
                // Exceptions from validation or the setters are logged together with the exception
                // object.
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                                             CErrorLogger.GetGenericError(true),
                                             exp,
                                             false);
            }
        }

        /// <summary>
        ///     Validate the checks before saving.
        /// </summary>
        /// <param name="sender">Reference to the object that fired the event</param>
        /// <param name="e">Event arguments like columnIndex, rowIndex, selected et cetera</param>
        protected override void gridViewDevices_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Whatever goes wrong, the catch logs the generic text plus DeviceObjInvalid_Error
            // without the exception itself.
            try
            {
                // Changes made while loading or while applying model updates skip the whole
                // handler, including the base logic.
                if (!initialization)
                {
                    base.gridViewDevices_ValueChanging(sender, e);

                    // Stays empty if the sender matches none of the editor types below.
                    string gridColumnName = string.Empty;
                    #region GridViewTempelate - things shouldn't come over hear
                    // The two plain ifs and the if/else chain that follows are independent, so a
                    // later match overwrites a name set by an earlier one.
                    if (sender is RadTextBoxEditor)
                    {
                        var rte = sender as RadTextBoxEditor;
                        // If the editor sits in another element type, dce is null and the Name
                        // access throws into the catch below.
                        var dce = rte.OwnerElement as GridDataCellElement;
                        gridColumnName = dce.ColumnInfo.Name;
                    }

                    // Covers the case where the cell object itself, not an editor, raises the
                    // change.
                    if (sender is GridViewCellInfo)
                    {
                        var gvci = sender as GridViewCellInfo;

                        gridColumnName = gvci.ColumnInfo.Name;
                    }

                    RadCheckBoxEditor cbEditor = null;
                    
                    // Checkbox, drop-down and spin editors each reach their column through a
                    // different owner element type.
                    if (sender is RadCheckBoxEditor)
                    {
                        cbEditor = sender as RadCheckBoxEditor;
                        var rte = cbEditor.OwnerElement as GridCheckBoxCellElement;
                        gridColumnName = rte.ColumnInfo.Name;
                    }
                    else if (sender is RadDropDownListEditor)
                    {
                        var rte = sender as RadDropDownListEditor;
                        var dce = rte.OwnerElement as GridComboBoxCellElement;
                        gridColumnName = dce.ColumnInfo.Name;
                    }
                    else if (sender is GridSpinEditor)
                    {
                        var cbsEditor = sender as GridSpinEditor;
                        var dce = cbsEditor.OwnerElement as GridDataCellElement;
                        gridColumnName = dce.ColumnInfo.Name;
                    }

                    #endregion

                    var columnName = gridColumnName;
                }
            }
            catch (Exception)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                                             CErrorLogger.GetGenericError(false) + Strings.DeviceObjInvalid_Error,
                                             null,
                                             false);
            }
        }

        /// <summary>
        ///     Detect sort changed.
        /// </summary>
        /// <param name="sender">Reference to the object that fired the event</param>
        /// <param name="e">Event arguments like columnIndex, rowIndex, selected et cetera</param>
        protected override void gridViewDevices_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            // Adds nothing to the base sort handling.
            base.gridViewDevices_SortChanged(sender, e);
        }

        /// <summary>
        ///     Insert-/Delete Device via context menu clicking on event ContextMenuOpening.
        /// </summary>
        /// <param name="sender">Reference to the object that fired the event</param>
        /// <param name="e">Event arguments like columnIndex, rowIndex, selected et cetera</param>
        protected override void gridViewDevices_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            // Routes to the shared child-object context menu handler instead of calling the base
            // override of this event.
            ChildObjectGridView_ContextMenuOpening(sender, e);
        }
        #endregion

        #region Private methods
        /// <summary>
        ///     Adds all the columns to the extended raster for the specific
        ///     settings at the channel.
        /// </summary>
        private void AddSpecificColumsToGridView()
        {
            // Any failure while building the columns is logged, and the columns added before the
            // failure stay in the grid.
            try
            {
                #region Primary
                // The group title is what separates the primary from the backup columns, because
                // both IP columns carry the header "Dest. IP-Addr." and the TSAP headers also
                // repeat.
                columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("S5 TCP/IP Primary"));
                // Index 1 refers to the group just added only if columnGroupsView already held
                // exactly one group; the ColumnGroups[1] lookups below rely on the same position.
                columnGroupsView.ColumnGroups[1].Rows.Add(new GridViewColumnGroupRow());

                // creation of columns
                #region CN_DEV_PRIM_IP_ADDR
                gridViewTextBoxColumnDev_S5_TCP_IP_PrimIPAddr = new GridViewTextBoxColumn()
                {
                    HeaderText = HT_DEV_PRIM_IP_ADDR,
                    Name = CN_DEV_PRIM_IP_ADDR,
                    Width = 80,
                    TextAlignment = ContentAlignment.MiddleRight
                };
                #endregion
                #region CN_DEV_PRIM_LOCAL_READ_TSAP
                // The TSAP columns are 70 wide and left-aligned, while the IP column is 80 wide
                // and right-aligned.
                gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalReadTSAP = new GridViewTextBoxColumn()
                {
                    HeaderText = HT_DEV_PRIM_LOCAL_READ_TSAP,
                    Name = CN_DEV_PRIM_LOCAL_READ_TSAP,
                    Width = 70,
                    TextAlignment = ContentAlignment.MiddleLeft
                };
                #endregion
                #region CN_DEV_PRIM_REMOTE_READ_TSAP
                gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteReadTSAP = new GridViewTextBoxColumn()
                {
                    HeaderText = HT_DEV_PRIM_REMOTE_READ_TSAP,
                    Name = CN_DEV_PRIM_REMOTE_READ_TSAP,
                    Width = 70,
                    TextAlignment = ContentAlignment.MiddleLeft
                };
                #endregion
                #region CN_DEV_PRIM_LOCAL_WRITE_TSAP
                gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalWriteTSAP = new GridViewTextBoxColumn()
                {
                    HeaderText = HT_DEV_PRIM_LOCAL_WRITE_TSAP,
                    Name = CN_DEV_PRIM_LOCAL_WRITE_TSAP,
                    Width = 70,
                    TextAlignment = ContentAlignment.MiddleLeft
                };
                #endregion
                #region CN_DEV_PRIM_REMOTE_WRITE_TSAP
                gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteWriteTSAP = new GridViewTextBoxColumn()
                {
                    HeaderText = HT_DEV_PRIM_REMOTE_WRITE_TSAP,
                    Name = CN_DEV_PRIM_REMOTE_WRITE_TSAP,
                    Width = 70,
                    TextAlignment = ContentAlignment.MiddleLeft
                };
                #endregion
                // The array order sets the column order in the master template: IP, local read,
                // remote read, local write, remote write, which differs from the order of the
                // field declarations.
                gridViewDevices.MasterTemplate.Columns.AddRange(new GridViewDataColumn[]
                                                                                {
                                                                                    gridViewTextBoxColumnDev_S5_TCP_IP_PrimIPAddr,
                                                                                    gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalReadTSAP,
                                                                                    gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteReadTSAP,
                                                                                    gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalWriteTSAP,
                                                                                    gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteWriteTSAP
                                                                                });

                //put the columns into the group
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_PRIM_IP_ADDR].Name);
                // Looking the column up by name needs the AddRange above to have run first; the
                // returned Name equals the constant, so the group lists the same five columns in
                // the same order.
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_PRIM_LOCAL_READ_TSAP].Name);
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_PRIM_REMOTE_READ_TSAP].Name);
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_PRIM_LOCAL_WRITE_TSAP].Name);
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_PRIM_REMOTE_WRITE_TSAP].Name);
                #endregion

                // Placed between the primary and backup blocks, so whatever the base adds here
                // follows the primary columns; the argument is true here and false after the
                // backup block.
                base.AddTimeoutColumsToGridView(true);

                #region Backup
                // The backup group is created only after AddTimeoutColumsToGridView(true) has
                // returned.
                var group2 = new GridViewColumnGroup("S5 TCP/IP Backup");
                columnGroupsView.ColumnGroups.Add(group2);
                // Index 2 refers to the group just added only if the collection held exactly two
                // groups before this Add.
                columnGroupsView.ColumnGroups[2].Rows.Add(new GridViewColumnGroupRow());

                // creation of columns
                #region CN_DEV_BACK_IP_ADDR
                gridViewTextBoxColumnDev_S5_TCP_IP_BackIPAddr = new GridViewTextBoxColumn()
                {
                    HeaderText = HT_DEV_BACK_IP_ADDR,
                    Name = CN_DEV_BACK_IP_ADDR,
                    Width = 80,
                    TextAlignment = ContentAlignment.MiddleRight
                };
                #endregion
                #region CN_DEV_BACK_LOCAL_READ_TSAP
                gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalReadTSAP = new GridViewTextBoxColumn()
                {
                    HeaderText = HT_DEV_BACK_LOCAL_READ_TSAP,
                    Name = CN_DEV_BACK_LOCAL_READ_TSAP,
                    Width = 70,
                    TextAlignment = ContentAlignment.MiddleLeft
                };
                #endregion
                #region CN_DEV_BACK_REMOTE_READ_TSAP
                gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteReadTSAP = new GridViewTextBoxColumn()
                {
                    HeaderText = HT_DEV_BACK_REMOTE_READ_TSAP,
                    Name = CN_DEV_BACK_REMOTE_READ_TSAP,
                    Width = 70,
                    TextAlignment = ContentAlignment.MiddleLeft
                };
                #endregion
                #region CN_DEV_BACK_LOCAL_WRITE_TSAP
                gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalWriteTSAP = new GridViewTextBoxColumn()
                {
                    HeaderText = HT_DEV_BACK_LOCAL_WRITE_TSAP,
                    Name = CN_DEV_BACK_LOCAL_WRITE_TSAP,
                    Width = 70,
                    TextAlignment = ContentAlignment.MiddleLeft
                };
                #endregion
                #region CN_DEV_BACK_REMOTE_WRITE_TSAP
                gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteWriteTSAP = new GridViewTextBoxColumn()
                {
                    HeaderText = HT_DEV_BACK_REMOTE_WRITE_TSAP,
                    Name = CN_DEV_BACK_REMOTE_WRITE_TSAP,
                    Width = 70,
                    TextAlignment = ContentAlignment.MiddleLeft
                };
                #endregion
                // The same five-column order as the primary block, so both groups line up column
                // by column.
                gridViewDevices.MasterTemplate.Columns.AddRange(new GridViewDataColumn[]
                                                                                {
                                                                                    gridViewTextBoxColumnDev_S5_TCP_IP_BackIPAddr,
                                                                                    gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalReadTSAP,
                                                                                    gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteReadTSAP,
                                                                                    gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalWriteTSAP,
                                                                                    gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteWriteTSAP
                                                                                });

                //put the columns into the group
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_BACK_IP_ADDR].Name);
                // As with the primary group, the columns must already be in the template for the
                // name lookup to succeed.
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_BACK_LOCAL_READ_TSAP].Name);
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_BACK_REMOTE_READ_TSAP].Name);
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_BACK_LOCAL_WRITE_TSAP].Name);
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_BACK_REMOTE_WRITE_TSAP].Name);
                #endregion

                // The second timeout call, passing false, comes after the backup columns.
                base.AddTimeoutColumsToGridView(false);
            }
            catch (Exception exp)
            {
                // Logged with the exception object.
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                                             CErrorLogger.GetGenericError(true),
                                             exp,
                                             false);
            }
        }

        /// <summary>
        ///     Detect validating event
        /// </summary>
        /// <param name="sender">Reference to the object that fired the event</param>
        /// <param name="e">Event arguments like columnIndex, rowIndex, selected et cetera</param>
        private void spinEditorTimeout_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // A value set by code during initialization or a model callback is accepted without
            // validation.
            if (!initialization)
            {
                // e.NewValue is converted to int before validation. With the designer increment of
                // 500 from the default 1000, one step up proposes 1500, which is checked against
                // S5TCPTimeout.
                if (!channel.ValidatePropertyValue(true,
                                                    () => (channel as CS7AChannel_TCP_S5).S5TCPTimeout,
                                                    Convert.ToInt32(e.NewValue)))
                {
                    // The parent form shows the channel's error list before the change is
                    // cancelled.
                    parent.ShowPropertyErrorMessage(channel.PropertiesWithErrors);

                    // Cancelling keeps the spin editor at its previous value; this handler only
                    // validates and does not write the channel property itself.
                    e.Cancel = true;
                }
                else
                {
                    // Explicitly allows the change once the channel accepts the value.
                    e.Cancel = false;
                }
            }
        }
        #endregion
        #region Methods - Dispose/InitComponents

        /// <summary>
        ///     Clean up any used resources.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false</param>
        protected override void Dispose(bool disposing)
        {
            // Because components stays null for this form, this branch is skipped and only
            // base.Dispose releases resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called whatever the disposing flag is, so the base form always releases its own
            // resources.
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AFormChanCfg_TCP_S5));
            this.spinEditorTimeout = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.gbSpecificSettings = new Telerik.WinControls.UI.RadGroupBox();
            this.lblTimeout = new Telerik.WinControls.UI.RadLabel();
            this.userControlChanStat_TCP_S5 = new ICSUserinterface.ChannelForms.CUserControlChanStat_Phys();
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).BeginInit();
            this.gbSymbols.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbDeviceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
            this.gbStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
            this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbCommonSettings)).BeginInit();
            this.gbCommonSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListCommWay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCommWay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSpecificSettings)).BeginInit();
            this.gbSpecificSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gbSymbols
            // 
            resources.ApplyResources(this.gbSymbols, "gbSymbols");
            // 
            // collapsiblePanelSymbols.PanelContainer
            // 
            resources.ApplyResources(this.collapsiblePanelSymbols.PanelContainer, "collapsiblePanelSymbols.PanelContainer");
            // 
            // gbDeviceList
            // 
            resources.ApplyResources(this.gbDeviceList, "gbDeviceList");
            // 
            // gbStatistics
            // 
            resources.ApplyResources(this.gbStatistics, "gbStatistics");
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            // 
            // collapsiblePanelStatistics
            // 
            this.collapsiblePanelStatistics.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 768, 246);
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.userControlChanStat_TCP_S5);
            resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.gbSpecificSettings);
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 452);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 177);
            this.splitPanel1.Controls.SetChildIndex(this.gbCommonSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbDeviceList, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbSpecificSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbSymbols, 0);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, -45);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.3454199F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -177);
            // 
            // pnlBase
            // 
            resources.ApplyResources(this.pnlBase, "pnlBase");
            // 
            // spinEditorTimeout
            // 
            resources.ApplyResources(this.spinEditorTimeout, "spinEditorTimeout");
            this.spinEditorTimeout.Increment = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinEditorTimeout.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.spinEditorTimeout.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditorTimeout.Name = "spinEditorTimeout";
            this.spinEditorTimeout.NullableValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditorTimeout.TabStop = false;
            this.spinEditorTimeout.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditorTimeout.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorTimeout_ValueChanging);
            // 
            // radLabel1
            // 
            resources.ApplyResources(this.radLabel1, "radLabel1");
            this.radLabel1.Name = "radLabel1";
            // 
            // gbSpecificSettings
            // 
            this.gbSpecificSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbSpecificSettings.Controls.Add(this.lblTimeout);
            this.gbSpecificSettings.Controls.Add(this.spinEditorTimeout);
            resources.ApplyResources(this.gbSpecificSettings, "gbSpecificSettings");
            this.gbSpecificSettings.Name = "gbSpecificSettings";
            // 
            // lblTimeout
            // 
            resources.ApplyResources(this.lblTimeout, "lblTimeout");
            this.lblTimeout.Name = "lblTimeout";
            // 
            // userControlChanStat_TCP_S5
            // 
            resources.ApplyResources(this.userControlChanStat_TCP_S5, "userControlChanStat_TCP_S5");
            this.userControlChanStat_TCP_S5.Name = "userControlChanStat_TCP_S5";
            // 
            // CS7AFormChanCfg_TCP_S5
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CS7AFormChanCfg_TCP_S5";
            this.RootElement.ApplyShapeToControl = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormChanCfg_S5_TCP_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).EndInit();
            this.gbSymbols.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbDeviceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
            this.gbStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbCommonSettings)).EndInit();
            this.gbCommonSettings.ResumeLayout(false);
            this.gbCommonSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListCommWay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCommWay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSpecificSettings)).EndInit();
            this.gbSpecificSettings.ResumeLayout(false);
            this.gbSpecificSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
