/*
 * Edits an S7 TCP alarm channel and its devices, on top of the symbol-channel form it derives
 * from. The constructor fills the connection type list and registers help keys. Initialize copies
 * the channel's settings into the controls, builds three device column groups, sets column
 * visibility for the connection type and adds one row per device. User edits pass through
 * Changing, Validating and EndEdit handlers, which call ValidatePropertyValue and show the
 * parent's error message on rejection. The PropertyValueChanged overrides copy later changes back
 * into controls and cells, with the shared initialization flag turning validation off during these
 * writes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;

using BriraVan;
using EvraBex;

using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Data;
using ICSErrorLogger;

using S7AClassLibrary;
using S7AUserinterface.ChannelForms;




namespace Userinterface
{
    /// <summary>
    /// Channel settings form for S7 TCP/IP alarm channels. It edits the channel's timeout,
    /// connection type, alarm ID format and project path, and lists each device's primary, backup
    /// and S7-400H settings in the device grid.
    /// </summary>
    public class CFormChanCfg_TCP_S7_Alarm : CFormChanCfg_Symb
    {
        #region Constants
        #region Device Columns
        /// <summary>
        /// CN_ constants are the column Name values. They are used as cell indexers in
        /// SetSpecificDeviceProperties and Device_PropertyValueChanged, and as case labels in every
        /// grid handler below. A new column needs its CN_ name set in AddCommonTCPColumsToGridView
        /// and handled in each of these places, or its cells are never filled or validated.
        /// </summary>
        private const string CN_DEV_PRIM_IP_ADDR = "Prim_IP_Addr";
        /// <summary>
        /// Primary and backup columns share header texts, so cells are always addressed by the
        /// unique CN_ name, never by the header.
        /// </summary>
        private const string HT_DEV_PRIM_IP_ADDR = "Dest. IP-Addr.";
        /// <summary>
        /// The source address cells are checked only in gridViewDevices_CellEndEdit. The
        /// value-changing handler has no case for them.
        /// </summary>
        private const string CN_DEV_PRIM_SRC_IP_ADDR = "Prim_Src_IP_Addr";
        private const string HT_DEV_PRIM_SRC_IP_ADDR = "Src. IP-Addr.";
        /// <summary>
        /// Port cells sit in a decimal column with no maximum set here. The device's
        /// ValidatePropertyValue is the only upper bound this form applies.
        /// </summary>
        private const string CN_DEV_PRIM_PORT = "Prim_Port";
        private const string HT_DEV_PRIM_PORT = "TCP Port";
        /// <summary>
        /// Rack and slot are whole numbers from 0 upward, as the column setup gives them no decimal
        /// places.
        /// </summary>
        private const string CN_DEV_PRIM_RACK = "Prim_Rack";
        private const string HT_DEV_PRIM_RACK = "Rack";
        private const string CN_DEV_PRIM_SLOT = "Prim_Slot";
        private const string HT_DEV_PRIM_SLOT = "Slot";
        /// <summary>
        /// This name has no Prim_ prefix, unlike most primary columns, but it is still unique.
        /// There is no backup PLC type column.
        /// </summary>
        private const string CN_DEV_PRIM_PLC_TYPE = "PLC_Type";
        private const string HT_DEV_PRIM_PLC_TYPE = "PLC Type";
        /// <summary>
        /// The connection resource column is visible only when the channel's connection type is
        /// PROJ.
        /// </summary>
        private const string CN_DEV_PRIM_CONN_RES = "Conn_Res";
        private const string HT_DEV_PRIM_CONN_RES = "Con. Res.";
        /// <summary>
        /// The subnet ID, MPI/PB address and connection type columns, primary and backup, are
        /// visible only for ROUTED channels.
        /// </summary>
        private const string CN_DEV_PRIM_SUBNET_ID = "SubnetID";
        private const string HT_DEV_PRIM_SUBNET_ID = "Subnet ID";
        /// <summary>
        /// The MPI/PB address is limited to 0 through 126 by its decimal column.
        /// </summary>
        private const string CN_DEV_PRIM_STATION = "MPI_PB_Addr";
        private const string HT_DEV_PRIM_STATION = "MPI/PB Addr.";
        /// <summary>
        /// The connection type cell shows the name of the device's PrimaryConnTypeFlag, looked up
        /// in ConnType_Name2FlagDictionary.
        /// </summary>
        private const string CN_DEV_PRIM_CONN_TYPE = "ConnType";
        private const string HT_DEV_PRIM_CONN_TYPE = "Conn. Type";

        /// <summary>
        /// Backup column names repeat the primary names with a Back_ prefix. Only the group header
        /// "S7 TCP/IP Backup" tells the user which set a column belongs to.
        /// </summary>
        private const string CN_DEV_BACK_IP_ADDR = "Back_IP_Addr";
        private const string HT_DEV_BACK_IP_ADDR = "Dest. IP-Addr.";
        /// <summary>
        /// Like its primary twin, this source address is validated only when editing ends.
        /// </summary>
        private const string CN_DEV_BACK_SRC_IP_ADDR = "Back_Src_IP_Addr";
        private const string HT_DEV_BACK_SRC_IP_ADDR = "Src. IP-Addr.";
        /// <summary>
        /// The backup port is validated on every value change, and a rejected value cancels the
        /// change.
        /// </summary>
        private const string CN_DEV_BACK_PORT = "Back_Port";
        private const string HT_DEV_BACK_PORT = "TCP Port";
        /// <summary>
        /// Backup rack rejections cancel the change, while backup slot rejections write the
        /// device's current value back into the cell.
        /// </summary>
        private const string CN_DEV_BACK_RACK = "Back_Rack";
        private const string HT_DEV_BACK_RACK = "Rack";
        private const string CN_DEV_BACK_SLOT = "Back_Slot";
        private const string HT_DEV_BACK_SLOT = "Slot";
        /// <summary>
        /// This check box column shows and validates the device's AutoSwitchBack value.
        /// </summary>
        private const string CN_DEV_BACK_ASB2PRIM = "Back_Auto_Switch2Prim";
        /// <summary>
        /// The line break makes the header wrap onto two lines.
        /// </summary>
        private const string HT_DEV_BACK_ASB2PRIM = "Autom.\nSwitch Back";
        /// <summary>
        /// Formatted like the primary subnet ID, as two 4-digit hex halves joined by a dash.
        /// </summary>
        private const string CN_DEV_BACK_SUBNET_ID = "Back_SubnetID";
        private const string HT_DEV_BACK_SUBNET_ID = "Subnet ID";
        /// <summary>
        /// The value-changing handler validates this cell against BackupStation.
        /// </summary>
        private const string CN_DEV_BACK_STATION = "Back_MPI_PB_Addr";
        private const string HT_DEV_BACK_STATION = "MPI/PB Addr.";
        /// <summary>
        /// Filled from BackupConnTypeFlag when editing starts, and validated as BackupConnTypeNum
        /// when the selection changes.
        /// </summary>
        private const string CN_DEV_BACK_CONN_TYPE = "Back_ConnType";
        private const string HT_DEV_BACK_CONN_TYPE = "Conn. Type";
        /// <summary>
        /// Bound to the device's H_Series value and placed in the third column group, not in the
        /// backup group.
        /// </summary>
        private const string CN_DEV_BACK_CON2MASTER = "Back_Auto_Connect2Master";
        private const string HT_DEV_BACK_CON2MASTER = "Connect to Master";
        /// <summary>
        /// Bound to H_SeriesASB. Its header text differs from the backup auto-switch column's, so
        /// the two columns can be told apart.
        /// </summary>
        private const string CN_DEV_BACK_ASB2MASTER = "Back_Auto_Switch2Master";
        private const string HT_DEV_BACK_ASB2MASTER = "Switch Back to Master";
        #endregion
        #endregion


        #region Fields
        #region UI Fields
        #region Device List View Control Fields
        // - S7 TCP/IP Primary settings
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S7_TCP_IP_PrimIPAddr;
        /// <summary>
        /// Each column field is created in AddCommonTCPColumsToGridView. The ShowHide methods use
        /// these fields directly to toggle IsVisible.
        /// </summary>
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr;
        /// <summary>
        /// A decimal column with DecimalPlaces 0, so the grid edits it with a spin editor. The
        /// value-changing handler finds this column's name through GridSpinEditor.
        /// </summary>
        private GridViewDecimalColumn gridViewDecimalColumnDev_S7_TCP_IP_PrimPort;
        private GridViewDecimalColumn gridViewDecimalColumnDev_S7_TCP_IP_PrimRack;
        private GridViewDecimalColumn gridViewDecimalColumnDev_S7_TCP_IP_PrimSlot;
        /// <summary>
        /// This combo column gets no item list when it is created. gridViewDevices_CellBeginEdit
        /// fills the editor from PLCType_Name2FlagDictionary each time a cell starts editing.
        /// </summary>
        private GridViewComboBoxColumn gridViewComboBoxColumnDev_S7_TCP_IP_PLCType;
        /// <summary>
        /// A text column, because the resource ID is stored on the device as the edited text.
        /// </summary>
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S7_TCP_IP_ConnRes;
        /// <summary>
        /// A text column rather than a decimal one, since the 32-bit subnet ID is shown as
        /// "XXXX-XXXX" and parsed back by CheckValidSubnetID.
        /// </summary>
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S7_TCP_IP_PrimSubnetID;
        /// <summary>
        /// Visible only for ROUTED channels, together with the subnet ID and connection type
        /// columns.
        /// </summary>
        private GridViewDecimalColumn gridViewDecimalColumnDev_S7_TCP_IP_PrimStation;
        /// <summary>
        /// Like the other combo columns, its editor items are added in
        /// gridViewDevices_CellBeginEdit, not when the column is created.
        /// </summary>
        private GridViewComboBoxColumn gridViewComboBoxColumnDev_S7_TCP_IP_PrimConnType;

        // - S7 TCP/IP Backup settings
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S7_TCP_IP_BackIPAddr;
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S7_TCP_IP_BackSrcIPAddr;
        /// <summary>
        /// Mirrors the primary port column: minimum 0, no decimals and no maximum.
        /// </summary>
        private GridViewDecimalColumn gridViewDecimalColumnDev_S7_TCP_IP_BackPort;
        private GridViewDecimalColumn gridViewDecimalColumnDev_S7_TCP_IP_BackRack;
        private GridViewDecimalColumn gridViewDecimalColumnDev_S7_TCP_IP_BackSlot;
        /// <summary>
        /// Hidden and shown together with the primary subnet ID column.
        /// </summary>
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S7_TCP_IP_BackSubnetID;
        private GridViewDecimalColumn gridViewDecimalColumnDev_S7_TCP_IP_BackStation;
        private GridViewComboBoxColumn gridViewComboBoxColumnDev_S7_TCP_IP_BackConnType;
        /// <summary>
        /// Check box column. Its value changes arrive through RadCheckBoxEditor in
        /// gridViewDevices_ValueChanging.
        /// </summary>
        private GridViewCheckBoxColumn gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack;

        // - S7 TCP/IP S4-400H settings
        private GridViewCheckBoxColumn gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoConnect2Master;
        /// <summary>
        /// Hidden and shown together with the PLC type column and the connect-to-master check box.
        /// </summary>
        private GridViewCheckBoxColumn gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack2Master;

        #endregion

        RadLabel lblTimeout;
        RadLabel lblConnType;
        /// <summary>
        /// The designer gives this editor a range, an increment and a start value of 1000.
        /// Initialize overwrites the value with the channel's TmoTCP.
        /// </summary>
        RadSpinEditor spinEditorTimeout;
        /// <summary>
        /// Items are added in the CFormMain constructor and are selected by text through
        /// SelectedValue.
        /// </summary>
        RadDropDownList dropDownListConnType;
        /// <summary>
        /// This group box is the help container for this form's controls and is added to the list
        /// returned by GetAllGroupBoxesOfForm.
        /// </summary>
        RadGroupBox gbSpecificSettings;
        RadButton btnBrowseStep7Project;
        RadTextBox txtStep7ProjectPath;
        RadLabel lblStep7ProjectPath;
        OpenFileDialog openFileDialog1;
        /// <summary>
        /// The panel holds the decimal and hex radio buttons, so the two act as one choice. It also
        /// shares the DISPLAY_ALARM_ID_AS help key with its label.
        /// </summary>
        RadPanel pnlAlarmIDAs;
        RadLabel lblAlarmIDAsNumber;
        RadRadioButton radioButtonAlarmIDHex;
        RadRadioButton radioButtonAlarmIDDec;
        RadLabel lblAlarmIDAs;
        /// <summary>
        /// Placed inside the statistics collapsible panel by InitializeComponent. It receives only
        /// the ReadStatistics requests passed on by ProcessStatisticsObject.
        /// </summary>
        CS7AUserControlChanStat_TCP_S7_Alarm userControlChanStat_S7_TCP_Alarm;
        #endregion



        #endregion Fields
        S7AClassLibrary.EConnTypeTCPNum_t connType = EConnTypeTCPNum_t.OP;

        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Constructors
        /// <summary>
        /// Builds only the designer controls. The connection type drop-down stays empty and no help
        /// controls are registered.
        /// </summary>
        public CFormChanCfg_TCP_S7_Alarm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The same help topic suffix is used for this form and for its statistics control.
        /// </summary>
        public CFormChanCfg_TCP_S7_Alarm(CFormMain parent)
            : base(parent)
        {
            // Must run before the loop below, which fills dropDownListConnType created here.
            InitializeComponent();

            // Item text is the dictionary key, and the enum value is kept as an int in Tag.
            // Initialize and the change handlers select items by this text.
            foreach (KeyValuePair<string, EConnTypeTCPNum_t> cwKVP in CS7AChannel_TCP_S7_Alarm.ConnTypeName2EnumDictionary)
            {
                RadListDataItem radListDataItem = new RadListDataItem();

                radListDataItem.Text = cwKVP.Key;
                // The handlers in this form map items back to enum values through their Text, not
                // through this Tag.
                radListDataItem.Tag = (int)cwKVP.Value;

                dropDownListConnType.Items.Add(radListDataItem);
            }

            // AddHelpControls prefixes this suffix with "Channel_" for the form's own controls.
            string helpContainerTopic = "S7_TCP_Alarms";
            // Uses gbSpecificSettings and its child controls, so it can only run after
            // InitializeComponent.
            AddHelpControls(helpContainerTopic);
            // The statistics control registers its own help with the same suffix, so form and
            // statistics share a help topic family.
            userControlChanStat_S7_TCP_Alarm.AddHelpControls(helpContainerTopic);
        }
        #endregion


        #region Events
        /// <summary>
        /// Raised only from dropDownListConnType_SelectedIndexChanged while initialization is
        /// false, so filling the form in Initialize never raises it.
        /// </summary>
        public event S7_Alarm_ConnectionTypeChangedEventHandler ConnectionTypeChanged;

        #endregion Events


        #region Methods - Handling device objects
        /// <summary>
        /// The channel read below is used only after base.Initialize has run with channelID. Each
        /// read casts it to CS7AChannel_TCP_S7_Alarm.
        /// </summary>
        public override void Initialize(uint channelID, RadTreeNode objectTreeViewNode)
        {
            try
            {
                base.Initialize(channelID, objectTreeViewNode);

                // Set after the base call so that filling the controls below does not run the
                // ValueChanging and SelectedIndexChanging validation or raise
                // ConnectionTypeChanged. The finally block clears it again even when an exception
                // is caught.
                initialization = true;


                #region Common Settings
                // - Timeout
                spinEditorTimeout.Value = (decimal)(channel as CS7AChannel_TCP_S7_Alarm).TmoTCP;

                // - Connection Type
                if (CS7AChannel_TCP_S7_Alarm.ConnTypeName2EnumDictionary.TryGetKey((channel as CS7AChannel_TCP_S7_Alarm).ConnTypeTCPNum, out string cwConnType))
                {
                    // When the channel's value has no name in the dictionary, the drop-down keeps
                    // whatever it showed before.
                    dropDownListConnType.SelectedValue = cwConnType;
                }

                // - Show alarm ID's as Dec or Hex
                if ((channel as CS7AChannel_TCP_S7_Alarm).TCPS7AlarmIDFormatNum == 1)
                {
                    // A stored format of 1 selects hex; any other value selects decimal. For
                    // example, a stored 2 shows the decimal button, which is also what the decimal
                    // handler checks with its ">= 1" test.
                    radioButtonAlarmIDHex.CheckState = System.Windows.Forms.CheckState.Checked;
                }
                else
                {
                    // Because initialization is true, the ToggleStateChanging handlers return at
                    // once and no validation runs for this programmatic selection.
                    radioButtonAlarmIDDec.CheckState = System.Windows.Forms.CheckState.Checked;
                }

                // - STE7 Project Path
                txtStep7ProjectPath.Text = (channel as CS7AChannel_TCP_S7_Alarm).TCPStep7ProjectPath;
                #endregion
		
                // The columns are created first, then hidden or shown for the channel's connection
                // type. Both must happen before rows are added.
                AddCommonTCPColumsToGridView();
                ShowHideConnectionTypeSpecificColumns();

                // Each device is cast to CS7ADevice_TCP_S7_Alarm. A device of another type throws,
                // the catch below logs it, and the remaining devices are not listed.
                gridViewDevices.Rows.Clear();
                foreach (CICSDrvDevice device in channel.DeviceList)
                {
                    CS7ADevice_TCP_S7_Alarm d = (CS7ADevice_TCP_S7_Alarm)device;
                    GridViewRowInfo dataRow = this.InitializeChildObjectRow(d);

                    // Rows are added in the order of channel.DeviceList.
                    // Device_PropertyValueChanged later finds them by Tag, not by position.
                    gridViewDevices.Rows.Add(dataRow);
                }
            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, so the form stays open, possibly only
                // partly filled.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
            finally
            {
                // This sets the flag to false rather than restoring an earlier value. The
                // PropertyValueChanged handlers instead restore whatever value they found, using
                // ourStack.
                initialization = false;
            }
        }

        /// <summary>
        /// Only channel status requests are passed to the statistics control; all other request
        /// types are ignored.
        /// </summary>
        public override void ProcessStatisticsObject(CICSDrvObjectBase s7aObject, CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
        {
            if (requestType == CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.ReadStatistics)
            {
                // The object and request type are forwarded unchanged. The statistics control does
                // the rest of the work.
                userControlChanStat_S7_TCP_Alarm.ProcessStatisticsObject(s7aObject, requestType);
            }
        }

        // - Control Handling
        public override void GetAllGroupBoxesOfForm(ref List<RadGroupBox> groupBoxes)
        {
            // The base form's group boxes come first, then this form's specific settings box when
            // it exists.
            base.GetAllGroupBoxesOfForm(ref groupBoxes);

            // Only a non-null group box is added, so callers get the base boxes even if this one
            // has not been created.
            if (gbSpecificSettings != null)
                groupBoxes.Add(gbSpecificSettings);
        }

        /// <summary>
        /// Registers the specific settings box as a help container and maps each control to its
        /// help key. Label, control and browse button share a key.
        /// </summary>
        protected void AddHelpControls(string topicPostfix)
        {

            // With the suffix "S7_TCP_Alarms" passed by the constructor, the container topic
            // becomes "Channel_S7_TCP_Alarms".
            string helpContainerTopic = "Channel_" + topicPostfix;
            // Registering the group box as a container gives every control in it this topic. The
            // dictionary below then adds a key per control.
            CHelpHandler.AddHelpContainerControl(gbSpecificSettings, helpContainerTopic);

            // Label and input share a key, so help from either one opens the same entry. The path
            // text box, its label and the browse button all map to STEP7_PROJECT_PATH.
            CHelpHandler.AddHelpControls(helpContainerTopic, new Dictionary<Control, string>() 
            { 
                { spinEditorTimeout, "TIMEOUT" }, { lblTimeout, "TIMEOUT" },
                { dropDownListConnType, "CONNECTION_TYPE" }, { lblConnType, "CONNECTION_TYPE" },
                { pnlAlarmIDAs, "DISPLAY_ALARM_ID_AS" }, { lblAlarmIDAs, "DISPLAY_ALARM_ID_AS" },
                { txtStep7ProjectPath, "STEP7_PROJECT_PATH" }, { lblStep7ProjectPath, "STEP7_PROJECT_PATH" },
                { btnBrowseStep7Project, "STEP7_PROJECT_PATH" }
            });
        }
        #endregion

        #region Methods - PropertyValueChanged
        /// <summary>
        /// Returns true in every case. Channel properties the base form does not handle are
        /// mirrored into the timeout and connection type controls.
        /// </summary>
        protected override bool Channel_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // When the base form handles the property, this method returns at once without
            // touching ourStack or initialization.
            if (base.Channel_PropertyValueChanged(sender, e) == true)
                return true;
            else
            {
                // - remember and set initialization state
                ourStack.Push(initialization);
                // Setting spinEditorTimeout.Value or SelectedValue below would otherwise run the
                // ValueChanging and SelectedIndexChanging validation and, through
                // SelectedIndexChanged, raise ConnectionTypeChanged.
                initialization = true;

                // - Edit Common TCP device properties
                if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (channel as CS7AChannel_TCP_S7_Alarm).TmoTCP))
                {
                    // TmoTCP is converted to decimal because the spin editor's Value is a decimal.
                    spinEditorTimeout.Value = Convert.ToDecimal((channel as CS7AChannel_TCP_S7_Alarm).TmoTCP);
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (channel as CS7AChannel_TCP_S7_Alarm).ConnTypeTCPNum))
                {
                    // Only TmoTCP and ConnTypeTCPNum are mirrored. Other channel properties change
                    // nothing here, apart from the stack push and pop.
                    if (CS7AChannel_TCP_S7_Alarm.ConnTypeName2EnumDictionary.TryGetKey((channel as CS7AChannel_TCP_S7_Alarm).ConnTypeTCPNum, out string cwPLCType))
                    {
                        // Selecting by name keeps this in step with the drop-down items, whose
                        // Text is the dictionary key.
                        dropDownListConnType.SelectedValue = cwPLCType;
                    }
                }

                // - Restore old initialization state
                initialization = (bool)ourStack.Pop();
                // Each Push above is paired with this Pop, so a handler nested inside another
                // restores the state it found, not simply false.
                return true;
            }
        }

        /// <summary>
        /// The base form handles its own device properties first. Every other shown property is
        /// copied into the matching cell of the device's row.
        /// </summary>
        protected override bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // - check, if device is base device
            if (base.Device_PropertyValueChanged(sender, e) == true)
                return true;

            // - remember and set initialization state
            ourStack.Push(initialization);
            // Cell writes below would otherwise fire gridViewDevices_ValueChanging, which skips
            // all validation while this flag is set.
            initialization = true;

            // The device is looked up by the object ID carried in the event.
            CS7ADevice_TCP_S7_Alarm device = CFormMain.GetObjectByIDStatic(e.ObjectID) as CS7ADevice_TCP_S7_Alarm;
            // If GetObjectByIDStatic returns something that is not a CS7ADevice_TCP_S7_Alarm,
            // device is null and only rows with a null Tag could match.
            GridViewRowInfo dataRow = null;

            // - search row with matching object
            foreach (GridViewRowInfo dvc in gridViewDevices.Rows)
            {
                // Rows are matched by reference to the device object stored in their Tag. When no
                // row matches, nothing is updated, but the saved initialization state is still
                // restored.
                if (dvc.Tag == device)
                {
                    dataRow = dvc;
                    break;
                }
            }

            // Properties not named in the chain below leave the row unchanged.
            if (dataRow != null)
            {
                // - Primary S7 settings
                if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.PrimaryIPAddr))
                {
                    // The chain compares the event's property name with names taken from property
                    // expressions, so renaming a device property keeps these checks in step.
                    dataRow.Cells[CN_DEV_PRIM_IP_ADDR].Value = device.PrimaryIPAddr;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.PrimarySrcIPAddr))
                {
                    dataRow.Cells[CN_DEV_PRIM_SRC_IP_ADDR].Value = device.PrimarySrcIPAddr;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.PrimaryPort))
                {
                    // Written straight into the decimal port cell without conversion.
                    dataRow.Cells[CN_DEV_PRIM_PORT].Value = device.PrimaryPort;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.PrimaryPLCTypeNum))
                {
                    // The event names the Num property, while the cell shows the name found for
                    // the Flag value. When no name exists, the cell keeps its old text.
                    if (CS7ADevice_TCP_S7.PLCType_Name2FlagDictionary.TryGetKey(device.PrimaryPLCTypeFlag, out string cwPLCType))
                    {
                        dataRow.Cells[CN_DEV_PRIM_PLC_TYPE].Value = cwPLCType;
                    }
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.PrimaryRack))
                {
                    dataRow.Cells[CN_DEV_PRIM_RACK].Value = device.PrimaryRack;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.PrimarySlot))
                {
                    dataRow.Cells[CN_DEV_PRIM_SLOT].Value = device.PrimarySlot;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.PrimaryResID))
                {
                    // The resource ID string goes into a text cell as it is.
                    dataRow.Cells[CN_DEV_PRIM_CONN_RES].Value = device.PrimaryResID;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.PrimarySubnetIDNum))
                {
                    // Shows the 32-bit subnet ID as two 4-digit hex halves, high word first. For
                    // example, 0x0012ABCD becomes "0012-ABCD". A value below 0x10000 shows "0000"
                    // as its first half.
                    dataRow.Cells[CN_DEV_PRIM_SUBNET_ID].Value = String.Format("{0:X4}-{1:X4}",
                        (device.PrimarySubnetIDNum >> 16), (device.PrimarySubnetIDNum & 0xFFFF));
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.PrimaryConnTypeNum))
                {
                    // Like the PLC type, the event names the Num property but the cell shows the
                    // name found for PrimaryConnTypeFlag. An unknown flag leaves the old text.
                    if (CS7ADevice_TCP_S7.ConnType_Name2FlagDictionary.TryGetKey(device.PrimaryConnTypeFlag, out string cwConnType))
                    {
                        dataRow.Cells[CN_DEV_PRIM_CONN_TYPE].Value = cwConnType;
                    }
                }

                // - Backup S7 settings
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.BackupIPAddr))
                {
                    // Backup cells are updated in the same way as the matching primary cells
                    // above.
                    dataRow.Cells[CN_DEV_BACK_IP_ADDR].Value = device.BackupIPAddr;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.BackupSrcIPAddr))
                {
                    dataRow.Cells[CN_DEV_BACK_SRC_IP_ADDR].Value = device.BackupSrcIPAddr;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.BackupPort))
                {
                    dataRow.Cells[CN_DEV_BACK_PORT].Value = device.BackupPort;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.BackupRack))
                {
                    dataRow.Cells[CN_DEV_BACK_RACK].Value = device.BackupRack;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.BackupSlot))
                {
                    dataRow.Cells[CN_DEV_BACK_SLOT].Value = device.BackupSlot;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.AutoSwitchBack))
                {
                    // Both redundancy flags and the S7-400H flags are shown in check box columns.
                    dataRow.Cells[CN_DEV_BACK_ASB2PRIM].Value = device.AutoSwitchBack;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.H_SeriesASB))
                {
                    // H_SeriesASB goes to the switch-back-to-master column, while H_Series below
                    // goes to the connect-to-master column.
                    dataRow.Cells[CN_DEV_BACK_ASB2MASTER].Value = device.H_SeriesASB;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.H_Series))
                {
                    dataRow.Cells[CN_DEV_BACK_CON2MASTER].Value = device.H_Series;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.BackupSubnetIDNum))
                {
                    // Same formatting as the primary subnet ID. For example, 0x00010002 becomes
                    // "0001-0002".
                    dataRow.Cells[CN_DEV_BACK_SUBNET_ID].Value = String.Format("{0:X4}-{1:X4}",
                        (device.BackupSubnetIDNum >> 16), (device.BackupSubnetIDNum & 0xFFFF));
                }
            }

            // - Restore old initialization state
            initialization = (bool)ourStack.Pop();
            // Returns true whether or not a row or a property matched.
            return true;
        }
        #endregion


        /// <summary>
        /// Fills the device's row from the device when the list is built; later changes come in
        /// through Device_PropertyValueChanged.
        /// </summary>
        protected override void SetSpecificDeviceProperties(GridViewRowInfo deviceRow, CS7ADevice device)
        {
            // A device of another type leaves the row as the base form filled it.
            CS7ADevice_TCP_S7_Alarm d = device as CS7ADevice_TCP_S7_Alarm;
            if (d == null)
                return;
            deviceRow.Cells[CN_DEV_PRIM_IP_ADDR].Value = d.PrimaryIPAddr;
            deviceRow.Cells[CN_DEV_PRIM_SRC_IP_ADDR].Value = d.PrimarySrcIPAddr;
            deviceRow.Cells[CN_DEV_PRIM_PORT].Value = d.PrimaryPort;
            deviceRow.Cells[CN_DEV_PRIM_RACK].Value = d.PrimaryRack;
            deviceRow.Cells[CN_DEV_PRIM_SLOT].Value = d.PrimarySlot;
            deviceRow.Cells[CN_DEV_PRIM_CONN_RES].Value = d.PrimaryResID;
            // The high 16 bits come first. For example, 0x00FF1234 gives "00FF" and "1234", so the
            // cell shows "00FF-1234".
            deviceRow.Cells[CN_DEV_PRIM_SUBNET_ID].Value = String.Format("{0:X4}-{1:X4}", (d.PrimarySubnetIDNum >> 16), (d.PrimarySubnetIDNum & 0xFFFF));
            deviceRow.Cells[CN_DEV_BACK_IP_ADDR].Value = d.BackupIPAddr;
            deviceRow.Cells[CN_DEV_BACK_SRC_IP_ADDR].Value = d.BackupSrcIPAddr;
            deviceRow.Cells[CN_DEV_BACK_PORT].Value = d.BackupPort;
            deviceRow.Cells[CN_DEV_BACK_RACK].Value = d.BackupRack;
            deviceRow.Cells[CN_DEV_BACK_SLOT].Value = d.BackupSlot;
            deviceRow.Cells[CN_DEV_BACK_SUBNET_ID].Value = String.Format("{0:X4}-{1:X4}", (d.BackupSubnetIDNum >> 16), (d.BackupSubnetIDNum & 0xFFFF));
            // The redundancy and S7-400H values go into check box cells.
            deviceRow.Cells[CN_DEV_BACK_ASB2PRIM].Value = d.AutoSwitchBack;
            // The connect-to-master column takes H_Series, and the next line puts H_SeriesASB into
            // the switch-back-to-master column.
            deviceRow.Cells[CN_DEV_BACK_CON2MASTER].Value = d.H_Series;
            deviceRow.Cells[CN_DEV_BACK_ASB2MASTER].Value = d.H_SeriesASB;
        }

        #region Methods - Controlling GUI and Form
        /*
         * ChildObject gridView events
         * ########################### */
        protected override void gridViewDevices_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            // Any exception here is logged and the editor is left as it is.
            try
            {
                // Only the PLC type editor gets the SelectedIndexChanging and SelectedIndexChanged
                // handlers attached in this method.
                if (e.Column.Name == CN_DEV_PRIM_PLC_TYPE)
                {

                    GridViewComboBoxColumn column = e.Column as GridViewComboBoxColumn;
                    RadDropDownListEditor editor = e.ActiveEditor as RadDropDownListEditor;

                    // The filter row gets no item list, so its drop-down stays empty. Data rows
                    // have their handlers detached and reattached to avoid duplicate subscriptions
                    // on a reused editor, and their selection is cleared.
                    if (e.Row is GridViewFilteringRowInfo)
                    {
                        (editor.EditorElement as RadDropDownListEditorElement).DataSource = null;
                    }
                    else
                    {
                        (editor.EditorElement as RadDropDownListEditorElement).SelectedIndexChanging -= GridViewDevices_DropDownList_SelectedIndexChanging;
                        (editor.EditorElement as RadDropDownListEditorElement).SelectedIndexChanging += GridViewDevices_DropDownList_SelectedIndexChanging;

                        (editor.EditorElement as RadDropDownListEditorElement).SelectedIndexChanged -= GridViewDevices_DropDownList_SelectedIndexChanged;
                        (editor.EditorElement as RadDropDownListEditorElement).SelectedIndexChanged += GridViewDevices_DropDownList_SelectedIndexChanged;
                        (editor.EditorElement as RadDropDownListEditorElement).SelectedValue = null;
                    }
                }
                else if (e.Column.Name == CN_DEV_PRIM_CONN_TYPE)
                {
		
                    // For the primary connection type, filter rows lose their data source and data
                    // rows lose their selection, as for PLC type, but no handlers are attached
                    // here.
                    GridViewComboBoxColumn column = e.Column as GridViewComboBoxColumn;
                    RadDropDownListEditor editor = e.ActiveEditor as RadDropDownListEditor;
                    if (e.Row is GridViewFilteringRowInfo)
                    {
                        (editor.EditorElement as RadDropDownListEditorElement).DataSource = null;
                    }
                    else
                    {
                        (editor.EditorElement as RadDropDownListEditorElement).SelectedValue = null;
                    }
                }
                else if (e.Column.Name == CN_DEV_BACK_CONN_TYPE)
                {
		
                    // Same treatment as the primary connection type column.
                    GridViewComboBoxColumn column = e.Column as GridViewComboBoxColumn;
                    RadDropDownListEditor editor = e.ActiveEditor as RadDropDownListEditor;
                    if (e.Row is GridViewFilteringRowInfo)
                    {
                        (editor.EditorElement as RadDropDownListEditorElement).DataSource = null;
                    }
                    else
                    {
                        (editor.EditorElement as RadDropDownListEditorElement).SelectedValue = null;
                    }
                }

            }
            catch (Exception ex)
            {
                // Exceptions are logged with the generic error text and are not rethrown.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        protected override void gridViewDevices_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            try
            {
                // The device is taken from the grid's current row, and editing proceeds only for
                // rows whose Tag is a CS7ADevice_TCP_S7. The base handler runs first.
                CS7ADevice_TCP_S7_Alarm device = gridViewDevices.CurrentRow.Tag as CS7ADevice_TCP_S7_Alarm;
                // If the current row holds no alarm device, the base handler is not called either,
                // and the edit goes on without any of the setup below.
                if (device != null)
                {
                    base.gridViewDevices_CellBeginEdit(sender, e);

                    // The columns not listed here get only what the base handler sets up.
                    switch (e.Column.Name)
                    {
                        case (CN_DEV_PRIM_IP_ADDR):
                        case (CN_DEV_PRIM_SRC_IP_ADDR):
                        case (CN_DEV_BACK_IP_ADDR):
                        case (CN_DEV_BACK_SRC_IP_ADDR):
                            // The cast fails quietly when the active editor is not a masked edit
                            // box, and the culture and key handler are then skipped.
                            RadMaskedEditBoxEditor editor = gridViewDevices.ActiveEditor as RadMaskedEditBoxEditor;
                            if (editor != null)
                            {
                                // A fixed culture keeps the IP mask from following the user's
                                // regional settings. The KeyDown handler is removed before it is
                                // added so that an editor reused for another cell never has it
                                // attached twice.
                                editor.MaskTextBox.Culture = new System.Globalization.CultureInfo("en-US");
                                editor.MaskTextBox.KeyDown -= MaskTextBox_KeyDown;
                                editor.MaskTextBox.KeyDown += MaskTextBox_KeyDown;
                            }
                            break;
                        // The PLC type editor is filled here and then set to the name of the
                        // device's PrimaryPLCTypeFlag.
                        case (CN_DEV_PRIM_PLC_TYPE):
                            RadDropDownListEditor editor_OC_MPI_PB = gridViewDevices.ActiveEditor as RadDropDownListEditor;
                            RadDropDownListEditorElement element_OC_MPI_PB = editor_OC_MPI_PB.EditorElement as RadDropDownListEditorElement;
                            // The list items are rebuilt from the dictionary each time editing
                            // starts. The current device value is then selected by its name.
                            foreach (KeyValuePair<string, CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t> cwKVP in CS7ADevice_TCP_S7.PLCType_Name2FlagDictionary)
                            {
                                RadListDataItem radListDataItem = new RadListDataItem();

                                radListDataItem.Text = cwKVP.Key;
                                radListDataItem.Tag = (int)cwKVP.Value;

                                element_OC_MPI_PB.Items.Add(radListDataItem);
                            }
                            string cwPLCType;
                            // The lookup result is not checked. The out value is passed to
                            // SelectedValue as it comes back.
                            CS7ADevice_TCP_S7.PLCType_Name2FlagDictionary.TryGetKey(device.PrimaryPLCTypeFlag, out cwPLCType);
                            element_OC_MPI_PB.SelectedValue = cwPLCType;
                            break;
                        // Same steps as for PLC type, with ConnType_Name2FlagDictionary and the
                        // device's PrimaryConnTypeFlag.
                        case (CN_DEV_PRIM_CONN_TYPE):
                            RadDropDownListEditor editor_OC_MPI_PB_2 = gridViewDevices.ActiveEditor as RadDropDownListEditor;
                            RadDropDownListEditorElement element_OC_MPI_PB_2 = editor_OC_MPI_PB_2.EditorElement as RadDropDownListEditorElement;
                            foreach (KeyValuePair<string, CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t> cwKVP in CS7ADevice_TCP_S7.ConnType_Name2FlagDictionary)
                            {
                                RadListDataItem radListDataItem = new RadListDataItem();

                                radListDataItem.Text = cwKVP.Key;
                                radListDataItem.Tag = (int)cwKVP.Value;

                                element_OC_MPI_PB_2.Items.Add(radListDataItem);
                            }
                            string cwConnType;
                            CS7ADevice_TCP_S7.ConnType_Name2FlagDictionary.TryGetKey(device.PrimaryConnTypeFlag, out cwConnType);
                            element_OC_MPI_PB_2.SelectedValue = cwConnType;
                            break;
                        // Same list as for the primary connection type, but the selection comes
                        // from BackupConnTypeFlag.
                        case (CN_DEV_BACK_CONN_TYPE):
                            RadDropDownListEditor editor_OC_MPI_Backup = gridViewDevices.ActiveEditor as RadDropDownListEditor;
                            RadDropDownListEditorElement element_OC_MPI_Backup = editor_OC_MPI_Backup.EditorElement as RadDropDownListEditorElement;
                            foreach (KeyValuePair<string, CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t> cwKVP in CS7ADevice_TCP_S7.ConnType_Name2FlagDictionary)
                            {
                                RadListDataItem radListDataItem = new RadListDataItem();

                                radListDataItem.Text = cwKVP.Key;
                                radListDataItem.Tag = (int)cwKVP.Value;

                                element_OC_MPI_Backup.Items.Add(radListDataItem);
                            }
                            string cwConnType2;
                            CS7ADevice_TCP_S7.ConnType_Name2FlagDictionary.TryGetKey(device.BackupConnTypeFlag, out cwConnType2);
                            element_OC_MPI_Backup.SelectedValue = cwConnType2;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any case, such as a failed editor cast, are logged with an empty
                // message and the edit is not cancelled.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, "", ex);
            }
        }

        /// <summary>
        /// IP addresses and the resource ID are checked only when editing ends. A rejected value is
        /// replaced in the cell by the device's current property. An accepted one is stored on the
        /// device as a string.
        /// </summary>
        protected override void gridViewDevices_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // The device comes from the grid's CurrentRow, not from the row in the event
                // arguments.
                CS7ADevice_TCP_S7_Alarm device = gridViewDevices.CurrentRow.Tag as CS7ADevice_TCP_S7_Alarm;
                if (device != null)
                {
                    // The base handler runs before the checks below, and only when the row holds
                    // an alarm device.
                    base.gridViewDevices_CellEndEdit(sender, e);

                    switch (e.Column.Name)
                    {
                        // - IP-Address
                        case (CN_DEV_PRIM_IP_ADDR):
                            // e.Value is passed as an object. On success it is stored on the
                            // device with ToString.
                            if (!device.ValidatePropertyValue(true, () => device.PrimaryIPAddr, e.Value))
                            {
                                // The parent form shows the device's PropertiesWithErrors list.
                                // The cell is then set back to the stored property.
                                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);

                                // reset to old value
                                gridViewDevices.CurrentCell.Value = device.PrimaryIPAddr;
                            }
                            else
                            {
                                device.PrimaryIPAddr = e.Value.ToString();
                            }
                            break;
                        case (CN_DEV_PRIM_SRC_IP_ADDR):
                            if (!device.ValidatePropertyValue(true, () => device.PrimarySrcIPAddr, e.Value))
                            {
                                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);

                                // reset to old value
                                gridViewDevices.CurrentCell.Value = device.PrimarySrcIPAddr;
                            }
                            else
                            {
                                device.PrimarySrcIPAddr = e.Value.ToString();
                            }
                            break;
                        // - S7 resource ID
                        case (CN_DEV_PRIM_CONN_RES):
                            // Resource IDs go through the same validate, reset or store steps as
                            // the IP addresses.
                            if (!device.ValidatePropertyValue(true, () => device.PrimaryResID, e.Value))
                            {
                                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);

                                // reset to old value
                                gridViewDevices.CurrentCell.Value = device.PrimaryResID;
                            }
                            else
                            {
                                device.PrimaryResID = e.Value.ToString();
                            }
                            break;
                        // - Back-Up IP-Address
                        case (CN_DEV_BACK_IP_ADDR):
                            // The backup address uses the same steps, checked against
                            // BackupIPAddr.
                            if (!device.ValidatePropertyValue(true, () => device.BackupIPAddr, e.Value))
                            {
                                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);

                                // reset to old value
                                gridViewDevices.CurrentCell.Value = device.BackupIPAddr;
                            }
                            else
                            {
                                device.BackupIPAddr = e.Value.ToString();
                            }
                            break;
                        case (CN_DEV_BACK_SRC_IP_ADDR):
                            if (!device.ValidatePropertyValue(true, () => device.BackupSrcIPAddr, e.Value))
                            {
                                parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);

                                // reset to old value
                                gridViewDevices.CurrentCell.Value = device.BackupSrcIPAddr;
                            }
                            else
                            {
                                device.BackupSrcIPAddr = e.Value.ToString();
                            }
                            break;
					}
                }
                else
                {
                    // Logged when the current row does not hold a device object.
                    CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                        CErrorLogger.GetGenericError(false) + Properties.Strings.DeviceObjInvalid_Error);
                }
            }
            catch (Exception ex)
            {
                // An exception here is logged, and the cell keeps whatever value it had.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        /// <summary>
        /// Validates only and never assigns the device property itself. A rejected value either
        /// cancels the change (port, rack, subnet ID, check boxes) or writes the device's current
        /// value back into the cell (slot, MPI/PB address). Nothing is checked while initialization
        /// is set.
        /// </summary>
        protected override void gridViewDevices_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                // While initialization is set, neither the base handler nor any check below runs.
                if (initialization == false)
                {
                    // The base handler runs first and is given the same event arguments, whose
                    // Cancel flag the checks below can still set.
                    base.gridViewDevices_ValueChanging(sender, e);

                    string columnName = string.Empty;
                    // Set only when the sender is a check box editor.
                    RadCheckBoxEditor cellEditorStatus = null;

                    // The column name is taken from whichever editor or cell type raised the
                    // event. When the sender matches none of them, the name stays empty and no
                    // case below applies.
                    if (sender is RadTextBoxEditor)
                    {
                        RadTextBoxEditor cwEditor = sender as RadTextBoxEditor;
                        GridDataCellElement cwCell = cwEditor.OwnerElement as GridDataCellElement;
                        columnName = cwCell.ColumnInfo.Name;
                    }
                    if (sender is GridViewCellInfo)
                    {
                        GridViewCellInfo cwEditor = sender as GridViewCellInfo;
                        columnName = cwEditor.ColumnInfo.Name;
                    }
                    else if (sender is RadCheckBoxEditor)
                    {
                        cellEditorStatus = sender as RadCheckBoxEditor;
                        GridCheckBoxCellElement cwCell = cellEditorStatus.OwnerElement as GridCheckBoxCellElement;
                        columnName = cwCell.ColumnInfo.Name;
                    }
                    else if (sender is RadDropDownListEditor)
                    {
                        RadDropDownListEditor cwEditor = sender as RadDropDownListEditor;
                        GridComboBoxCellElement cwCell = cwEditor.OwnerElement as GridComboBoxCellElement;
                        columnName = cwCell.ColumnInfo.Name;
                    }
                    else if (sender is GridSpinEditor)
                    {
                        GridSpinEditor cwEditor = sender as GridSpinEditor;
                        GridDataCellElement cwCell = cwEditor.OwnerElement as GridDataCellElement;
                        columnName = cwCell.ColumnInfo.Name;
                    }

                    // As in the other grid handlers, the device comes from CurrentRow.Tag.
                    CS7ADevice_TCP_S7_Alarm device = gridViewDevices.CurrentRow.Tag as CS7ADevice_TCP_S7_Alarm;
                    if (device != null)
                    {
                        // The IP address, source address and resource ID columns have no case
                        // here; they are checked only in gridViewDevices_CellEndEdit.
                        switch (columnName)
                        {
                            #region S7 TCP/IP Device 
                            // - Port
                            case (CN_DEV_PRIM_PORT):
                                // Convert.ToString gives an empty string for a null NewValue, so
                                // the port is always validated as a string.
                                if (!device.ValidatePropertyValue(true, () => device.PrimaryPort, Convert.ToString(e.NewValue)))
                                {
                                    parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                                    // A cancelled change keeps the editor's previous value.
                                    e.Cancel = true;
                                }
                                break;
                            // - Rack
                            case (CN_DEV_PRIM_RACK):
                                if (!device.ValidatePropertyValue(true, () => device.PrimaryRack, Convert.ToString(e.NewValue)))
                                {
                                    parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                                    e.Cancel = true;
                                }
                                break;
                            // - Slot
                            case (CN_DEV_PRIM_SLOT):
                                if (!device.ValidatePropertyValue(true, () => device.PrimarySlot, Convert.ToString(e.NewValue)))
                                {
                                    parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);

                                    // reset to old value
                                    gridViewDevices.CurrentCell.Value = device.PrimarySlot;
                                }
                                break;

                            // - Subnet ID
                            case (CN_DEV_PRIM_SUBNET_ID):
                                // An empty entry passes with no device check. Text that
                                // CheckValidSubnetID rejects is cancelled without a message from
                                // this form. Only a parsed number reaches ValidatePropertyValue.
                                uint? subnetidNum = null;
                                // CheckValidSubnetID gives a null number for empty text and a
                                // parsed uint otherwise.
                                if (CheckValidSubnetID(e.NewValue.ToString(), out subnetidNum) == true)
                                {
                                    if (subnetidNum.HasValue == false)
                                    {
                                        // do nothing - value is empty
                                    }
                                    else
                                    {
                                        // The parsed uint? is passed on, not the text the user
                                        // typed.
                                        if (!device.ValidatePropertyValue(true, () => device.PrimarySubnetIDNum, subnetidNum))
                                        {
                                            parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                                            e.Cancel = true;
                                        }
                                    }
                                }
                                else
                                {
                                    e.Cancel = true;
                                }
                                break;
                            // - MPI/PB Address
                            case (CN_DEV_PRIM_STATION):
                                // The station value is validated as a string against
                                // PrimaryStation.
                                if (!device.ValidatePropertyValue(true, () => device.PrimaryStation, Convert.ToString(e.NewValue)))
                                {
                                    parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);

                                    // reset to old value
                                    gridViewDevices.CurrentCell.Value = device.PrimaryStation;
                                }
                                break;
                            #endregion

                            #region S7 TCP/IP Device - Backup
                            // - Port
                            case (CN_DEV_BACK_PORT):
                                // Backup checks follow the matching primary checks, against the
                                // backup properties.
                                if (!device.ValidatePropertyValue(true, () => device.BackupPort, Convert.ToString(e.NewValue)))
                                {
                                    parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                                    e.Cancel = true;
                                }
                                break;

                            // - Subnet ID
                            case (CN_DEV_BACK_SUBNET_ID):
                                uint? subnetidNum_Back = null;
                                // Same three outcomes as the primary subnet ID: empty text passes,
                                // unparsable text is cancelled, and a number is validated.
                                if (CheckValidSubnetID(e.NewValue.ToString(), out subnetidNum_Back) == true)
                                {
                                    if (subnetidNum_Back.HasValue == false)
                                    {
                                        // do nothing - value is empty
                                    }
                                    else
                                    {
                                        if (!device.ValidatePropertyValue(true, () => device.BackupSubnetIDNum, subnetidNum_Back))
                                        {
                                            parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                                            e.Cancel = true;
                                        }
                                    }
                                }
                                else
                                {
                                    e.Cancel = true;
                                }
                                break;
                            // - MPI/PB Address
                            case (CN_DEV_BACK_STATION):
                                // A rejected backup station is written back from BackupStation
                                // without cancelling the change.
                                if (!device.ValidatePropertyValue(true, () => device.BackupStation, Convert.ToString(e.NewValue)))
                                {
                                    parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);

                                    // reset to old value
                                    gridViewDevices.CurrentCell.Value = device.BackupStation;
                                }
                                break;
                            // - Rack
                            case (CN_DEV_BACK_RACK):
                                if (!device.ValidatePropertyValue(true, () => device.BackupRack, Convert.ToString(e.NewValue)))
                                {
                                    parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                                    e.Cancel = true;
                                }
                                break;
                            // - Slot
                            case (CN_DEV_BACK_SLOT):
                                if (!device.ValidatePropertyValue(true, () => device.BackupSlot, Convert.ToString(e.NewValue)))
                                {
                                    parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);

                                    // reset to old value
                                    gridViewDevices.CurrentCell.Value = device.BackupSlot;
                                }
                                break;
                            // - redundant and S7 only
                            case (CN_DEV_BACK_ASB2PRIM):
                                // The check box value is validated as a short, 1 for checked and 0
                                // for unchecked.
                                if (!device.ValidatePropertyValue(true, () => device.AutoSwitchBack, Convert.ToBoolean(e.NewValue) == true ? (short)1 : (short)0))
                                {
                                    parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                                    e.Cancel = true;
                                }
                                break;
						
                            case (CN_DEV_BACK_CON2MASTER):
                                // The connect-to-master check box is validated against H_Series
                                // with the same 1 or 0 short.
                                if (!device.ValidatePropertyValue(true, () => device.H_Series, Convert.ToBoolean(e.NewValue) == true ? (short)1 : (short)0))
                                {
                                    parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                                    e.Cancel = true;
                                }
                                break;
                            case (CN_DEV_BACK_ASB2MASTER):
                                // The switch-back-to-master check box is validated against
                                // H_SeriesASB.
                                if (!device.ValidatePropertyValue(true, () => device.H_SeriesASB, Convert.ToBoolean(e.NewValue) == true ? (short)1 : (short)0))
                                {
                                    parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                                    e.Cancel = true;
                                }
                                break;
                            #endregion
                        }
                    }
                    else
                    {
                        // Logged when the current row does not hold an alarm device.
                        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                            CErrorLogger.GetGenericError(false) + Properties.Strings.DeviceObjInvalid_Error);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged with an empty message. Cancel stays as set before the
                // exception.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, "", ex);
            }
        }

        protected override void gridViewDevices_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Formatting is left to the base form.
            base.gridViewDevices_ViewCellFormatting(sender, e);
        }

        protected override void gridViewDevices_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            // Sorting is left to the base form.
            base.gridViewDevices_SortChanged(sender, e);
        }

        protected override void gridViewDevices_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            // Routed to the base form's ChildObjectGridView_ContextMenuOpening rather than to the
            // base method of the same name.
            base.ChildObjectGridView_ContextMenuOpening(sender, e);
        }
        #endregion

        /// <summary>
        /// Group indices 1, 2 and 3 assume that columnGroupsView already holds one group at index 0
        /// when this runs. The three groups are appended in this order.
        /// </summary>
        private void AddCommonTCPColumsToGridView()
        {
            #region Columns of GridView
            try
            {
                // S7-TCP/IP PRIMARY
                columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("S7 TCP/IP Primary"));
                // Each group gets one row, which then lists its column names in order.
                columnGroupsView.ColumnGroups[1].Rows.Add(new GridViewColumnGroupRow());

                gridViewTextBoxColumnDev_S7_TCP_IP_PrimIPAddr = new GridViewTextBoxColumn();
                gridViewTextBoxColumnDev_S7_TCP_IP_PrimIPAddr.HeaderText = HT_DEV_PRIM_IP_ADDR;
                gridViewTextBoxColumnDev_S7_TCP_IP_PrimIPAddr.Name = CN_DEV_PRIM_IP_ADDR;
                // Widths are fixed pixel values. Only the backup auto-switch column also sets an
                // AutoSizeMode.
                gridViewTextBoxColumnDev_S7_TCP_IP_PrimIPAddr.Width = 80;
                gridViewTextBoxColumnDev_S7_TCP_IP_PrimIPAddr.TextAlignment = ContentAlignment.MiddleRight;

                gridViewTextBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr = new GridViewTextBoxColumn();
                gridViewTextBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr.HeaderText = HT_DEV_PRIM_SRC_IP_ADDR;
                gridViewTextBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr.Name = CN_DEV_PRIM_SRC_IP_ADDR;
                gridViewTextBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr.Width = 80;
                gridViewTextBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr.TextAlignment = ContentAlignment.MiddleRight;

                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort.HeaderText = HT_DEV_PRIM_PORT;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort.Name = CN_DEV_PRIM_PORT;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort.Width = 50;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort.TextAlignment = ContentAlignment.MiddleCenter;
                // A minimum of 0 with no decimals gives whole, non-negative ports. No maximum is
                // set here.
                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort.Minimum = 0;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort.DecimalPlaces = 0;

                // A text column, so the "XXXX-XXXX" display and CheckValidSubnetID parsing work on
                // plain strings.
                gridViewTextBoxColumnDev_S7_TCP_IP_PrimSubnetID = new GridViewTextBoxColumn();
                gridViewTextBoxColumnDev_S7_TCP_IP_PrimSubnetID.HeaderText = HT_DEV_PRIM_SUBNET_ID;
                gridViewTextBoxColumnDev_S7_TCP_IP_PrimSubnetID.Name = CN_DEV_PRIM_SUBNET_ID;
                gridViewTextBoxColumnDev_S7_TCP_IP_PrimSubnetID.Width = 70;
                gridViewTextBoxColumnDev_S7_TCP_IP_PrimSubnetID.TextAlignment = ContentAlignment.MiddleLeft;

                gridViewDecimalColumnDev_S7_TCP_IP_PrimStation = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_S7_TCP_IP_PrimStation.HeaderText = HT_DEV_PRIM_STATION;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimStation.Name = CN_DEV_PRIM_STATION;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimStation.Width = 50;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimStation.TextAlignment = ContentAlignment.MiddleCenter;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimStation.Minimum = 0;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimStation.Maximum = 126;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimStation.DecimalPlaces = 0;
                // MPI/PB station addresses are limited to 0 through 126 by the column itself.
                gridViewDecimalColumnDev_S7_TCP_IP_PrimStation.WrapText = true;

                // The combo column is created empty. Its items come from CellBeginEdit.
                gridViewComboBoxColumnDev_S7_TCP_IP_PrimConnType = new GridViewComboBoxColumn();
                gridViewComboBoxColumnDev_S7_TCP_IP_PrimConnType.HeaderText = HT_DEV_PRIM_CONN_TYPE;
                gridViewComboBoxColumnDev_S7_TCP_IP_PrimConnType.Name = CN_DEV_PRIM_CONN_TYPE;
                gridViewComboBoxColumnDev_S7_TCP_IP_PrimConnType.Width = 50;
                gridViewComboBoxColumnDev_S7_TCP_IP_PrimConnType.TextAlignment = ContentAlignment.MiddleLeft;
                gridViewComboBoxColumnDev_S7_TCP_IP_PrimConnType.WrapText = true;

                gridViewDecimalColumnDev_S7_TCP_IP_PrimRack = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_S7_TCP_IP_PrimRack.HeaderText = HT_DEV_PRIM_RACK;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimRack.Name = CN_DEV_PRIM_RACK;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimRack.Width = 50;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimRack.TextAlignment = ContentAlignment.MiddleCenter;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimRack.Minimum = 0;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimRack.DecimalPlaces = 0;

                gridViewDecimalColumnDev_S7_TCP_IP_PrimSlot = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_S7_TCP_IP_PrimSlot.HeaderText = HT_DEV_PRIM_SLOT;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimSlot.Name = CN_DEV_PRIM_SLOT;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimSlot.Width = 50;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimSlot.TextAlignment = ContentAlignment.MiddleCenter;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimSlot.Minimum = 0;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimSlot.DecimalPlaces = 0;

                // The column header wraps nothing here; this is the only primary column with width
                // 80 besides the IP addresses.
                gridViewComboBoxColumnDev_S7_TCP_IP_PLCType = new GridViewComboBoxColumn();
                gridViewComboBoxColumnDev_S7_TCP_IP_PLCType.HeaderText = HT_DEV_PRIM_PLC_TYPE;
                gridViewComboBoxColumnDev_S7_TCP_IP_PLCType.Name = CN_DEV_PRIM_PLC_TYPE;
                gridViewComboBoxColumnDev_S7_TCP_IP_PLCType.Width = 80;
                gridViewComboBoxColumnDev_S7_TCP_IP_PLCType.TextAlignment = ContentAlignment.MiddleLeft;

                gridViewTextBoxColumnDev_S7_TCP_IP_ConnRes = new GridViewTextBoxColumn();
                gridViewTextBoxColumnDev_S7_TCP_IP_ConnRes.HeaderText = HT_DEV_PRIM_CONN_RES;
                gridViewTextBoxColumnDev_S7_TCP_IP_ConnRes.Name = CN_DEV_PRIM_CONN_RES;
                gridViewTextBoxColumnDev_S7_TCP_IP_ConnRes.Width = 50;
                gridViewTextBoxColumnDev_S7_TCP_IP_ConnRes.TextAlignment = ContentAlignment.MiddleCenter;

                // The AddRange order matches the order of names added to group 1 below.
                this.gridViewDevices.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
                    gridViewTextBoxColumnDev_S7_TCP_IP_PrimIPAddr, 
                    gridViewTextBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr, 
                    gridViewDecimalColumnDev_S7_TCP_IP_PrimPort, 
                    gridViewTextBoxColumnDev_S7_TCP_IP_PrimSubnetID,
                    gridViewDecimalColumnDev_S7_TCP_IP_PrimStation, 
                    gridViewComboBoxColumnDev_S7_TCP_IP_PrimConnType, 
                    gridViewDecimalColumnDev_S7_TCP_IP_PrimRack, 
                    gridViewDecimalColumnDev_S7_TCP_IP_PrimSlot, 
                    gridViewComboBoxColumnDev_S7_TCP_IP_PLCType,
                    gridViewTextBoxColumnDev_S7_TCP_IP_ConnRes });
                // - S7 TCP/IP Primary Connection
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_PRIM_IP_ADDR].Name);
                // Each name is read back from the added column, so a name missing from the grid
                // throws. The catch then logs it and the remaining columns are not grouped.
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_PRIM_SRC_IP_ADDR].Name);
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_PRIM_PORT].Name);
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_PRIM_SUBNET_ID].Name);
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_PRIM_STATION].Name);
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_PRIM_CONN_TYPE].Name);
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_PRIM_RACK].Name);
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_PRIM_SLOT].Name);
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_PRIM_PLC_TYPE].Name);
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_PRIM_CONN_RES].Name);                

                // Called with true after the primary group and with false after the backup group,
                // so each call follows its group.
                AddTimeoutColumsToGridView(true);


                // S7-TCP/IP BACKUP
                columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("S7 TCP/IP Backup"));
                // The backup group gets index 2 only because the primary group was added just
                // before it.
                columnGroupsView.ColumnGroups[2].Rows.Add(new GridViewColumnGroupRow());

                gridViewTextBoxColumnDev_S7_TCP_IP_BackIPAddr = new GridViewTextBoxColumn();
                gridViewTextBoxColumnDev_S7_TCP_IP_BackIPAddr.HeaderText = HT_DEV_BACK_IP_ADDR;
                gridViewTextBoxColumnDev_S7_TCP_IP_BackIPAddr.Name = CN_DEV_BACK_IP_ADDR;
                gridViewTextBoxColumnDev_S7_TCP_IP_BackIPAddr.Width = 80;
                gridViewTextBoxColumnDev_S7_TCP_IP_BackIPAddr.TextAlignment = ContentAlignment.MiddleRight;

                gridViewTextBoxColumnDev_S7_TCP_IP_BackSrcIPAddr = new GridViewTextBoxColumn();
                gridViewTextBoxColumnDev_S7_TCP_IP_BackSrcIPAddr.HeaderText = HT_DEV_BACK_SRC_IP_ADDR;
                gridViewTextBoxColumnDev_S7_TCP_IP_BackSrcIPAddr.Name = CN_DEV_BACK_SRC_IP_ADDR;
                gridViewTextBoxColumnDev_S7_TCP_IP_BackSrcIPAddr.Width = 80;
                gridViewTextBoxColumnDev_S7_TCP_IP_BackSrcIPAddr.TextAlignment = ContentAlignment.MiddleRight;

                gridViewDecimalColumnDev_S7_TCP_IP_BackPort = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_S7_TCP_IP_BackPort.HeaderText = HT_DEV_BACK_PORT;
                gridViewDecimalColumnDev_S7_TCP_IP_BackPort.Name = CN_DEV_BACK_PORT;
                gridViewDecimalColumnDev_S7_TCP_IP_BackPort.Width = 50;
                gridViewDecimalColumnDev_S7_TCP_IP_BackPort.TextAlignment = ContentAlignment.MiddleCenter;
                gridViewDecimalColumnDev_S7_TCP_IP_BackPort.Minimum = 0;
                gridViewDecimalColumnDev_S7_TCP_IP_BackPort.DecimalPlaces = 0;

                gridViewTextBoxColumnDev_S7_TCP_IP_BackSubnetID = new GridViewTextBoxColumn();
                gridViewTextBoxColumnDev_S7_TCP_IP_BackSubnetID.HeaderText = HT_DEV_BACK_SUBNET_ID;
                gridViewTextBoxColumnDev_S7_TCP_IP_BackSubnetID.Name = CN_DEV_BACK_SUBNET_ID;
                gridViewTextBoxColumnDev_S7_TCP_IP_BackSubnetID.Width = 70;
                gridViewTextBoxColumnDev_S7_TCP_IP_BackSubnetID.TextAlignment = ContentAlignment.MiddleLeft;

                gridViewDecimalColumnDev_S7_TCP_IP_BackStation = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_S7_TCP_IP_BackStation.HeaderText = HT_DEV_BACK_STATION;
                gridViewDecimalColumnDev_S7_TCP_IP_BackStation.Name = CN_DEV_BACK_STATION;
                gridViewDecimalColumnDev_S7_TCP_IP_BackStation.Width = 50;
                gridViewDecimalColumnDev_S7_TCP_IP_BackStation.TextAlignment = ContentAlignment.MiddleCenter;
                gridViewDecimalColumnDev_S7_TCP_IP_BackStation.Minimum = 0;
                gridViewDecimalColumnDev_S7_TCP_IP_BackStation.Maximum = 126;
                gridViewDecimalColumnDev_S7_TCP_IP_BackStation.DecimalPlaces = 0;
                gridViewDecimalColumnDev_S7_TCP_IP_BackStation.WrapText = true;

                gridViewComboBoxColumnDev_S7_TCP_IP_BackConnType = new GridViewComboBoxColumn();
                gridViewComboBoxColumnDev_S7_TCP_IP_BackConnType.HeaderText = HT_DEV_BACK_CONN_TYPE;
                gridViewComboBoxColumnDev_S7_TCP_IP_BackConnType.Name = CN_DEV_BACK_CONN_TYPE;
                gridViewComboBoxColumnDev_S7_TCP_IP_BackConnType.Width = 50;
                gridViewComboBoxColumnDev_S7_TCP_IP_BackConnType.TextAlignment = ContentAlignment.MiddleLeft;
                gridViewComboBoxColumnDev_S7_TCP_IP_BackConnType.WrapText = true;

                gridViewDecimalColumnDev_S7_TCP_IP_BackRack = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_S7_TCP_IP_BackRack.HeaderText = HT_DEV_BACK_RACK;
                gridViewDecimalColumnDev_S7_TCP_IP_BackRack.Name = CN_DEV_BACK_RACK;
                gridViewDecimalColumnDev_S7_TCP_IP_BackRack.Width = 50;
                gridViewDecimalColumnDev_S7_TCP_IP_BackRack.TextAlignment = ContentAlignment.MiddleCenter;
                gridViewDecimalColumnDev_S7_TCP_IP_BackRack.Minimum = 0;
                gridViewDecimalColumnDev_S7_TCP_IP_BackRack.DecimalPlaces = 0;

                gridViewDecimalColumnDev_S7_TCP_IP_BackSlot = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_S7_TCP_IP_BackSlot.HeaderText = HT_DEV_BACK_SLOT;
                gridViewDecimalColumnDev_S7_TCP_IP_BackSlot.Name = CN_DEV_BACK_SLOT;
                gridViewDecimalColumnDev_S7_TCP_IP_BackSlot.Width = 50;
                gridViewDecimalColumnDev_S7_TCP_IP_BackSlot.TextAlignment = ContentAlignment.MiddleCenter;
                gridViewDecimalColumnDev_S7_TCP_IP_BackSlot.Minimum = 0;
                gridViewDecimalColumnDev_S7_TCP_IP_BackSlot.DecimalPlaces = 0;

                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack = new GridViewCheckBoxColumn();
                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack.HeaderText = HT_DEV_BACK_ASB2PRIM;
                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack.Name = CN_DEV_BACK_ASB2PRIM;
                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack.Width = 50;
                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack.WrapText = true;
                // DisplayedDataCells sizes this column to the cells currently shown.
                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack.AutoSizeMode = BestFitColumnMode.DisplayedDataCells;

                gridViewDevices.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
                    gridViewTextBoxColumnDev_S7_TCP_IP_BackIPAddr, 
                    gridViewTextBoxColumnDev_S7_TCP_IP_BackSrcIPAddr, 
                    gridViewDecimalColumnDev_S7_TCP_IP_BackPort, 
                    gridViewTextBoxColumnDev_S7_TCP_IP_BackSubnetID,
                    gridViewDecimalColumnDev_S7_TCP_IP_BackStation, 
                    gridViewComboBoxColumnDev_S7_TCP_IP_BackConnType, 
                    gridViewDecimalColumnDev_S7_TCP_IP_BackRack, 
                    gridViewDecimalColumnDev_S7_TCP_IP_BackSlot, 
                    gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack});

                // - S7 TCP/IP Backup Connection
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_BACK_IP_ADDR].Name);
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_BACK_SRC_IP_ADDR].Name);
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_BACK_PORT].Name);
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_BACK_SUBNET_ID].Name);
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_BACK_STATION].Name);
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_BACK_CONN_TYPE].Name);
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_BACK_RACK].Name);
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_BACK_SLOT].Name);
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_BACK_ASB2PRIM].Name);

                // The false argument marks the timeout columns that follow the backup group.
                AddTimeoutColumsToGridView(false);


                // S7-TCP/IP S4-400H
                columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("S7 TCP/IP S4-400H"));
                // Header text of the third group, holding the two S7-400H check box columns.
                columnGroupsView.ColumnGroups[3].Rows.Add(new GridViewColumnGroupRow());

                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoConnect2Master = new GridViewCheckBoxColumn();
                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoConnect2Master.HeaderText = HT_DEV_BACK_CON2MASTER;
                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoConnect2Master.Name = CN_DEV_BACK_CON2MASTER;
                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoConnect2Master.Width = 50;
                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoConnect2Master.WrapText = true;

                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack2Master = new GridViewCheckBoxColumn();
                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack2Master.HeaderText = HT_DEV_BACK_ASB2MASTER;
                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack2Master.Name = CN_DEV_BACK_ASB2MASTER;
                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack2Master.Width = 50;
                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack2Master.WrapText = true;

                // These two columns are shown and hidden together by
                // ShowHidePG_OP_OT_ProjectedConnectionSpecificTCPColums.
                gridViewDevices.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
                    gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoConnect2Master,
                    gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack2Master});

                // Group 3 lists connect-to-master first, then switch-back-to-master.
                columnGroupsView.ColumnGroups[3].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_BACK_CON2MASTER].Name);
                columnGroupsView.ColumnGroups[3].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_BACK_ASB2MASTER].Name);
            }
            catch (Exception ex)
            {
                // An exception leaves the columns and groups added so far in place, and logs the
                // error.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
            #endregion
        }

        /// <summary>
        /// Column visibility per connection type. PG, PG/OP and OP/OT show the PLC type and the two
        /// S7-400H check boxes. TCP adds the connection resource to those. Routed shows only subnet
        /// ID, MPI/PB address and connection type, for both primary and backup. Any other enum
        /// value leaves visibility as it was. The columns must already exist, so this runs only
        /// after AddCommonTCPColumsToGridView.
        /// </summary>
        private void ShowHideConnectionTypeSpecificColumns()
        {
            // Reads the type stored on the channel, so the drop-down's handler must run after the
            // channel has the new value.
            switch ((channel as CS7AChannel_TCP_S7_Alarm).ConnTypeTCPNum) 
            {
                // PG/OP/OT CONNECTIONS
                case EConnTypeTCPNum_t.OP:
                // OP, PG and OT share one layout. Each case sets all three column sets, so
                // switching from ROUTED hides the routed columns again.
                case EConnTypeTCPNum_t.PG:
                case EConnTypeTCPNum_t.OT:
                    ShowHidePG_OP_OT_ProjectedConnectionSpecificTCPColums(true);
                    ShowHideProjectedConnectionSpecificTCPColums(false);
                    ShowHideRoutedConnectionSpecificTCPColums(false);

                    break;
                // PROJECTED CONNECTIONS
                case EConnTypeTCPNum_t.PROJ:
                    // PROJ shows the same columns as OP, PG and OT, plus the connection resource.
                    ShowHidePG_OP_OT_ProjectedConnectionSpecificTCPColums(true);
                    ShowHideProjectedConnectionSpecificTCPColums(true);
                    ShowHideRoutedConnectionSpecificTCPColums(false);

                    break;
                // ROUTED CONNECTIONS
                case EConnTypeTCPNum_t.ROUTED:
                    // ROUTED hides the PLC type, the S7-400H check boxes and the resource, and
                    // shows the subnet, station and connection type columns.
                    ShowHidePG_OP_OT_ProjectedConnectionSpecificTCPColums(false);
                    ShowHideProjectedConnectionSpecificTCPColums(false);
                    ShowHideRoutedConnectionSpecificTCPColums(true);

                    break;
            }
        }

        private void ShowHidePG_OP_OT_ProjectedConnectionSpecificTCPColums(bool isVisible)
        {
            // The IP, port, rack and slot columns are never touched by these methods and stay
            // visible for every type.
            gridViewComboBoxColumnDev_S7_TCP_IP_PLCType.IsVisible = isVisible;
            gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoConnect2Master.IsVisible = isVisible;
            gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack2Master.IsVisible = isVisible;
        }

        private void ShowHideProjectedConnectionSpecificTCPColums(bool isVisible)
        {
            // The only column toggled by this method.
            gridViewTextBoxColumnDev_S7_TCP_IP_ConnRes.IsVisible = isVisible;
        }

        private void ShowHideRoutedConnectionSpecificTCPColums(bool isVisible)
        {
            // Primary and backup get the same visibility, so the two groups stay parallel.
            gridViewTextBoxColumnDev_S7_TCP_IP_PrimSubnetID.IsVisible = isVisible;
            gridViewDecimalColumnDev_S7_TCP_IP_PrimStation.IsVisible = isVisible;
            gridViewComboBoxColumnDev_S7_TCP_IP_PrimConnType.IsVisible = isVisible;

            gridViewTextBoxColumnDev_S7_TCP_IP_BackSubnetID.IsVisible = isVisible;
            gridViewDecimalColumnDev_S7_TCP_IP_BackStation.IsVisible = isVisible;
            gridViewComboBoxColumnDev_S7_TCP_IP_BackConnType.IsVisible = isVisible;
        }


        #region GUI Events
        /// <summary>
        /// The value is validated as an int. The designer limits the spin editor to 1000 to 60000
        /// in steps of 500. Cancelling keeps the previous value in the editor.
        /// </summary>
        void spinEditorTimeout_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // While initialization is set, no check runs, so Initialize and
            // Channel_PropertyValueChanged can set any value.
            if (initialization == false)
            {
                // For example, moving up one step from 1000 validates Convert.ToInt32(1500m), that
                // is 1500.
                if (!channel.ValidatePropertyValue(true,
                    () => (channel as CS7AChannel_TCP_S7_Alarm).TmoTCP, Convert.ToInt32(e.NewValue)))
                {
                    parent.ShowPropertyErrorMessage(channel.PropertiesWithErrors);
                    e.Cancel = true;
                }
                else
                {
                    // Cancel is reset explicitly on success.
                    e.Cancel = false;
                }
            }
        }

        void dropDownListConnType_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            // While initialization is set, the new selection is taken without validation.
            if (initialization == false)
            {
                // A negative position, as when the selection is cleared, is accepted without
                // validation.
                if (e.Position >= 0)
                {
                    // The item's display text is the dictionary key, the same text that was added
                    // in the constructor.
                    if (CS7AChannel_TCP_S7_Alarm.ConnTypeName2EnumDictionary.TryGetValue(dropDownListConnType.Items[e.Position].Text, out EConnTypeTCPNum_t cwConnType))
                    {
                        // The name is mapped to its enum value, and that value is what the channel
                        // validates.
                        if (!channel.ValidatePropertyValue(true,
                            () => (channel as CS7AChannel_TCP_S7_Alarm).ConnTypeTCPNum, cwConnType))
                        {
                            parent.ShowPropertyErrorMessage(channel.PropertiesWithErrors);
                            // A cancelled change leaves the previous item selected, so
                            // ConnectionTypeChanged is not raised.
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Column visibility and the event are both taken from the channel's stored ConnTypeTCPNum,
        /// not from the item just selected.
        /// </summary>
        private void dropDownListConnType_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            try
            {
                if (initialization == false)
                {
                    // Runs only for user changes, because Initialize and
                    // Channel_PropertyValueChanged set initialization first.
                    ShowHideConnectionTypeSpecificColumns();

                    // Nothing is raised when no handler is attached.
                    if (ConnectionTypeChanged != null)
                    {
                        // The event carries the channel handle and the connection type now stored
                        // on the channel.
                        ConnectionTypeChanged(this,
                        new CS7_Alarm_ConnectionTypeChangedEventArgs(channel.Handle, (channel as CS7AChannel_TCP_S7_Alarm).ConnTypeTCPNum));
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        /// <summary>
        /// 0 stands for decimal display and 1 for hex, the same encoding Initialize reads. A change
        /// is validated only when the stored format is currently hex; switching a button off is
        /// never checked.
        /// </summary>
        private void radioButtonAlarmIDDec_ToggleStateChanging(object sender, StateChangingEventArgs args)
        {
            if (initialization == false)
            {
                // Called before the channel is read below. Its return value is not used.
                GetCurrentObject();
                if (args.NewValue == Telerik.WinControls.Enumerations.ToggleState.On)
                {
                    // For example, a stored 0 skips the check, so turning decimal on while decimal
                    // is already stored does nothing here.
                    if ((channel as CS7AChannel_TCP_S7_Alarm).TCPS7AlarmIDFormatNum >= 1)
                    {
                        if (!channel.ValidatePropertyValue(true,
                            () => (channel as CS7AChannel_TCP_S7_Alarm).TCPS7AlarmIDFormatNum, 0))
                        {
                            parent.ShowPropertyErrorMessage(channel.PropertiesWithErrors);
                            args.Cancel = true;
                        }
                        else
                        {
                            // Cancel is reset explicitly on success.
                            args.Cancel = false;
                        }
                    }
                }
            }
        }

        private void radioButtonAlarmIDHex_ToggleStateChanging(object sender, StateChangingEventArgs args)
        {
            if (initialization == false)
            {
                // Called before the channel is read, as in the decimal handler.
                GetCurrentObject();
                if (args.NewValue == Telerik.WinControls.Enumerations.ToggleState.On)
                {
                    // Validated only when the stored format is 0, so selecting hex while it is
                    // already hex does nothing here.
                    if ((channel as CS7AChannel_TCP_S7_Alarm).TCPS7AlarmIDFormatNum == 0)
                    {
                        // The value 1 is the one Initialize reads as hex.
                        if (!channel.ValidatePropertyValue(true,
                            () => (channel as CS7AChannel_TCP_S7_Alarm).TCPS7AlarmIDFormatNum, 1))
                        {
                            parent.ShowPropertyErrorMessage(channel.PropertiesWithErrors);
                            args.Cancel = true;
                        }
                        else
                        {
                            args.Cancel = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cancelling keeps focus in the text box until the path passes the channel's validation.
        /// </summary>
        private void txtStep7ProjectPath_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // While initialization is set, the text is accepted without a check.
                if (initialization == false)
                {
                    // The current text of the box is what gets validated, whether it was typed or
                    // set by openFileDialog1_FileOk.
                    if (!channel.ValidatePropertyValue(true,
                        () => (channel as CS7AChannel_TCP_S7_Alarm).TCPStep7ProjectPath, txtStep7ProjectPath.Text))
                    {
                        parent.ShowPropertyErrorMessage(channel.PropertiesWithErrors);
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged with an empty message. e.Cancel keeps its value.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, "", ex);
            }
        }

        private void btnBrowseStep7Project_Click(object sender, EventArgs e)
        {
            try
            {
                // Title and filter text come from the resource strings.
                openFileDialog1.Title = Properties.Strings.SelectStep7ProjFileCaption;
                openFileDialog1.Filter = Properties.Strings.SelectStep7ProjFileFilters;
                // Preselects the project file pattern in the dialog's name box.
                openFileDialog1.FileName = "*.S7P";
                // With both checks set, the dialog refuses names of missing files or folders
                // before FileOk is raised.
                openFileDialog1.CheckFileExists = true;
                openFileDialog1.CheckPathExists = true;
                try
                {
                    // GetDirectoryName throws on a malformed path. The exception is swallowed, so
                    // the dialog just opens without a start folder.
                    openFileDialog1.InitialDirectory = Path.GetDirectoryName((channel as CS7AChannel_TCP_S7_Alarm).TCPStep7ProjectPath);
                }
                catch (Exception) { }  // do nothing, simply no initial directory set
                // The dialog result is not used; the chosen file is handled in
                // openFileDialog1_FileOk.
                openFileDialog1.ShowDialog(this);
            }
            catch (Exception ex)
            {
                // Errors while setting up or showing the dialog are logged, and the path is left
                // as it was.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        /// <summary>
        /// Runs the text box's validation with the dialog's own CancelEventArgs. A rejected path
        /// sets Cancel, and the file dialog then stays open so another file can be picked. The text
        /// box already holds the new name at that point, even when it is rejected.
        /// </summary>
        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The text is set before validation because txtStep7ProjectPath_Validating reads
                // the text box, not the dialog.
                txtStep7ProjectPath.Text = openFileDialog1.FileName;
                // Since e is the dialog's CancelEventArgs, a rejected path keeps the dialog open.
                txtStep7ProjectPath_Validating(sender, e);
            }
            catch (Exception ex)
            {
                // An exception here is logged, and the dialog's Cancel flag keeps its value.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        /// <summary>
        /// Maps the chosen item text to its flag and then back to the numeric enum, because the
        /// device property is validated as the Num value. If either lookup finds nothing, the
        /// change is let through without validation. Any exception cancels the whole cell edit.
        /// </summary>
        void GridViewDevices_DropDownList_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            try
            {
                // The device comes from CurrentRow.Tag. Without an alarm device the change goes
                // through unchecked.
                CS7ADevice_TCP_S7_Alarm device = gridViewDevices.CurrentRow.Tag as CS7ADevice_TCP_S7_Alarm;
                if (device != null)
                {
                    // A negative position, as when the selection is cleared, is accepted without
                    // validation.
                    if (e.Position >= 0)
                    {
                        // The column is taken from the grid's CurrentCell, because the sender is
                        // only the editor element.
                        switch (gridViewDevices.CurrentCell.ColumnInfo.Name)
                        {
                            case (CN_DEV_PRIM_PLC_TYPE):
                                // For example, the chosen text is looked up to get its PLC type
                                // flag, then the flag is looked up in PLCType_Num2FlagDictionary
                                // to get the Num value validated below.
                                if (CS7ADevice_TCP_S7.PLCType_Name2FlagDictionary.TryGetValue((sender as RadDropDownListEditorElement).Items[e.Position].Text, out CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t cwPLCType))
                                {
                                    // TryGetKey looks up by value and returns the Num key for the
                                    // flag.
                                    if (CS7ADevice_TCP_S7.PLCType_Num2FlagDictionary.TryGetKey(cwPLCType, out CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeNum_t cwPLCTypeNum))
                                    {
                                        if (!device.ValidatePropertyValue(true, () => device.PrimaryPLCTypeNum, cwPLCTypeNum))
                                        {
                                            parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                                            e.Cancel = true;
                                        }
                                    }
                                }
                                break;
                            case (CN_DEV_PRIM_CONN_TYPE):
                                // The primary connection type follows the same text to flag to Num
                                // path, through the ConnType dictionaries.
                                if (CS7ADevice_TCP_S7.ConnType_Name2FlagDictionary.TryGetValue((sender as RadDropDownListEditorElement).Items[e.Position].Text, out CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t cwConnType))
                                {
                                    if (CS7ADevice_TCP_S7.ConnType_Num2FlagDictionary.TryGetKey(cwConnType, out CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedNum_t cwConnTypeNum))
                                    {
                                        if (!device.ValidatePropertyValue(true, () => device.PrimaryConnTypeNum, cwConnTypeNum))
                                        {
                                            parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                                            e.Cancel = true;
                                        }
                                    }
                                }
                                break;

                            case (CN_DEV_BACK_CONN_TYPE):
                                // Same as the primary connection type, validated against
                                // BackupConnTypeNum.
                                if (CS7ADevice_TCP_S7.ConnType_Name2FlagDictionary.TryGetValue((sender as RadDropDownListEditorElement).Items[e.Position].Text, out CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t cwConnType2))
                                {
                                    if (CS7ADevice_TCP_S7.ConnType_Num2FlagDictionary.TryGetKey(cwConnType2, out CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedNum_t cwConnTypeNum2))
                                    {
                                        if (!device.ValidatePropertyValue(true, () => device.BackupConnTypeNum, cwConnTypeNum2))
                                        {
                                            parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                                            e.Cancel = true;
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
				// Cancelling the edit puts the cell back to the value it had before.
				CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
                gridViewDevices.CancelEdit();
            }
        }

        /// <summary>
        /// A cleared selection, such as the one set when the editor is initialized, is ignored
        /// here.
        /// </summary>
        void GridViewDevices_DropDownList_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            try
            {
                // Nothing runs when the editor has no selected item.
                if ((sender as RadDropDownListEditorElement).SelectedItem != null)
                {
                    CS7ADevice_TCP_S7_Alarm device = gridViewDevices.CurrentRow.Tag as CS7ADevice_TCP_S7_Alarm;
                    if (device != null)
                    {
                        switch (gridViewDevices.CurrentCell.ColumnInfo.Name)
                        {
                            case (CN_DEV_PRIM_PLC_TYPE):
                                break;
                        }
                    }
                    else
                    {
                        // Logged only when an item is selected but the row holds no alarm device.
                        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                                                      CErrorLogger.GetGenericError(false) + Properties.Strings.DeviceObjInvalid_Error);
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
                // As in the changing handler, an exception cancels the whole cell edit.
                gridViewDevices.CancelEdit();
            }
        }
        #endregion

        #region Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components, then the base form.
            if (disposing && (components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormChanCfg_TCP_S7_Alarm));
            this.lblTimeout = new Telerik.WinControls.UI.RadLabel();
            this.lblConnType = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorTimeout = new Telerik.WinControls.UI.RadSpinEditor();
            this.dropDownListConnType = new Telerik.WinControls.UI.RadDropDownList();
            this.gbSpecificSettings = new Telerik.WinControls.UI.RadGroupBox();
            this.pnlAlarmIDAs = new Telerik.WinControls.UI.RadPanel();
            this.lblAlarmIDAsNumber = new Telerik.WinControls.UI.RadLabel();
            this.radioButtonAlarmIDHex = new Telerik.WinControls.UI.RadRadioButton();
            this.radioButtonAlarmIDDec = new Telerik.WinControls.UI.RadRadioButton();
            this.lblAlarmIDAs = new Telerik.WinControls.UI.RadLabel();
            this.btnBrowseStep7Project = new Telerik.WinControls.UI.RadButton();
            this.txtStep7ProjectPath = new Telerik.WinControls.UI.RadTextBox();
            this.lblStep7ProjectPath = new Telerik.WinControls.UI.RadLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.userControlChanStat_S7_TCP_Alarm = new S7AUserinterface.ChannelForms.CS7AUserControlChanStat_TCP_S7_Alarm();
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).BeginInit();
            this.gbSymbols.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbDeviceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
            this.gbStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatisticsCollapsiblePanel)).BeginInit();
            this.StatisticsCollapsiblePanel.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblConnType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListConnType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSpecificSettings)).BeginInit();
            this.gbSpecificSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlarmIDAs)).BeginInit();
            this.pnlAlarmIDAs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblAlarmIDAsNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonAlarmIDHex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonAlarmIDDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAlarmIDAs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowseStep7Project)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStep7ProjectPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStep7ProjectPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gbSymbols
            // 
            resources.ApplyResources(this.gbSymbols, "gbSymbols");
            // 
            // collapsiblePanelSymbols
            // 
            resources.ApplyResources(this.collapsiblePanelSymbols, "collapsiblePanelSymbols");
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
            resources.ApplyResources(this.StatisticsCollapsiblePanel, "collapsiblePanelStatistics");
            this.StatisticsCollapsiblePanel.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 768, 246);
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            resources.ApplyResources(this.StatisticsCollapsiblePanel.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            // The statistics panel replaces the polled-channel counters of the common form.
            this.StatisticsCollapsiblePanel.PanelContainer.Controls.Clear();
            this.StatisticsCollapsiblePanel.PanelContainer.Controls.Add(this.userControlChanStat_S7_TCP_Alarm);
            // 
            // gbCommonSettings
            // 
            // 
            // dropDownListCommWay
            // 
            // 
            // lblCommWay
            // 
            // 
            // splitPanel1
            // 
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.Controls.Add(this.gbSpecificSettings);
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 385);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 50);
            this.splitPanel1.Controls.SetChildIndex(this.gbSymbols, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbDeviceList, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbSpecificSettings, 0);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 75);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.06392694F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -50);
            // 
            // pnlBase
            // 
            resources.ApplyResources(this.pnlBase, "pnlBase");
            // 
            // lblTimeout
            // 
            resources.ApplyResources(this.lblTimeout, "lblTimeout");
            this.lblTimeout.Name = "lblTimeout";
            // 
            // lblConnType
            // 
            resources.ApplyResources(this.lblConnType, "lblConnType");
            this.lblConnType.Name = "lblConnType";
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
            // dropDownListConnType
            // 
            resources.ApplyResources(this.dropDownListConnType, "dropDownListConnType");
            this.dropDownListConnType.Name = "dropDownListConnType";
            this.dropDownListConnType.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.dropDownListConnType_SelectedIndexChanged);
            this.dropDownListConnType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListConnType_SelectedIndexChanging);
            // 
            // gbSpecificSettings
            // 
            resources.ApplyResources(this.gbSpecificSettings, "gbSpecificSettings");
            this.gbSpecificSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbSpecificSettings.Controls.Add(this.pnlAlarmIDAs);
            this.gbSpecificSettings.Controls.Add(this.lblAlarmIDAs);
            this.gbSpecificSettings.Controls.Add(this.btnBrowseStep7Project);
            this.gbSpecificSettings.Controls.Add(this.txtStep7ProjectPath);
            this.gbSpecificSettings.Controls.Add(this.lblStep7ProjectPath);
            this.gbSpecificSettings.Controls.Add(this.lblConnType);
            this.gbSpecificSettings.Controls.Add(this.lblTimeout);
            this.gbSpecificSettings.Controls.Add(this.dropDownListConnType);
            this.gbSpecificSettings.Controls.Add(this.spinEditorTimeout);
            this.gbSpecificSettings.Name = "gbSpecificSettings";
            // 
            // pnlAlarmIDAs
            // 
            resources.ApplyResources(this.pnlAlarmIDAs, "pnlAlarmIDAs");
            this.pnlAlarmIDAs.Controls.Add(this.lblAlarmIDAsNumber);
            this.pnlAlarmIDAs.Controls.Add(this.radioButtonAlarmIDHex);
            this.pnlAlarmIDAs.Controls.Add(this.radioButtonAlarmIDDec);
            this.pnlAlarmIDAs.Name = "pnlAlarmIDAs";
            // 
            // lblAlarmIDAsNumber
            // 
            resources.ApplyResources(this.lblAlarmIDAsNumber, "lblAlarmIDAsNumber");
            this.lblAlarmIDAsNumber.Name = "lblAlarmIDAsNumber";
            // 
            // radioButtonAlarmIDHex
            // 
            resources.ApplyResources(this.radioButtonAlarmIDHex, "radioButtonAlarmIDHex");
            this.radioButtonAlarmIDHex.Name = "radioButtonAlarmIDHex";
            this.radioButtonAlarmIDHex.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.radioButtonAlarmIDHex_ToggleStateChanging);
            // 
            // radioButtonAlarmIDDec
            // 
            resources.ApplyResources(this.radioButtonAlarmIDDec, "radioButtonAlarmIDDec");
            this.radioButtonAlarmIDDec.Name = "radioButtonAlarmIDDec";
            this.radioButtonAlarmIDDec.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.radioButtonAlarmIDDec_ToggleStateChanging);
            // 
            // lblAlarmIDAs
            // 
            resources.ApplyResources(this.lblAlarmIDAs, "lblAlarmIDAs");
            this.lblAlarmIDAs.Name = "lblAlarmIDAs";
            // 
            // btnBrowseStep7Project
            // 
            resources.ApplyResources(this.btnBrowseStep7Project, "btnBrowseStep7Project");
            this.btnBrowseStep7Project.Name = "btnBrowseStep7Project";
            this.btnBrowseStep7Project.Click += new System.EventHandler(this.btnBrowseStep7Project_Click);
            // 
            // txtStep7ProjectPath
            // 
            resources.ApplyResources(this.txtStep7ProjectPath, "txtStep7ProjectPath");
            this.txtStep7ProjectPath.Name = "txtStep7ProjectPath";
            this.txtStep7ProjectPath.Validating += new System.ComponentModel.CancelEventHandler(this.txtStep7ProjectPath_Validating);
            // 
            // lblStep7ProjectPath
            // 
            resources.ApplyResources(this.lblStep7ProjectPath, "lblStep7ProjectPath");
            this.lblStep7ProjectPath.Name = "lblStep7ProjectPath";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // userControlChanStat_S7_TCP_Alarm
            // 
            resources.ApplyResources(this.userControlChanStat_S7_TCP_Alarm, "userControlChanStat_S7_TCP_Alarm");
            this.userControlChanStat_S7_TCP_Alarm.Name = "userControlChanStat_S7_TCP_Alarm";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CFormChanCfg_TCP_S7_Alarm";
            this.RootElement.ApplyShapeToControl = true;
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).EndInit();
            this.gbSymbols.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbDeviceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
            this.gbStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.StatisticsCollapsiblePanel.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StatisticsCollapsiblePanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblConnType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListConnType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSpecificSettings)).EndInit();
            this.gbSpecificSettings.ResumeLayout(false);
            this.gbSpecificSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAlarmIDAs)).EndInit();
            this.pnlAlarmIDAs.ResumeLayout(false);
            this.pnlAlarmIDAs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblAlarmIDAsNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonAlarmIDHex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonAlarmIDDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAlarmIDAs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowseStep7Project)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStep7ProjectPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStep7ProjectPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
