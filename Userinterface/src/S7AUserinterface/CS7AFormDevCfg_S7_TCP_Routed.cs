/*
 * Edits the settings of a routed S7 TCP device, with a primary route and a backup route, and adds
 * a DB-number column to the inherited data-block grid. The parameterised constructor fills the
 * drop-down lists from the device dictionaries, and Initialize then copies the device values into
 * the controls. Each control edit is sent to device.ValidatePropertyValue; a rejected value shows
 * the property errors and cancels the change. Device, data-block and channel property events are
 * written back into the controls. The shared initialization flag, saved and restored through
 * ourStack, makes the edit handlers return early while the code itself is setting control values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BriraVan;
using ICSErrorLogger;
using S7AClassLibrary;
using S7AUserinterface.DeviceForms;
using S7AUserinterface.Properties;
using Telerik.WinControls.UI;
using EvraBex;
using ICSUserinterface;

namespace S7AUserinterface
{
    public partial class CS7AFormDevCfg_S7_TCP_Routed : CS7AFormDevCfg_Phys
    {
        #region Constant declarations

        /// <summary>
        /// Key of the DB-number grid column. The same string names the column, finds its cells, and
        /// is a case label in gridViewDataBlocks_ValueChanging, so all of these must stay in step.
        /// </summary>
        protected const string CN_DB_DB_NO = "BlockDBNo";

        #endregion

        #region Variable declarations

        private bool connectionTypeChangedEventWired = false;

        /// <summary>
        /// Created and inserted into the grid only by AddSpecificColumnsToGridView; it is null
        /// until the base class calls that override.
        /// </summary>
        protected GridViewDecimalColumn gridViewDecimalColumnDBNo;
        private RadLabel lblPrimDestIPAddr;
        private RadTextBox txtPrimDestIPAddr;
        private RadTextBox txtPrimSrcIPAddr;
        private RadLabel lblPrimSrcIPAddr;
        private RadLabel lblPrimTCPPort;
        private RadSpinEditor spinEditorPrimTCPPort;
        private RadLabel lblPrimConnType;
        private RadDropDownList dropDownListPrimConnType;
        private RadLabel lblPrimRack;
        private RadSpinEditor spinEditorPrimRack;
        private RadSpinEditor spinEditorPrimSlot;
        private RadLabel lblPrimSlot;
        private RadSpinEditor spinEditorBackSlot;
        private RadLabel lblBackSlot;
        private RadSpinEditor spinEditorBackRack;
        private RadLabel lblBackRack;
        private RadSpinEditor spinEditorBackTCPPort;
        private RadLabel lblBackTCPPort;
        private RadTextBox txtBackSrcIPAddr;
        private RadLabel lblBackSrcIPAddr;
        private RadTextBox txtBackDestIPAddr;
        private RadLabel lblBackDestIPAddr;
        private RadLabel lblPLCType;
        private RadDropDownList dropDownListBackConnType;
        private RadLabel lblBackConnType;
        private RadLabel lblBackSubnetId;
        private RadLabel lblPrimSubnetId;
        private RadCheckBox cbAutoBackToPrimary;
        /// <summary>
        /// The 32-bit subnet ID is split across two text boxes. This one holds the high 16 bits as
        /// four hex digits, and txtPrimSubnetIdRightPart holds the low 16 bits.
        /// </summary>
        private RadTextBox txtPrimSubnetIdLeftPart;
        private RadTextBox txtPrimSubnetIdRightPart;
        private RadLabel lblPrimSubnetIdBetween;
        private RadSpinEditor spinEditorPrimMPI_PB_Addr;
        private RadLabel lblPrimMPI_PB_Addr;
        private RadSpinEditor spinEditorBackMPI_PB_Addr;
        private RadLabel lblBackMPI_PB_Addr;
        private RadLabel lblBackSubnetIdBetween;
        private RadTextBox txtBackSubnetIdRightPart;
        private RadTextBox txtBackSubnetIdLeftPart;
        /// <summary>
        /// Enabled only when the primary subnet type flag is TCP_CR_IP;
        /// InitializeSubnetAddressFields switches it against the MPI/PROFIBUS station editor.
        /// </summary>
        private RadTextBox txtPrimSubnetIPAddr;
        private RadLabel lblPrimSubnetIPAddr;
        private RadGroupBox gbDestinationSubNet;
        private RadDropDownList dropDownListPrimSubnetType;
        private RadLabel lblPrimSubnetType;
        private RadGroupBox gbSubnetSettingsBack;
        private RadDropDownList dropDownListBackSubnetType;
        private RadLabel lblBackSubnetType;
        private RadLabel lblBackSubnetIPAddr;
        private RadTextBox txtBackSubnetIPAddr;
        private RadCheckBox cbPrimTimeSyncJN;
        private RadLabel lblPrimSyncTimeStart;
        /// <summary>
        /// Shows TimeSyncStartNum, a count of minutes since midnight, as a time of day. Only hour
        /// and minute are read back.
        /// </summary>
        private RadTimePicker timePickerPrimSyncTimeStart;
        private RadLabel lblPrimTimeSyncInterval;
        private RadSpinEditor spinEditorPrimTimeSyncInterval;
        /// <summary>
        /// Receives every statistics object passed to ProcessStatisticsObject and registers its own
        /// help controls under the same topic postfix.
        /// </summary>
        private CS7AUserControlDevStat_S7_TCP userControlDevStat_S7_TCP_Routed;

        #endregion

        #region Class constructors / destructor

        /// <summary>
        /// Builds only the designer controls. The panel move, the dictionary-driven list filling,
        /// the expander and the help wiring happen only in the constructor that takes a parent.
        /// </summary>
        public CS7AFormDevCfg_S7_TCP_Routed()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: InitializeComponent must create the controls before the code below
        /// moves the panel and refills the lists.
        /// </summary>
        public CS7AFormDevCfg_S7_TCP_Routed(CICSFormMain parent) : base(parent)
        {
            connectionTypeChangedEventWired = false;

            InitializeComponent();

            #region Move backup device panel into GroupBox

            // Moves the backup panel from the form into the backup group box. It starts collapsed,
            // so the backup fields stay hidden until the user expands it.
            Controls.Remove(collapsiblePanelBackupDevice);
            gbBackDevSettings.Controls.Add(collapsiblePanelBackupDevice);
            collapsiblePanelBackupDevice.IsExpanded = false;

            #endregion

            #region Fill combobox item arrays

            // Clear drops the fixed items the designer added, so the list holds exactly the
            // entries of ConnType_Name2FlagDictionary in the dictionary's order. Each item gets
            // the name as its Text and the flag, cast to int, as its Tag. The
            // SelectedIndexChanging handlers read that Tag back with Convert.ToInt32.
            dropDownListPrimConnType.Items.Clear();
            foreach (var item in CS7ADevice_TCP_S7.ConnType_Name2FlagDictionary)
            {
                var listDataItem = new RadListDataItem();
                listDataItem.Text = item.Key;
                listDataItem.Tag = (int)item.Value;
                dropDownListPrimConnType.Items.Add(listDataItem);
            }

            // Fills the backup list from the same dictionary as the primary list, so a given flag
            // sits at the same position in both lists.
            dropDownListBackConnType.Items.Clear();
            foreach (var item in CS7ADevice_TCP_S7.ConnType_Name2FlagDictionary)
            {
                var listDataItem = new RadListDataItem();
                listDataItem.Text = item.Key;
                listDataItem.Tag = (int)item.Value;
                dropDownListBackConnType.Items.Add(listDataItem);
            }

            #endregion

            #region Items for Moving in the Secondary Gui Elements/Primary
            // Fills the subnet-type list the same way from SubnetType_Name2FlagDictionary. The Tag
            // holds the subnet flag that dropDownListPrimSubnetType_SelectedIndexChanging converts
            // back.
            dropDownListPrimSubnetType.Items.Clear();
            foreach (var item in CS7ADevice_TCP_S7.SubnetType_Name2FlagDictionary)
            {
                var listDataItem = new RadListDataItem();
                listDataItem.Text = item.Key;
                listDataItem.Tag = (int)item.Value;
                dropDownListPrimSubnetType.Items.Add(listDataItem);
            }
            #endregion

            #region Items for Moving in the Secondary Gui Elements/Backup
            // Backup copy of the subnet-type list, built from the same dictionary.
            dropDownListBackSubnetType.Items.Clear();
            foreach (var item in CS7ADevice_TCP_S7.SubnetType_Name2FlagDictionary)
            {
                var listDataItem = new RadListDataItem();
                listDataItem.Text = item.Key;
                listDataItem.Tag = (int)item.Value;
                dropDownListBackSubnetType.Items.Add(listDataItem);
            }
            #endregion

            #region Setup group box expander
            // Ties the backup group box to the collapsible panel now inside it, so the base class
            // can expand and collapse them together.
            base.AddGroupBoxExpander( new CGroupBoxExpander(gbBackDevSettings, collapsiblePanelBackupDevice, null, true));
            #endregion

            #region Help Control
            // The help identifier becomes "Device_" plus this postfix, giving
            // "Device_TCP_S7_ROUTED" in AddHelpControls. The statistics control gets the same
            // postfix.
            var topicPostfix = "TCP_S7_ROUTED";
            AddHelpControls(topicPostfix);
            userControlDevStat_S7_TCP_Routed.AddHelpControls(topicPostfix);
            #endregion
        }

        #endregion

        #region Base interface implementation

        /// <summary>
        /// Lets the base class reach the backup panel that the constructor moved into
        /// gbBackDevSettings.
        /// </summary>
        public override RadCollapsiblePanel CollapsiblePanelBackupDevice => collapsiblePanelBackupDevice;

        /// <summary>
        /// Loads the device's current values into the controls and subscribes to channel changes.
        /// Exceptions are logged and not rethrown, so after a failure the controls may be only
        /// partly filled.
        /// </summary>
        public override void Initialize(UInt32 deviceID, RadTreeNode objectTreeViewNode)
        {
            try
            {
                #region Bind groups

                // base.Initialize has to run first because it sets device, which every line below
                // reads through the CS7ADevice_TCP_S7 cast.
                base.Initialize(deviceID, objectTreeViewNode, collapsiblePanelBackupDevice);
                // Setting the flag makes the ValueChanging, TextChanging and Validating handlers
                // return at once, so filling the controls here does not validate each value again.
                initialization = true;

                #endregion

                #region Transfer properties to the primary GUI elements

                txtPrimDestIPAddr.Text = (device as CS7ADevice_TCP_S7).PrimaryIPAddr;
                txtPrimSrcIPAddr.Text = (device as CS7ADevice_TCP_S7).PrimarySrcIPAddr;
                spinEditorPrimTCPPort.Value = Convert.ToDecimal((device as CS7ADevice_TCP_S7).PrimaryPort);
                // Runs before the ID and address fields are filled because it also enables or
                // disables the station and subnet IP controls to match the subnet type.
                InitializeSubnetType(false);
                // Example: PrimarySubnetIDNum 0x00120034 gives the high part 0x0012, shown as
                // "0012", and the low part 0x0034, shown as "0034". X4 pads each part to four
                // upper-case hex digits.
                txtPrimSubnetIdLeftPart.Text = string.Format("{0:X4}", (device as CS7ADevice_TCP_S7).PrimarySubnetIDNum >> 16);
                txtPrimSubnetIdRightPart.Text = string.Format("{0:X4}", (device as CS7ADevice_TCP_S7).PrimarySubnetIDNum & 0xFFFF);
                txtPrimSubnetIPAddr.Text = (device as CS7ADevice_TCP_S7).PrimarySubnetIPAddr;
                spinEditorPrimMPI_PB_Addr.Value = Convert.ToDecimal((device as CS7ADevice_TCP_S7).PrimaryStation);
                spinEditorPrimRack.Value = Convert.ToDecimal((device as CS7ADevice_TCP_S7).PrimaryRack);
                spinEditorPrimSlot.Value = Convert.ToDecimal((device as CS7ADevice_TCP_S7).PrimarySlot);
                InitializeConnectionType(false);
                // Only the value 1 ticks the box; every other TimeSyncNum shows as unchecked.
                cbPrimTimeSyncJN.CheckState = (device as CS7ADevice_TCP_S7).TimeSyncNum == 1 ? CheckState.Checked : CheckState.Unchecked;
                timePickerPrimSyncTimeStart.TimePickerElement.ShowSpinButtons = false;
                // TimeSyncStartNum counts minutes since midnight. Example: 615 gives 615 / 60 = 10
                // hours and 615 % 60 = 15 minutes, so the picker shows 10:15. The date part stays
                // DateTime.MinValue.
                timePickerPrimSyncTimeStart.Value = DateTime.MinValue + new TimeSpan((device as CS7ADevice_TCP_S7).TimeSyncStartNum / 60, (device as CS7ADevice_TCP_S7).TimeSyncStartNum % 60, 0);
                spinEditorPrimTimeSyncInterval.Value = (device as CS7ADevice_TCP_S7).TimeSyncInterval;

                #endregion

                #region Transfer properties to the back up GUI elements

                // The backup block repeats the primary order. The subnet type is set before the ID
                // and address fields so the enabled state of the address controls matches the
                // type.
                txtBackDestIPAddr.Text = (device as CS7ADevice_TCP_S7).BackupIPAddr;
                txtBackSrcIPAddr.Text = (device as CS7ADevice_TCP_S7).BackupSrcIPAddr;
                spinEditorBackTCPPort.Value = Convert.ToDecimal((device as CS7ADevice_TCP_S7).BackupPort);
                InitializeSubnetType(true);
                txtBackSubnetIdLeftPart.Text = string.Format("{0:X4}", (device as CS7ADevice_TCP_S7).BackupSubnetIDNum >> 16);
                txtBackSubnetIdRightPart.Text = string.Format("{0:X4}", (device as CS7ADevice_TCP_S7).BackupSubnetIDNum & 0xFFFF);
                txtBackSubnetIPAddr.Text = (device as CS7ADevice_TCP_S7).BackupSubnetIPAddr;
                spinEditorBackMPI_PB_Addr.Value = Convert.ToDecimal((device as CS7ADevice_TCP_S7).BackupStation);
                spinEditorBackRack.Value = Convert.ToDecimal((device as CS7ADevice_TCP_S7).BackupRack);
                spinEditorBackSlot.Value = Convert.ToDecimal((device as CS7ADevice_TCP_S7).BackupSlot);
                InitializeConnectionType(true);

                #endregion

                #region Wire up events

                // Replaces a channel of any other type with a CS7AChannel_TCP_S7 built from the
                // same driver object and handle, so that Channel_PropertyValueChanged can read
                // ConnTypeTCPNum from it.
                if (!(device.Channel is CS7AChannel_TCP_S7))
                { // If its not the right channel type, get the right channel.
                    device.Channel = new CS7AChannel_TCP_S7(device.Channel.DrvObject as CS7ADrv, device.Channel.Handle);
                }

                if (device.Channel != null)
                {
                    // Removing the handler before adding it keeps it subscribed once, even when
                    // Initialize runs again for the same channel.
                    device.Channel.PropertyValueChanged -= Channel_PropertyValueChanged;
                    device.Channel.PropertyValueChanged += Channel_PropertyValueChanged;
                }

                #endregion
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
            finally
            {
                // Clears the flag outright rather than popping ourStack, so the handlers are
                // active again after Initialize, even when it failed.
                initialization = false;
            }
        }

        /// <summary>
        /// Forwards every statistics object, and the request type that came with it, to the
        /// embedded statistics control unchanged.
        /// </summary>
        public override void ProcessStatisticsObject(CICSDrvObjectBase s7aObject, CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
        {
            userControlDevStat_S7_TCP_Routed.ProcessStatisticsObject(s7aObject, requestType);
        }

        /// <summary>
        /// Registers the base-class help controls first and then this form's own controls under the
        /// id "Device_" plus the postfix.
        /// </summary>
        protected override void AddHelpControls(string topicPostfix)
        {
            // Parent Class
            base.AddHelpControls(topicPostfix);

            // This Class
            string helpId = "Device_" + topicPostfix;

            // Each input control and its label map to the same topic, so either one opens the same
            // help entry. The collection initializer calls Add for each pair, so listing a control
            // twice would throw when this method runs.
            Dictionary<System.Windows.Forms.Control, string> guiElement2topicDictionary = new Dictionary<System.Windows.Forms.Control, string>
                {
                      // Primary device routing settings
                     { txtPrimDestIPAddr, "PRIM_DEST_IP_ADDRESS" }
                    ,{ lblPrimDestIPAddr, "PRIM_DEST_IP_ADDRESS" }
                    ,{ txtPrimSrcIPAddr, "PRIM_SOURCE_IP_ADDRESS" }
                    ,{ lblPrimSrcIPAddr, "PRIM_SOURCE_IP_ADDRESS" }
                    ,{ spinEditorPrimTCPPort, "PRIM_TCP_PORT" }
                    ,{ lblPrimTCPPort, "PRIM_TCP_PORT" }
                    ,{ cbPrimTimeSyncJN, "PRIM_SYNC_PLC_TIME_PC" }
                    ,{ timePickerPrimSyncTimeStart, "PRIM_SYNC_START_TIME" }
                    ,{ lblPrimSyncTimeStart, "PRIM_SYNC_START_TIME" }
                    ,{ spinEditorPrimTimeSyncInterval, "PRIM_SYNC_INTERVAL" }
                    ,{ lblPrimTimeSyncInterval, "PRIM_SYNC_INTERVAL" }
                    ,{ txtPrimSubnetIdLeftPart, "PRIM_SUBNET_ID" }
                    ,{ txtPrimSubnetIdRightPart, "PRIM_SUBNET_ID" }
                    ,{ lblPrimSubnetIdBetween, "PRIM_SUBNET_ID" }
                    ,{ lblPrimSubnetId, "PRIM_SUBNET_ID" }
                    ,{ spinEditorPrimMPI_PB_Addr, "PRIM_SUBNET_MPI_PB_ADDR" }
                    ,{ lblPrimMPI_PB_Addr, "PRIM_SUBNET_MPI_PB_ADDR" }
                    ,{ spinEditorPrimRack, "PRIM_SUBNET_RACK" }
                    ,{ lblPrimRack, "PRIM_SUBNET_RACK" }
                    ,{ spinEditorPrimSlot, "PRIM_SUBNET_SLOT" }
                    ,{ lblPrimSlot, "PRIM_SUBNET_SLOT" }
                    ,{ dropDownListPrimSubnetType, "PRIM_SUBNET_TYPE" }
                    ,{ lblPrimSubnetType, "PRIM_SUBNET_TYPE" }
                    ,{ txtPrimSubnetIPAddr, "PRIM_SUBNET_IP_ADDR" }
                    ,{ lblPrimSubnetIPAddr, "PRIM_SUBNET_IP_ADDR" }
                    ,{ dropDownListPrimConnType, "PRIM_SUBNET_CONN_TYPE" }
                    ,{ lblPrimConnType, "PRIM_SUBNET_CONN_TYPE" }
                    // Backup device routing settings
                    ,{ txtBackDestIPAddr, "BACK_DEST_IP_ADDRESS" }
                    ,{ lblBackDestIPAddr, "BACK_DEST_IP_ADDRESS" }
                    ,{ txtBackSrcIPAddr, "BACK_SOURCE_IP_ADDRESS" }
                    ,{ lblBackSrcIPAddr, "BACK_SOURCE_IP_ADDRESS" }
                    ,{ spinEditorBackTCPPort, "BACK_TCP_PORT" }
                    ,{ lblBackTCPPort, "BACK_TCP_PORT" }
                    ,{ txtBackSubnetIdLeftPart, "BACK_SUBNET_ID" }
                    ,{ txtBackSubnetIdRightPart, "BACK_SUBNET_ID" }
                    ,{ lblBackSubnetIdBetween, "BACK_SUBNET_ID" }
                    ,{ lblBackSubnetId, "BACK_SUBNET_ID" }
                    ,{ spinEditorBackMPI_PB_Addr, "BACK_SUBNET_MPI_PB_ADDR" }
                    ,{ lblBackMPI_PB_Addr, "BACK_SUBNET_MPI_PB_ADDR" }
                    ,{ spinEditorBackRack, "BACK_SUBNET_RACK" }
                    ,{ lblBackRack, "BACK_SUBNET_RACK" }
                    ,{ spinEditorBackSlot, "BACK_SUBNET_SLOT" }
                    ,{ lblBackSlot, "BACK_SUBNET_SLOT" }
                    ,{ dropDownListBackSubnetType, "BACK_SUBNET_TYPE" }
                    ,{ lblBackSubnetType, "BACK_SUBNET_TYPE" }
                    ,{ txtBackSubnetIPAddr, "BACK_SUBNET_IP_ADDR" }
                    ,{ lblBackSubnetIPAddr, "BACK_SUBNET_IP_ADDR" }
                    ,{ dropDownListBackConnType, "BACK_SUBNET_CONN_TYPE" }
                    ,{ lblBackConnType, "BACK_SUBNET_CONN_TYPE" }
                    ,{ cbAutoBackToPrimary, "BACK_AUTO_SWITCHBACK_PRIM_DEVICE" }
                };

            // Hands the whole control-to-topic map to the shared help handler under this form's
            // help id.
            CHelpHandler.AddHelpControls(helpId, guiElement2topicDictionary);
        }

        #region Overrided for the Secondary Guis

        /// <summary>
        /// Adds the DB-number column after the base columns exist. The column allows whole numbers
        /// from 0 to 65535.
        /// </summary>
        protected override void AddSpecificColumnsToGridView()
        {
            base.AddSpecificColumnsToGridView();

            //DbNo control
            gridViewDecimalColumnDBNo = new GridViewDecimalColumn();
            gridViewDecimalColumnDBNo.Name = CN_DB_DB_NO;
            gridViewDecimalColumnDBNo.HeaderText = Strings.HeaderText_DB_No;
            gridViewDecimalColumnDBNo.Width = 50;
            gridViewDecimalColumnDBNo.TextAlignment = ContentAlignment.MiddleRight;
            gridViewDecimalColumnDBNo.Minimum = 0;
            gridViewDecimalColumnDBNo.Maximum = 65535;
            gridViewDecimalColumnDBNo.DecimalPlaces = 0;
            // Index 1 places the column second in the grid and shifts every later column one place
            // to the right.
            gridViewDataBlocks.MasterTemplate.Columns.Insert(1, gridViewDecimalColumnDBNo);

            // And add all new columns two the column groups
            columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Insert(1, gridViewDataBlocks.Columns[CN_DB_DB_NO].Name);

            // Looks the column up by CN_DB_DB_NO, which only works because the column was inserted
            // under that name above.
            gridViewDataBlocks.Columns[CN_DB_DB_NO].WrapText = true;
        }

        /// <summary>
        /// Keeps the controls in step with device property changes. When the base class has handled
        /// the change, the method returns at once. Otherwise it matches the property name against
        /// each lambda and refreshes the one control bound to that property. A PrimaryPLCTypeNum
        /// change re-runs InitializeConnectionType for the primary list. Properties with no branch
        /// here, such as the subnet ID, subnet type, station or time sync values, leave the
        /// controls unchanged. The method returns true in every case.
        /// </summary>
        protected override bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            if (base.Device_PropertyValueChanged(sender, e)) return true;

            // Pushing the old flag and restoring it at the end lets this run inside another
            // guarded section without clearing that section's flag too early.
            this.ourStack.Push(initialization);
            initialization = true;

            #region CS7ADevice_TCP_S7 : CS7ADeviceSettings_TCP_S7

            // The first three branches read backup timing properties declared on the base device
            // type, so they need no cast.
            if (e.Property.Name == CICSDrvObjectBase.GetPropertyName<String>(() => device.BackupReplyTimeout))            {  txtBackTimeout.Text = device.BackupReplyTimeout; }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName<String>(() => device.BackupDelay))             {  txtBackDelay.Text = device.BackupDelay; }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName<int>(() => device.BackupRetries))              {  spinEditorBackRetries.Value = device.BackupRetries; }

            // CS7ADevice_TCP_S7
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (device as CS7ADevice_TCP_S7).PrimaryIPAddr)) { txtPrimDestIPAddr.Text = (device as CS7ADevice_TCP_S7).PrimaryIPAddr; }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (device as CS7ADevice_TCP_S7).PrimarySrcIPAddr)) { txtPrimSrcIPAddr.Text = (device as CS7ADevice_TCP_S7).PrimarySrcIPAddr; }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (device as CS7ADevice_TCP_S7).PrimaryPort)) { spinEditorPrimTCPPort.Value = Convert.ToDecimal((device as CS7ADevice_TCP_S7).PrimaryPort); }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (device as CS7ADevice_TCP_S7).PrimaryPLCTypeNum)) { InitializeConnectionType(false); }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (device as CS7ADevice_TCP_S7).PrimaryRack)) { spinEditorPrimRack.Value = Convert.ToDecimal((device as CS7ADevice_TCP_S7).PrimaryRack); }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (device as CS7ADevice_TCP_S7).PrimarySlot)) { spinEditorPrimSlot.Value = Convert.ToDecimal((device as CS7ADevice_TCP_S7).PrimarySlot); }

            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (device as CS7ADevice_TCP_S7).BackupIPAddr)) { txtBackDestIPAddr.Text = (device as CS7ADevice_TCP_S7).BackupIPAddr; }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (device as CS7ADevice_TCP_S7).BackupSrcIPAddr)) { txtBackSrcIPAddr.Text = (device as CS7ADevice_TCP_S7).BackupSrcIPAddr; }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (device as CS7ADevice_TCP_S7).BackupPort)) { spinEditorBackTCPPort.Value = Convert.ToDecimal((device as CS7ADevice_TCP_S7).BackupPort); }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (device as CS7ADevice_TCP_S7).BackupRack)) { spinEditorBackRack.Value = Convert.ToDecimal((device as CS7ADevice_TCP_S7).BackupRack); }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (device as CS7ADevice_TCP_S7).BackupSlot)) { spinEditorBackSlot.Value = Convert.ToDecimal((device as CS7ADevice_TCP_S7).BackupSlot); }

            #endregion

            // Restores the flag value that was in effect before this call.
            initialization = (bool)this.ourStack.Pop();

            return true;
        }

        /// <summary>
        /// Fills the DB-number cell of a grid row after the base class has filled the common cells.
        /// Data blocks of any other type leave that cell untouched.
        /// </summary>
        protected override void SetSpecificDataBlockProperties(GridViewRowInfo dataBlockRow, CICSDrvObjectBase dataBlock)
        {
            try
            {
                base.SetSpecificDataBlockProperties(dataBlockRow, dataBlock);

                // The push comes after the base call, and the pop in finally restores the saved
                // flag.
                this.ourStack.Push(initialization);
                initialization = true;

                if (dataBlock is CS7ADataBlock_PhysS7_TCP_IP)
                {
                    InitializeDB_Cell(dataBlockRow.Cells[CN_DB_DB_NO], dataBlock as CS7ADataBlock_PhysS7_TCP_IP);
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
            finally
            {
                initialization = (bool)this.ourStack.Pop();
            }
        }

        /// <summary>
        /// Finds the grid row whose Tag is the changed data block and updates its DB-number cell.
        /// If no row matches, nothing changes and the method returns true. When the base class did
        /// not handle the change, a DBNumber change refreshes the cell and any other property makes
        /// the result false. A MemArea change refreshes the cell in both cases.
        /// </summary>
        protected override bool DataBlock_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            bool result = true;

            this.ourStack.Push(initialization);
            initialization = true;
            CS7ADataBlock_PhysS7_TCP_IP s7DB = parent.GetObjectByID(e.ObjectID) as CS7ADataBlock_PhysS7_TCP_IP;
            GridViewRowInfo changedRow = null;

            // Check which row belongs to the changed data block
            foreach (GridViewRowInfo r in gridViewDataBlocks.Rows)
            {
                // This is a reference comparison, so the row must carry the very object that
                // GetObjectByID returned.
                if (r.Tag == s7DB)
                {
                    changedRow = r;
                    break;
                }
            }

            if (changedRow != null)
            {
                if (!base.DataBlock_PropertyValueChanged(sender, e))
                {

                    #region CS7ADataBlock_Phys

                    if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => s7DB.DBNumber))
                    {
                        InitializeDB_Cell(changedRow.Cells[CN_DB_DB_NO], s7DB);
                    }
                    else
                    {
                        // A false result reports that neither the base class nor this override
                        // recognised the property.
                        result = false;
                    }

                    #endregion

                }
                #region CICSDrvEngCnvRaw

                // Runs whatever the base result was, because a MemArea change decides whether the
                // DB-number cell is editable at all.
                if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => s7DB.MemArea))
                {
                    InitializeDB_Cell(changedRow.Cells[CN_DB_DB_NO], s7DB);
                }

                #endregion

            }

            initialization = (bool)this.ourStack.Pop();

            return result;
        }

        /// <summary>
        /// Checks grid edits for this form's columns before they are accepted. A DB-number edit is
        /// checked only while the block's memory area is DB, and in any other area it is dropped
        /// without reaching the base handler. A start-index edit in a DB block is checked as a
        /// combined DB.index address. Every other case goes to the base handler. A rejected value
        /// shows the property errors and cancels the edit.
        /// </summary>
        protected override void gridViewDataBlocks_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                if (initialization)
                    return;

                // The column name is taken from the editor that raised the event and decides which
                // case below applies.
                string colName = EvraBex.CGuiUtils.GetGridViewColumnName(sender);
                CS7ADataBlock_PhysS7_TCP_IP dataBlock = gridViewDataBlocks.CurrentRow.Tag as CS7ADataBlock_PhysS7_TCP_IP;

                if (dataBlock != null)
                {
                    switch (colName)
                    {
                        case CN_DB_DB_NO:
                            string newAddress = string.Empty;

                            if (dataBlock.MemArea == CS7ADataBlock_PhysS7_TCP_IP.EMemArea_t.DB)
                            {
                                // The new DB number is joined with the current start index.
                                // Example: new DB 12 with StartIndex 4 gives "12.4", which is
                                // checked as StartAddress.
                                newAddress = string.Format("{0}.{1}", Convert.ToInt32(e.NewValue), dataBlock.StartIndex);
                                if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.StartAddress, newAddress))
                                {
                                    parent.ShowPropertyErrorMessage(dataBlock.PropertiesWithErrors);
                                    e.Cancel = true;
                                    return;
                                }

                                // After a successful check, DBNumber is passed through
                                // SetPropertyValue with the value the block reports at that point.
                                dataBlock.SetPropertyValue(() => dataBlock.DBNumber, dataBlock.DBNumber);
                            }
                            break;
                        case CN_DB_START_INDEX:
                            if (dataBlock.MemArea == CS7ADataBlock_PhysS7_TCP_IP.EMemArea_t.DB)
                            {
                                // Build the new combined start address from the fixed DB number and the changed start index
                                String value = string.Format("{0}.{1}", dataBlock.DBNumber, Convert.ToInt32(e.NewValue));

                                // Try to set the new address
                                if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.StartAddress, value))
                                {
                                    parent.ShowPropertyErrorMessage(dataBlock.PropertiesWithErrors);
                                    e.Cancel = true;
                                }
                                else
                                {
                                    // If the read is successfully, update the data block properties
                                    dataBlock.SetPropertyValue(() => dataBlock.StartIndex, ((CICSDrvDataBlockPhys)dataBlock).StartIndex);

                                    // The end address is fetched first. Then EndIndex is copied
                                    // into the end-index cell and passed through SetPropertyValue,
                                    // so the row shows the end that follows from the new start.
                                    dataBlock.GetPropertyValue(() => dataBlock.EndAddress);
                                    gridViewDataBlocks.CurrentRow.Cells[CN_DB_END_INDEX].Value = dataBlock.EndIndex;
                                    dataBlock.SetPropertyValue(() => dataBlock.EndIndex, ((CICSDrvDataBlockPhys)dataBlock).EndIndex);
                                }
                            }
                            else
                            {
                                // Outside the DB area the start index is a plain offset, so the
                                // base class handles it.
                                base.gridViewDataBlocks_ValueChanging(sender, e);
                            }
                            break;
                        default:
                            base.gridViewDataBlocks_ValueChanging(sender, e);
                            break;
                    }
                }
                else
                {
                    // The current row carries no data block of this type. The error is logged, and
                    // the edit is not cancelled.
                    string err = CErrorLogger.GetGenericError(true);
                    CErrorLogger.LogError(err);
                    CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, err, null);
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }

        }

        /// <summary>
        /// Sets one DB-number cell from its data block. In the DB area the cell is made editable
        /// and shows DBNumber. In any other area it is cleared and made read-only. The flag is held
        /// true while the cell is written, so gridViewDataBlocks_ValueChanging ignores these
        /// writes.
        /// </summary>
        private void InitializeDB_Cell(GridViewCellInfo cell, CS7ADataBlock_PhysS7_TCP_IP dataBlock)
        {
            try
            {
                this.ourStack.Push(initialization);
                initialization = true;

                if (dataBlock.MemArea == CS7ADataBlock_PhysS7_TCP_IP.EMemArea_t.DB)
                {
                    cell.ReadOnly = false;
                    cell.Value = dataBlock.DBNumber;
                }
                else
                {
                    cell.Value = null;
                    cell.ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
            finally
            {
                initialization = (bool)this.ourStack.Pop();
            }
        }

        #endregion


        #endregion

        #region Down Stream Events
        /// <summary>
        /// Hooks the shared IP-address KeyDown handler onto the four destination and source IP
        /// boxes. Removing it first keeps one subscription if Load fires again. The two subnet IP
        /// boxes are not hooked here.
        /// </summary>
        private void FormDevCfg_S7_TCP_Routed_Load(object sender, EventArgs e)
        {
            //Hook in IP Address validation callback delegates
            txtPrimDestIPAddr.KeyDown -= CBaseCfgForm.IP_Address_EditBox_KeyDown;
            txtPrimDestIPAddr.KeyDown += CBaseCfgForm.IP_Address_EditBox_KeyDown;

            txtPrimSrcIPAddr.KeyDown -= CBaseCfgForm.IP_Address_EditBox_KeyDown;
            txtPrimSrcIPAddr.KeyDown += CBaseCfgForm.IP_Address_EditBox_KeyDown;

            txtBackDestIPAddr.KeyDown -= CBaseCfgForm.IP_Address_EditBox_KeyDown;
            txtBackDestIPAddr.KeyDown += CBaseCfgForm.IP_Address_EditBox_KeyDown;

            txtBackSrcIPAddr.KeyDown -= CBaseCfgForm.IP_Address_EditBox_KeyDown;
            txtBackSrcIPAddr.KeyDown += CBaseCfgForm.IP_Address_EditBox_KeyDown;
        }

        /// <summary>
        /// Generic connection type initialization function
        /// </summary>
        /// <param name="bBackup"></param>
        private void InitializeConnectionType(bool bBackup)
        {
            // Selects the list entry whose name maps to the device's current connection-type flag,
            // using a reverse lookup from flag to name. If no name maps to the flag, the current
            // selection stays as it is.
            string connectionTypeText;

            //Primary
            if (!bBackup)
            {
                if (CS7ADevice_TCP_S7.ConnType_Name2FlagDictionary.TryGetKey((device as CS7ADevice_TCP_S7).PrimaryConnTypeFlag, out connectionTypeText))
                {
                    dropDownListPrimConnType.SelectedValue = connectionTypeText;
                }

            }//Secondary
            else
            {

                if (CS7ADevice_TCP_S7.ConnType_Name2FlagDictionary.TryGetKey((device as CS7ADevice_TCP_S7).BackupConnTypeFlag, out connectionTypeText))
                {
                    dropDownListBackConnType.SelectedValue = connectionTypeText;
                }
            }
        }

        /// <summary>
        /// Selects the subnet type in the same way, by reverse lookup from the device's flag to a
        /// name. It then always updates which address fields are enabled, even when no name
        /// matched.
        /// </summary>
        private void InitializeSubnetType(Boolean bBackup)
        {
            String subnetTypeText;
            //Primary
            if (!bBackup)
            {
                if (CS7ADevice_TCP_S7.SubnetType_Name2FlagDictionary.TryGetKey((device as CS7ADevice_TCP_S7).PrimarySubnetTypeFlag, out subnetTypeText))
                {
                    dropDownListPrimSubnetType.SelectedValue = subnetTypeText;
                }

            }//Secondary
            else
            {
                if (CS7ADevice_TCP_S7.SubnetType_Name2FlagDictionary.TryGetKey((device as CS7ADevice_TCP_S7).BackupSubnetTypeFlag, out subnetTypeText))
                {
                    dropDownListBackSubnetType.SelectedValue = subnetTypeText;
                }
            }

            InitializeSubnetAddressFields(bBackup);
        }

        /// <summary>
        /// Makes sure exactly one of the two subnet address inputs is usable. TCP_CR_IP enables the
        /// subnet IP address and disables the MPI/PROFIBUS station. Any other flag does the
        /// reverse. The flag is read from the device, not from the drop-down list.
        /// </summary>
        private void InitializeSubnetAddressFields(Boolean bBackup)
        {
            //Primary
            if (!bBackup)
            {
                if ((device as CS7ADevice_TCP_S7).PrimarySubnetTypeFlag == CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t.TCP_CR_IP)
                {
                    lblPrimMPI_PB_Addr.Enabled = false;
                    spinEditorPrimMPI_PB_Addr.Enabled = false;

                    lblPrimSubnetIPAddr.Enabled = true;
                    txtPrimSubnetIPAddr.Enabled = true;
                }
                else
                {
                    lblPrimMPI_PB_Addr.Enabled = true;
                    spinEditorPrimMPI_PB_Addr.Enabled = true;

                    lblPrimSubnetIPAddr.Enabled = false;
                    txtPrimSubnetIPAddr.Enabled = false;
                }
            }
            else
            {
                if ((device as CS7ADevice_TCP_S7).BackupSubnetTypeFlag == CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t.TCP_CR_IP)
                {
                    lblBackMPI_PB_Addr.Enabled = false;
                    spinEditorBackMPI_PB_Addr.Enabled = false;

                    lblBackSubnetIPAddr.Enabled = true;
                    txtBackSubnetIPAddr.Enabled = true;
                }
                else
                {
                    lblBackMPI_PB_Addr.Enabled = true;
                    spinEditorBackMPI_PB_Addr.Enabled = true;

                    lblBackSubnetIPAddr.Enabled = false;
                    txtBackSubnetIPAddr.Enabled = false;
                }
            }
        }


        /// <summary>
        /// Reacts on changes of the channel properties: when the connection type of the channel
        /// is changed to something other than routed, the dock window is reloaded.
        /// </summary>
        private bool Channel_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {

            #region CS7ADevice_TCP_S7

            // CS7ADevice_TCP_S7              
            if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (device.Channel as CS7AChannel_TCP_S7).ConnTypeTCPNum))
            {
                // A connection type other than TCP_CR_Routed makes the base class reload the dock
                // window for this device, since this form only handles the routed case. Other
                // channel properties are ignored, and the method always returns true.
                if (device.Channel != null && (device.Channel as CS7AChannel_TCP_S7).ConnTypeTCPNum != EConnTypeTCPNum_t.TCP_CR_Routed)
                {
                    base.OnReloadDockWindow(device.DrvObjectID);
                }

            }


            #endregion

            return true;
        }

        #region For the Primary Gui Elements

        /// <summary>
        /// Skips validation when the text equals the stored PrimaryIPAddr, so leaving an unchanged
        /// box raises no error dialog. Setting Cancel on failure keeps the focus in the box until
        /// the value is corrected.
        /// </summary>
        private void txtPrimDestIPAddress_Validating(object sender, CancelEventArgs e)
        {
            if (initialization)
                return;

            // GetCurrentObject runs before the null check, so device refers to the object
            // currently selected when the edit is checked.
            GetCurrentObject();

            if (device == null)
                return;

            if ((device as CS7ADevice_TCP_S7).PrimaryIPAddr == txtPrimDestIPAddr.Text)
                return;

            if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_TCP_S7).PrimaryIPAddr, txtPrimDestIPAddr.Text))
            {
                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Same pattern as the destination address, applied to PrimarySrcIPAddr, including the skip
        /// for unchanged text.
        /// </summary>
        private void txtPrimSrcIPAddress_Validating(object sender, CancelEventArgs e)
        {
            if (initialization)
                return;

            GetCurrentObject();

            if (device == null)
                return;

            if ((device as CS7ADevice_TCP_S7).PrimarySrcIPAddr == txtPrimSrcIPAddr.Text)
                return;

            if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_TCP_S7).PrimarySrcIPAddr, txtPrimSrcIPAddr.Text))
            {
                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// The decimal from the spin editor is passed as text. The designer already limits the
        /// editor to 1 through 65535, and there is no unchanged-value skip, so every step is
        /// validated.
        /// </summary>
        private void spinEditorPrimTCPPort_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (initialization)
                return;

            GetCurrentObject();

            if (device == null)
                return;

            if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_TCP_S7).PrimaryPort, e.NewValue.ToString()))
            {
                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// A negative position means no item is being selected, and such changes are let through.
        /// The item's Tag holds the flag as an int, which is cast to the flags enum and looked up
        /// in reverse in ConnType_Num2FlagDictionary to get the number value that
        /// PrimaryConnTypeNum takes.
        /// </summary>
        private void dropDownListPrimConnType_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (initialization)
                return;

            GetCurrentObject();

            if (device == null)
                return;

            if (e.Position < 0)
                return;

            CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t flags = (CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t)Convert.ToInt32(dropDownListPrimConnType.Items[e.Position].Tag);
            CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedNum_t enumVal;
            CS7ADeviceSettings_TCP_S7.ConnType_Num2FlagDictionary.TryGetKey(flags, out enumVal);
            if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_TCP_S7).PrimaryConnTypeNum, enumVal))
            {
                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Validates PrimaryRack on each change. The designer limits the editor to 0 through 2.
        /// </summary>
        private void spinEditorPrimRack_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (initialization)
                return;

            GetCurrentObject();

            if (device == null)
                return;

            if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_TCP_S7).PrimaryRack, e.NewValue.ToString()))
            {
                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }


        /// <summary>
        /// Validates PrimarySlot on each change. The designer limits the primary editor to 0
        /// through 10.
        /// </summary>
        private void spinEditorPrimSlot_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (initialization)
                return;

            GetCurrentObject();

            if (device == null)
                return;

            if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_TCP_S7).PrimarySlot, e.NewValue.ToString()))
            {
                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Checks the high half of the subnet ID as it is typed. The new left text is joined with
        /// the current right text and parsed as hex. Example: "0012" and "0034" give "00120034",
        /// that is 0x00120034 = 1179700, which is validated as PrimarySubnetIDNum. Text that parses
        /// but is not exactly 8 characters long is accepted without validation, so partial typing
        /// is allowed. Text that does not parse, including an empty result, and any exception
        /// cancel the change.
        /// </summary>
        private void txtPrimSubnetIdLeftPart_TextChanging(object sender, TextChangingEventArgs e)
        {
            //Check if the new value is a valid hexadecimal number
            string valString;

            try
            {
                if (initialization) return;

                valString = string.Format("{0}{1}", e.NewValue, txtPrimSubnetIdRightPart.Text);
                if (UInt32.TryParse(valString, NumberStyles.HexNumber, null, out var val))
                {   // Was able to convert, now see if it is the right length
                    // The device is checked only once the joined text is exactly 8 characters
                    // long, which is when both halves hold four digits.
                    if (valString.Length == 8)
                    {
                        GetCurrentObject();
                        if (device != null)
                        {
                            if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_TCP_S7).PrimarySubnetIDNum, val))
                            {   // Was not able to set it because it was invalid (e.g. out of range), notify and cancel this operation until valid
                                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                                e.Cancel = true;
                            }
                            else
                            {
                                e.Cancel = false;
                            }
                        }
                        else
                        {
                            // There's no device to set the value to, this should never happen
                            e.Cancel = true;
                        }
                    }
                }
                else
                {
                    // Could not convert the text to hexadecimal text
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Mirror of the left-part handler: the current left text comes first and the new right
        /// text second, so the two halves keep the same order.
        /// </summary>
        private void txtPrimSubnetIdRightPart_TextChanging(object sender, TextChangingEventArgs e)
        {
            //Check if the new value is a valid hexadecimal number
            String valString;

            try
            {
                if (initialization) return;

                valString = string.Format("{0}{1}", txtPrimSubnetIdLeftPart.Text, e.NewValue);
                if (UInt32.TryParse(valString, NumberStyles.HexNumber, null, out UInt32 val))
                {   // Was able to convert, now see if it is the right length
                    if (valString.Length == 8)
                    {
                        GetCurrentObject();
                        if (device != null)
                        {
                            if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_TCP_S7).PrimarySubnetIDNum, val))
                            {   // Was not able to set it because it was invalid (e.g. out of range), notify and cancel this operation until valid
                                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                                e.Cancel = true;
                            }
                            else
                            {
                                e.Cancel = false;
                            }
                        }
                        else
                        {
                            // There's no device to set the value to, this should never happen
                            e.Cancel = true;
                        }
                    }
                }
                else
                {
                    // Could not convert the text to hexadecimal text
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Validates PrimaryStation. The designer limits the editor to 0 through 126. The control
        /// is enabled only for non-IP subnet types.
        /// </summary>
        private void spinEditorPrimMPI_PB_Address_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (initialization)
                return;

            GetCurrentObject();

            if (device == null)
                return;

            if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_TCP_S7).PrimaryStation, e.NewValue.ToString()))
            {
                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }

        #endregion
        #region For the Back Gui Elements

        /// <summary>
        /// Unlike the primary address handler, this has no early return for an unchanged value, so
        /// each Validating event on this box runs ValidatePropertyValue.
        /// </summary>
        private void txtBackDestIPAddress_Validating(object sender, CancelEventArgs e)
        {
            if (initialization)
                return;

            GetCurrentObject();

            if (device == null)
                return;

            if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_TCP_S7).BackupIPAddr, txtBackDestIPAddr.Text))
            {
                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Validates BackupSrcIPAddr on each Validating event, with no unchanged-value skip.
        /// </summary>
        private void txtBackSrcIPAddress_Validating(object sender, CancelEventArgs e)
        {
            if (initialization)
                return;

            GetCurrentObject();

            if (device == null)
                return;

            if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_TCP_S7).BackupSrcIPAddr, txtBackSrcIPAddr.Text))
            {
                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }
        /// <summary>
        /// Same checks as the primary port, applied to BackupPort.
        /// </summary>
        private void spinEditorBackTCPPort_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (initialization)
                return;

            GetCurrentObject();

            if (device == null)
                return;

            if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_TCP_S7).BackupPort, e.NewValue.ToString()))
            {
                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Joins the new high half with the current low half and validates the result as
        /// BackupSubnetIDNum, as the primary handler does. Unlike the primary handler, a null
        /// device after GetCurrentObject leaves Cancel as it was.
        /// </summary>
        private void txtBackSubnetIdLeftPart_TextChanging(object sender, TextChangingEventArgs e)
        {
            //Check if the new value is a valid hexadecimal number
            string valString;

            try
            {
                if (initialization) return;

                valString = string.Format("{0}{1}", e.NewValue, txtBackSubnetIdRightPart.Text);
                if (UInt32.TryParse(valString, NumberStyles.HexNumber, null, out UInt32 val))
                {   // Was able to convert, now see if it is the right length
                    if (valString.Length == 8)
                    {
                        GetCurrentObject();
                        if (device != null)
                        {
                            if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_TCP_S7).BackupSubnetIDNum, val))
                            {   // Was not able to set it because it was invalid (e.g. out of range), notify and cancel this operation until valid
                                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                                e.Cancel = true;
                            }
                            else
                            {
                                e.Cancel = false;
                            }
                        }
                    }
                }
                else
                {
                    // Could not convert the text to hexadecimal text
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Joins the current high half with the new low half and validates it as BackupSubnetIDNum.
        /// Non-hex text or an exception cancels the change.
        /// </summary>
        private void txtBackSubnetIdRightPart_TextChanging(object sender, TextChangingEventArgs e)
        {
            //Check if the new value is a valid hexadecimal number
            string valString;

            try
            {
                if (initialization) return;

                valString = string.Format("{0}{1}", txtBackSubnetIdLeftPart.Text, e.NewValue);
                if (UInt32.TryParse(valString, NumberStyles.HexNumber, null, out UInt32 val))
                {   // Was able to convert, now see if it is the right length
                    if (valString.Length == 8)
                    {
                        GetCurrentObject();
                        if (device != null)
                        {
                            if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_TCP_S7).BackupSubnetIDNum, val))
                            {   // Was not able to set it because it was invalid (e.g. out of range), notify and cancel this operation until valid
                                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                                e.Cancel = true;
                            }
                            else
                            {
                                e.Cancel = false;
                            }
                        }
                    }
                }
                else
                {
                    // Could not convert the text to hexadecimal text
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Validates BackupRack. The designer limits the editor to 0 through 2.
        /// </summary>
        private void spinEditorBackRack_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (initialization)
                return;

            GetCurrentObject();

            if (device == null)
                return;

            if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_TCP_S7).BackupRack, e.NewValue.ToString()))
            {
                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Validates BackupSlot. The designer limits the backup editor to 0 through 20.
        /// </summary>
        private void spinEditorBackSlot_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (initialization)
                return;

            GetCurrentObject();

            if (device == null)
                return;

            if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_TCP_S7).BackupSlot, e.NewValue.ToString()))
            {
                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Validates BackupStation. The designer allows -1 through 126 for the backup editor.
        /// </summary>
        private void spinEditorBackMPI_PB_Address_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (initialization)
                return;

            GetCurrentObject();

            if (device == null)
                return;

            if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_TCP_S7).BackupStation, e.NewValue.ToString()))
            {
                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Converts the selected item's Tag from flag to number by reverse lookup in the same way
        /// as the primary list, and validates the result as BackupConnTypeNum.
        /// </summary>
        private void dropDownListBackConnType_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (initialization)
                return;

            GetCurrentObject();

            if (device == null)
                return;

            if (e.Position < 0)
                return;

            CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t flags = (CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t)Convert.ToInt32(dropDownListBackConnType.Items[e.Position].Tag);
            CS7ADeviceSettings_TCP_S7.ConnType_Num2FlagDictionary.TryGetKey(flags, out CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedNum_t enumVal);
            if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_TCP_S7).BackupConnTypeNum, enumVal))
            {
                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }
        #endregion

        #region For the Screen-Navigation Guis

        /// <summary>
        /// Skips validation when the text equals the stored PrimarySubnetIPAddr, and validates
        /// anything else as that property.
        /// </summary>
        private void txtPrimSubnetIPAddr_Validating(object sender, CancelEventArgs e)
        {
            if (initialization)
                return;

            GetCurrentObject();

            if (device == null)
                return;

            if ((device as CS7ADevice_TCP_S7).PrimarySubnetIPAddr == txtPrimSubnetIPAddr.Text)
                return;

            if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_TCP_S7).PrimarySubnetIPAddr, txtPrimSubnetIPAddr.Text))
            {
                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// After a successful validation it re-runs InitializeSubnetAddressFields, which reads the
        /// flag from the device, to switch between the station and the subnet IP input. A rejected
        /// type leaves the enabled state unchanged.
        /// </summary>
        private void dropDownListPrimSubnetType_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (initialization)
                return;

            GetCurrentObject();

            if (device == null)
                return;

            if (e.Position < 0)
                return;

            // The Tag is the subnet flag stored as an int by the constructor; the reverse lookup
            // turns it into the number value that PrimarySubnetTypeNum takes.
            CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t flags = (CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t)Convert.ToInt32(dropDownListPrimSubnetType.Items[e.Position].Tag);
            CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedNum_t enumVal;
            CS7ADevice_TCP_S7.SubnetType_Num2FlagDictionary.TryGetKey(flags, out enumVal);
            if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_TCP_S7).PrimarySubnetTypeNum, enumVal))
            {
                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                e.Cancel = true;
            }
            else
            {
                InitializeSubnetAddressFields(false);
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Skips validation when the text equals BackupSubnetIPAddr. After a successful validation
        /// it refreshes the enabled state of the backup address fields.
        /// </summary>
        private void txtBackSubnetIPAddr_Validating(object sender, CancelEventArgs e)
        {
            if (initialization)
                return;

            GetCurrentObject();

            if (device == null)
                return;

            if ((device as CS7ADevice_TCP_S7).BackupSubnetIPAddr == txtBackSubnetIPAddr.Text)
                return;

            if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_TCP_S7).BackupSubnetIPAddr, txtBackSubnetIPAddr.Text))
            {
                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                e.Cancel = true;
            }
            else
            {
                InitializeSubnetAddressFields(true);
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Backup counterpart of the primary subnet-type handler. On success the backup address
        /// fields are re-enabled to match the device's backup subnet flag.
        /// </summary>
        private void dropDownListBackSubnetType_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {

            if (initialization)
                return;

            GetCurrentObject();

            if (device == null)
                return;

            if (e.Position < 0)
                return;

            CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t flags = (CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t)Convert.ToInt32(dropDownListBackSubnetType.Items[e.Position].Tag);
            CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedNum_t enumVal;
            CS7ADevice_TCP_S7.SubnetType_Num2FlagDictionary.TryGetKey(flags, out enumVal);
            if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_TCP_S7).BackupSubnetTypeNum, enumVal))
            {
                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                e.Cancel = true;
            }
            else
            {
                InitializeSubnetAddressFields(true);
                e.Cancel = false;
            }
        }
        #endregion

        #region For TCPPlaybook and General Timesynchronisation

        /// <summary>
        /// Only Checked maps to 1. Unchecked and Indeterminate both map to 0, the reverse of the
        /// load in Initialize, where only 1 ticks the box.
        /// </summary>
        private void cbTimeSyncJN_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            if (initialization)
                return;

            GetCurrentObject();

            if (device == null)
                return;

            short val = args.NewValue == CheckState.Checked ? (short)1 : (short)0;
            if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_TCP_S7).TimeSyncNum, (short)val))
            {
                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                args.Cancel = true;
            }
            else
            {
                args.Cancel = false;
            }

        }

        /// <summary>
        /// The argument is cast to ValueChangingEventArgs to read the new time. Only hour and
        /// minute count: 10:15 gives 10 * 60 + 15 = 615 minutes, and seconds are dropped. The
        /// largest value, 23:59, gives 1439, which fits in a short.
        /// </summary>
        private void timePickerSyncTimeStart_ValueChanging(object sender, CancelEventArgs e)
        {
            if (initialization)
                return;

            GetCurrentObject();

            if (device == null)
                return;
            
            DateTime test = (DateTime)((ValueChangingEventArgs)e).NewValue;
            short val = (short)(test.Hour * 60+test.Minute);
            if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_TCP_S7).TimeSyncStartNum, (short)val))
            {
                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }

        }

        /// <summary>
        /// The decimal from the editor is converted to Int16 before validation. The designer limits
        /// the editor to 1 through 96, which fits in a short.
        /// </summary>
        private void spinEditorTimeSyncInterval_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (initialization)
                return;

            GetCurrentObject();

            if (device == null)
                return;

            short val = Convert.ToInt16(e.NewValue);
            if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_TCP_S7).TimeSyncInterval, (Int16)val))
            {
                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }
        #endregion
        #endregion

    }
}
