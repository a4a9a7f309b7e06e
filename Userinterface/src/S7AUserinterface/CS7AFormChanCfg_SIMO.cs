/*
 * Configures one polled SIMOTION channel in the user interface. It extends the base channel form
 * with a timeout spinner and three TCP/IP columns in the device grid: destination IP, source IP
 * and port. Initialize must run after construction: it fills the spinner from the channel, adds
 * the extra columns, then builds one grid row per device. Edits pass from the grid and spinner
 * into the channel and device objects after validation, and property-change handlers copy model
 * changes back into cells and the spinner. A shared `initialization` flag, saved and restored
 * through `ourStack`, stops those programmatic writes from being validated again as user edits.
 */
namespace S7AUserinterface
{
    using BriraVan;
    using EvraBex;
    using ICSUserinterface;
    using ICSUserinterface.ChannelForms;
    using ICSUserinterface.Properties;
    using Telerik.WinControls;
    using Telerik.WinControls.UI;
    using Telerik.WinControls.UI.Data;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Linq.Expressions;
    using System.Windows.Forms;

    /// <summary>
    /// The channel is treated as S7AClassLibrary.CS7AChannel_SIMO and each device as
    /// S7AClassLibrary.CS7ADevice_SIMO. Every handler casts to these types before touching
    /// SIMOTION-specific properties.
    /// </summary>
    public class CS7AFormChanCfg_SIMO : CICSFormChanCfg_Polled
    {
        // Private constants
        // Device column names
        private const string CN_DEV_PRIM_IP_ADDR = "Prim_IP_Addr"; // Drive IP address for write process data (Primary interface)
        private const string HT_DEV_PRIM_IP_ADDR = @"Dest. IP-Addr."; // Hint text Drive IP address for write process data (Primary interface)
        private const string CN_DEV_PRIM_SRC_IP_ADDR = "Prim_Src_IP_Addr"; // Drive IP address for write process data (Primary interface)
        private const string HT_DEV_PRIM_SRC_IP_ADDR = @"Src. IP-Addr."; // Hint text Drive IP address for write process data (Primary interface)
        private const string CN_DEV_PRIM_PORT = "Prim_Port"; // SIMOTION TCP port number (Primary interface)
        private const string HT_DEV_PRIM_PORT = "TCP Port"; // Hint text SIMOTION TCP port number (Primary interface)

        private const string CN_DEV_BACK_IP_ADDR = "Back_IP_Addr"; // Drive IP address for write process data (Backup interface)
        private const string HT_DEV_BACK_IP_ADDR = @"Dest. IP-Addr."; // Hint text Drive IP address for write process data (Backup interface)
        private const string CN_DEV_BACK_SRC_IP_ADDR = "Back_Src_IP_Addr"; // Drive IP address for write process data (Backup interface)
        private const string HT_DEV_BACK_SRC_IP_ADDR = @"Src. IP-Addr."; // Hint text Drive IP address for write process data (Backup interface)
        private const string CN_DEV_BACK_PORT = "Back_Port"; // SIMOTION TCP port number (Backup interface)
        private const string HT_DEV_BACK_PORT = "TCP Port"; // Hint text SIMOTION TCP port number (Backup interface)

        /// <summary>
        /// These three columns are built in code by AddSpecificColumsToGridView, not by the
        /// designer, so they exist only after Initialize has run.
        /// </summary>
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_SIMOTION_IPAddr;
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_SIMOTION_SrcIPAddr;
        private GridViewDecimalColumn gridViewDecimalColumnDev_SIMOTION_Port;
        private RadDropDownList dropDownListReserve;
        private RadLabel radLabel3;
        private RadSpinEditor spinEditorTimeout;
        private RadLabel lblTimeout;
        private RadGroupBox gbSpecificSettings;
        private CUserControlChanStat_Symb userControlChanStat_TCP_SIMO;
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <exception cref="Exception">Unhandled exception.</exception>
        public CS7AFormChanCfg_SIMO()
            : base()
        {
            // Unlike the parent-taking constructor, this one registers no help controls.
            this.InitializeComponent();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Reference to parent form.</param>
        /// <exception cref="Exception">Unhandled exception.</exception>
        public CS7AFormChanCfg_SIMO(CS7AFormMain parent)
            : base(parent)
        {
            this.InitializeComponent();

            // AddHelpControls prefixes this postfix into the topic "Channel_SIMOTION". The
            // statistics control receives the same postfix so its help points at the same channel
            // type.
            var topicPostfix = "SIMOTION";

            // Hilfetext initialisieren
            this.AddHelpControls(topicPostfix);
            this.userControlChanStat_TCP_SIMO.AddHelpControls(topicPostfix);
        }

        /// <summary>
        /// Initialization.
        /// </summary>
        /// <param name="channelID">Channel identifier.</param>
        /// <param name="objectTreeViewNode">Reference to obejct tree view.</param>
        /// <exception cref="Exception">Unhandled exception.</exception>
        public override void Initialize(uint channelID, RadTreeNode objectTreeViewNode)
        {
            try
            {
                // Base initialization runs first, and only then is the flag raised for the
                // SIMOTION-specific filling below.
                base.Initialize(channelID, objectTreeViewNode);

                // While this flag is true, spinEditorTimeout_ValueChanging and
                // gridViewDevices_ValueChanging return without validating. Setting the spinner and
                // adding rows therefore writes nothing back into the channel.
                this.initialization = true;

                // If the channel is not a CS7AChannel_SIMO, the `as` cast yields null. The
                // resulting exception is logged by the catch below, and the columns and rows are
                // not built.
                this.spinEditorTimeout.Value = (channel as S7AClassLibrary.CS7AChannel_SIMO).SIMOTmo;
                // The columns must exist before rows are added, so that cells addressed by the CN_
                // names resolve.
                this.AddSpecificColumsToGridView();
                this.gridViewDevices.Rows.Clear();
                foreach (var dvce in this.channel.DeviceList)
                {
                    // This is a hard cast: a device of another type throws, which ends the loop.
                    // Rows added before that point stay in the grid.
                    var dvceSIMO = (S7AClassLibrary.CS7ADevice_SIMO)dvce;
                    // The edit and property-change handlers later find a row's device through its
                    // Tag, comparing by reference.
                    var row = this.InitializeChildObjectRow(dvceSIMO);
                    this.gridViewDevices.Rows.Add(row);
                }
            }
            catch (Exception excep)
            {
                CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), excep);
            }
            finally
            {
                // The flag is cleared even after an exception; otherwise every later user edit
                // would be skipped by the ValueChanging handlers.
                this.initialization = false;
            }
        }

        /// <summary>
        /// Process online statistics object.
        /// </summary>
        /// <param name="s7aObject">Online statistics object reference.</param>
        /// <param name="requestType">Request type EDeviceCmdRequestType</param>
        public override void ProcessStatisticsObject(CICSDrvObjectBase s7aObject,
                                                     CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
        {
            // Only communication-error requests reach the statistics control; every other request
            // type is ignored by this form.
            if (requestType == CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.CommError)
            {
                this.userControlChanStat_TCP_SIMO.ProcessStatisticsObject(s7aObject, requestType);
            }
        }

        /// <summary>
        /// Get all group boxes recursive. Functionality used to apply skin.
        /// </summary>
        /// <param name="gbes">List of reference to radgroup boxes.</param>
        public override void GetAllGroupBoxesOfForm(ref List<RadGroupBox> gbes)
        {
            // The base boxes are collected first and the specific-settings box is appended, so
            // skinning also reaches the timeout controls.
            base.GetAllGroupBoxesOfForm(ref gbes);
            if (this.gbSpecificSettings != null)
            {
                gbes.Add(this.gbSpecificSettings);
            }
        }

        /// <summary>
        /// Add help contect controls.
        /// </summary>
        /// <param name="topicPostfix">Prefix of help context id.</param>
        protected override void AddHelpControls(string topicPostfix)
        {
            base.AddHelpControls(topicPostfix);

            // With the postfix "SIMOTION" this gives "Channel_SIMOTION". The spinner and its label
            // share the key "TIMEOUT", so both open the same help entry.
            string helpTopic = "Channel_" + topicPostfix;

            // Specific settings
            CHelpHandler.AddHelpContainerControl(this.gbSpecificSettings, helpTopic);
            CHelpHandler.AddHelpControls(helpTopic, new Dictionary<Control, string>
            {
                { this.spinEditorTimeout, "TIMEOUT" },
                { this.lblTimeout, "TIMEOUT" },
            });
        }

        /// <summary>
        /// Channel's properties value changed event handler.
        /// </summary>
        /// <param name="sender">reference of sender object</param>
        /// <param name="e">reference of CPropertyValueChangedEventArgs object (contains eventdata)</param>
        /// <returns>Exception thrown
        /// <c>true</c> if we handle the event
        /// <c>false</c> otherwise</returns>
        protected override bool Channel_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // The SIMOTION timeout is checked only when the base did not handle the property. Both
            // paths return true, whether or not SIMOTmo matched.
            if (base.Channel_PropertyValueChanged(sender, e))
            {
                return true;
            }
            else
            {
                // The current flag is pushed rather than set back to false afterwards, so a nested
                // call restores the exact earlier state. While the flag is true, setting the
                // spinner does not make spinEditorTimeout_ValueChanging write the value back into
                // the channel.
                this.ourStack.Push(this.initialization);
                this.initialization = true;

                // The property name is taken from the expression and compared with the changed
                // property's name. Only a SIMOTmo change updates the spinner.
                if (CICSDrvObjectBase.GetPropertyName(() => (this.channel as S7AClassLibrary.CS7AChannel_SIMO).SIMOTmo) == e.Property.Name)
                {
                    // The spinner's Value is decimal, so the integer timeout is converted first;
                    // for example 1500 becomes 1500m.
                    this.spinEditorTimeout.Value = Convert.ToDecimal((this.channel as S7AClassLibrary.CS7AChannel_SIMO).SIMOTmo);
                }
                this.initialization = (bool)this.ourStack.Pop();

                return true;
            }
        }

        /// <summary>
        /// Device's properties value changed event handler.
        /// </summary>
        /// <param name="sender">reference of sender object</param>
        /// <param name="e">reference of CPropertyValueChangedEventArgs object (contains eventdata)</param>
        /// <returns>Exception thrown, <c>true</c> if we handle the event, <c>false</c> otherwise</returns>
        protected override bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            if (base.Device_PropertyValueChanged(sender, e))
            {
                return true;
            }
            else
            {
                // The flag is saved and raised as in Channel_PropertyValueChanged, so setting cell
                // values below is not validated as a user edit.
                this.ourStack.Push(this.initialization);
                this.initialization = true;

                // The device is looked up by the event's object ID. With the `as` cast, an object
                // of another type gives null.
                var device = CICSFormMain.GetObjectByIDStatic(e.ObjectID) as S7AClassLibrary.CS7ADevice_SIMO;
                GridViewRowInfo row = null;
                // This is a linear search by reference over all rows; it stops at the first row
                // whose Tag is this device.
                foreach (GridViewRowInfo r in this.gridViewDevices.Rows)
                {
                    if (r.Tag == device)
                    {
                        row = r;
                        break;
                    }
                }

                // If no row shows the device, nothing is updated, but the method still returns
                // true after restoring the flag.
                if (row != null)
                {
                    // Only the three primary-interface properties are mirrored into cells; any
                    // other property leaves the row unchanged.
                    if (e.Property.Name == CICSDrvObjectBase.GetPropertyName<string>(() => device.PrimaryIPAddr))
                    {
                        row.Cells[CN_DEV_PRIM_IP_ADDR].Value = device.PrimaryIPAddr;
                    }
                    else
                    if (e.Property.Name == CICSDrvObjectBase.GetPropertyName<string>(() => device.PrimarySrcIPAddr))
                    {
                        row.Cells[CN_DEV_PRIM_SRC_IP_ADDR].Value = device.PrimarySrcIPAddr;
                    }
                    else
                    if (e.Property.Name == CICSDrvObjectBase.GetPropertyName<int>(() => device.PrimaryPortNum))
                    {
                        row.Cells[CN_DEV_PRIM_PORT].Value = device.PrimaryPortNum;
                    }
                }

                this.initialization = (bool)this.ourStack.Pop();

                return true;
            }
        }

        /// <summary>
        /// CellEditorInitialized event handler, cleanup after edit
        /// </summary>
        /// <param name="sender">reference of sender object</param>
        /// <param name="e">reference of RadGridViewCellEventArgs object (contains GridCellElement instance)</param>
        protected override void gridViewDevices_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            try
            {
            }
            catch (Exception excep)
            {
                CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), excep);
            }
        }

        /// <summary>
        /// CellBeginEdit event handler, modifies acceptet chars for device names
        /// </summary>
        /// <param name="sender">reference of sender object</param>
        /// <param name="e">reference of GridViewCellCancelEventArgs object (contains GridCellElement instance)</param>
        protected override void gridViewDevices_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            try
            {
                // The device comes from the grid's current row, not from the event arguments. A
                // row without a CS7ADevice_SIMO tag skips the base handling too.
                S7AClassLibrary.CS7ADevice_SIMO device = this.gridViewDevices.CurrentRow.Tag as S7AClassLibrary.CS7ADevice_SIMO;
                if (device != null)
                {
                    // Base handling runs first; the editor setup below applies only to the two
                    // IP-address columns.
                    base.gridViewDevices_CellBeginEdit(sender, e);

                    switch (e.Column.Name)
                    {
                        case CN_DEV_PRIM_IP_ADDR:
                        case CN_DEV_PRIM_SRC_IP_ADDR:
                            {
                                // The setup applies only when the active editor is a masked edit
                                // box; any other editor is left unchanged.
                                var maskedEditBoxEditor = e.ActiveEditor as RadMaskedEditBoxEditor;
                                if (maskedEditBoxEditor != null)
                                {
                                    // A fixed en-US culture keeps the mask's separators
                                    // independent of the user's regional settings.
                                    maskedEditBoxEditor.MaskTextBox.Culture = new System.Globalization.CultureInfo("en-US");
                                    // The handler is removed before it is added, so editing the
                                    // same column repeatedly never attaches it twice. Removing a
                                    // handler that is not attached has no effect.
                                    maskedEditBoxEditor.MaskTextBox.KeyDown -= MaskTextBox_KeyDown;
                                    maskedEditBoxEditor.MaskTextBox.KeyDown += MaskTextBox_KeyDown;
                                }
                                break;
                            }
                    }
                }
            }
            catch (Exception excep)
            {
                CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), excep);
            }
        }

        /// <summary>
        /// CellEndEdit event handler
        /// </summary>
        /// <param name="sender">reference of sender object</param>
        /// <param name="e">reference of GridViewCellEventArgs object (contains GridCellElement instance)</param>
        protected override void gridViewDevices_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // As in CellBeginEdit, the device comes from the current row; a row without a
                // SIMOTION device is logged in the else branch.
                var device = this.gridViewDevices.CurrentRow.Tag as S7AClassLibrary.CS7ADevice_SIMO;
                if (device != null)
                {
                    // Base handling runs before the SIMOTION-specific columns are written to the
                    // device.
                    base.gridViewDevices_CellEndEdit(sender, e);

                    switch (e.Column.Name)
                    {
                        case CN_DEV_PRIM_IP_ADDR:
                            {
                                // The new value is validated before assignment. On failure, the
                                // error list is shown and the cell is reset to the device's stored
                                // address, so the grid never keeps a value the device rejected.
                                if (!device.ValidatePropertyValue(true, () => device.PrimaryIPAddr, e.Value))
                                {
                                    this.parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);

                                    this.gridViewDevices.CurrentCell.Value = device.PrimaryIPAddr;
                                }
                                else
                                {
                                    // This assignment runs only after validation succeeded. A null
                                    // e.Value would throw here, and the catch below would log it.
                                    device.PrimaryIPAddr = e.Value.ToString();
                                }
                                break;
                            }
                        case CN_DEV_PRIM_SRC_IP_ADDR:
                            {
                                if (!device.ValidatePropertyValue(true, () => device.PrimarySrcIPAddr, e.Value))
                                {
                                    // Unlike the destination address, only the first entry of
                                    // PropertiesWithErrors is turned into a message, which is
                                    // shown in a message box owned by this form.
                                    this.icsDrvErrorMsg = this.parent.GetICSDrvErrorMessage(device.PropertiesWithErrors[0]);
                                    RadMessageBox.Show(this, this.icsDrvErrorMsg, CICSDrv_Errors.MsgBoxCaptionText_ICSDRV_Error, MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

                                    // The cell is reset to the stored source address after the
                                    // message box is closed.
                                    this.gridViewDevices.CurrentCell.Value = device.PrimarySrcIPAddr;
                                }
                                else
                                {
                                    device.PrimarySrcIPAddr = e.Value.ToString();
                                }
                                break;
                            }
                        case CN_DEV_PRIM_PORT:
                            {
                                // The port is not validated here; gridViewDevices_ValueChanging
                                // already cancels invalid port values while they are being
                                // entered. Convert.ToInt32 of a null value gives 0.
                                device.PrimaryPortNum = Convert.ToInt32(e.Value);
                                break;
                            }
                    }
                }
                else
                {
                    CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR,
                                                 ICSErrorLogger.CErrorLogger.GetGenericError(false) + Strings.DeviceObjInvalid_Error);
                }
            }
            catch (Exception excep)
            {
                CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), excep);
            }
        }

        /// <summary>
        /// ValueChanging event handler
        /// </summary>
        /// <param name="sender">reference of sender object</param>
        /// <param name="e">reference of ValueChangingEventArgs object (contains GridCellElement instance)</param>
        protected override void gridViewDevices_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                // Programmatic changes made while the flag is set skip both base handling and port
                // validation.
                if (!this.initialization)
                {
                    base.gridViewDevices_ValueChanging(sender, e);

                    // The column name is derived from the type of the sender. If the sender
                    // matches none of the checked types, it stays empty, no case matches and
                    // nothing is validated.
                    var columnName = string.Empty;
                    RadCheckBoxEditor checkBox = null;
                    if (sender is RadTextBoxEditor)
                    {
                        // If OwnerElement is not a GridDataCellElement, the cast gives null and
                        // the property access throws. The catch below logs that exception.
                        var gridDataCellElement = (sender as RadTextBoxEditor).OwnerElement as GridDataCellElement;
                        columnName = gridDataCellElement.ColumnInfo.Name;
                    }

                    if (sender is GridViewCellInfo)
                    {
                        var cellInfo = sender as GridViewCellInfo;
                        columnName = cellInfo.ColumnInfo.Name;
                    }

                    // The check-box, drop-down and spin-editor tests form one chain, so only one
                    // of them can set the name. The GridViewCellInfo test above stands alone.
                    if (sender is RadCheckBoxEditor)
                    {
                        checkBox = sender as RadCheckBoxEditor;
                        var gridDataCellElement = checkBox.OwnerElement as GridCheckBoxCellElement;
                        columnName = gridDataCellElement.ColumnInfo.Name;
                    }
                    else
                    if (sender is RadDropDownListEditor)
                    {
                        var ddList = sender as RadDropDownListEditor;
                        var gridDataCellElement = ddList.OwnerElement as GridComboBoxCellElement;
                        columnName = gridDataCellElement.ColumnInfo.Name;
                    }
                    else
                    if (sender is GridSpinEditor)
                    {
                        var spinEditorEventArgs = sender as GridSpinEditor;
                        var gridDataCellElement = spinEditorEventArgs.OwnerElement as GridDataCellElement;
                        columnName = gridDataCellElement.ColumnInfo.Name;
                    }

                    // As in the other grid handlers, the device comes from the current row's Tag.
                    var device = this.gridViewDevices.CurrentRow.Tag as S7AClassLibrary.CS7ADevice_SIMO;
                    if (device != null)
                    {
                        switch (columnName)
                        {
                            case CN_DEV_PRIM_PORT:
                                {
                                    // The pending value is converted to int, so for example 102m
                                    // becomes 102. On failure the error list is shown and Cancel
                                    // keeps the cell's old value. This code sets Cancel to true
                                    // but never clears a cancel set by the base handler.
                                    if (!device.ValidatePropertyValue(true, () => device.PrimaryPortNum, Convert.ToInt32(e.NewValue)))
                                    {
                                        this.parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                                        e.Cancel = true;
                                    }
                                    break;
                                }
                        }
                    }
                    else
                    {
                        CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR,
                                                     ICSErrorLogger.CErrorLogger.GetGenericError(false) + Strings.DeviceObjInvalid_Error);
                    }
                }
            }
            catch (Exception excep)
            {
                CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), excep);
            }
        }

        /// <summary>
        /// SortChanged event handler, resets the enabling of the up und down buttons.
        /// </summary>
        /// <param name="sender">reference to sender object</param>
        /// <param name="e">contains the reference to the column the sort is altered</param>
        protected override void gridViewDevices_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            // This override only passes the event on to the base handler.
            base.gridViewDevices_SortChanged(sender, e);
        }

        /// <summary>
        /// ContextMenuOpening event handler
        /// </summary>
        /// <param name="sender">Reference of sender object.</param>
        /// <param name="e">Reference of ContextMenuOpeningEventArgs object (contains GridCellElement instance).</param>
        protected override void gridViewDevices_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            // The event goes to the shared child-object context-menu routine rather than to a base
            // override of this handler.
            this.ChildObjectGridView_ContextMenuOpening(sender, e);
        }

        /// <summary>
        /// Add specific columns which are not in base.
        /// </summary>
        /// <exception cref="Exception">Unhandled exception</exception>
        private void AddSpecificColumsToGridView()
        {
            try
            {
                // TCP/IP Settings
                this.columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("TCP/IP Settings"));
                this.columnGroupsView.ColumnGroups[1].Rows.Add(new GridViewColumnGroupRow());

                this.gridViewTextBoxColumnDev_SIMOTION_IPAddr = new GridViewTextBoxColumn();
                this.gridViewTextBoxColumnDev_SIMOTION_IPAddr.HeaderText = HT_DEV_PRIM_IP_ADDR;
                this.gridViewTextBoxColumnDev_SIMOTION_IPAddr.Name = CN_DEV_PRIM_IP_ADDR;
                // Widths are in pixels: 80 for each address column and 50 for the port. Addresses
                // are right-aligned and the port is centred.
                this.gridViewTextBoxColumnDev_SIMOTION_IPAddr.Width = 80;
                this.gridViewTextBoxColumnDev_SIMOTION_IPAddr.TextAlignment = ContentAlignment.MiddleRight;
                this.gridViewTextBoxColumnDev_SIMOTION_SrcIPAddr = new GridViewTextBoxColumn();
                this.gridViewTextBoxColumnDev_SIMOTION_SrcIPAddr.HeaderText = HT_DEV_PRIM_SRC_IP_ADDR;
                this.gridViewTextBoxColumnDev_SIMOTION_SrcIPAddr.Name = CN_DEV_PRIM_SRC_IP_ADDR;
                this.gridViewTextBoxColumnDev_SIMOTION_SrcIPAddr.Width = 80;
                this.gridViewTextBoxColumnDev_SIMOTION_SrcIPAddr.TextAlignment = ContentAlignment.MiddleRight;
                this.gridViewDecimalColumnDev_SIMOTION_Port = new GridViewDecimalColumn();
                this.gridViewDecimalColumnDev_SIMOTION_Port.HeaderText = HT_DEV_PRIM_PORT;
                this.gridViewDecimalColumnDev_SIMOTION_Port.Name = CN_DEV_PRIM_PORT;
                this.gridViewDecimalColumnDev_SIMOTION_Port.Width = 50;
                this.gridViewDecimalColumnDev_SIMOTION_Port.TextAlignment = ContentAlignment.MiddleCenter;
                // With DecimalPlaces at 0 the column accepts only whole numbers, and values below
                // 0 are refused. The upper bound is left to validation in
                // gridViewDevices_ValueChanging.
                this.gridViewDecimalColumnDev_SIMOTION_Port.Minimum = 0;
                this.gridViewDecimalColumnDev_SIMOTION_Port.DecimalPlaces = 0;

                // These columns are appended after those already in the master template, in this
                // order: destination IP, source IP, port.
                this.gridViewDevices.MasterTemplate.Columns.AddRange(
                    new GridViewDataColumn[]
                    {
                        this.gridViewTextBoxColumnDev_SIMOTION_IPAddr,
                        this.gridViewTextBoxColumnDev_SIMOTION_SrcIPAddr,
                        this.gridViewDecimalColumnDev_SIMOTION_Port
                    });
                // Group membership is set by column name, and the order of these three calls fixes
                // the left-to-right order within the group. Looking up a name that was not added
                // would throw.
                this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_PRIM_IP_ADDR].Name);
                this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_PRIM_SRC_IP_ADDR].Name);
                this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_PRIM_PORT].Name);

                // The timeout columns are added last, after the TCP/IP group has been filled.
                this.AddTimeoutColumsToGridView(true);
            }
            catch (Exception excep)
            {
                CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), excep);
            }
        }

        /// <summary>
        /// ValueChanging event handler for spin editor to set the Timeout of the connection between master and slave.
        /// </summary>
        /// <param name="sender">Reference of sending object.</param>
        /// <param name="e">Reference of event arguments.</param>
        private void spinEditorTimeout_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // The flag is set during Initialize and inside Channel_PropertyValueChanged, so only
            // changes made by the user reach validation and the channel.
            if (!this.initialization)
            {
                // The designer already limits the spinner to 1000–60000 in steps of 500.
                // ValidatePropertyValue then applies the channel's own rule to the converted
                // integer, for example 1500m becomes 1500.
                if (!this.channel.ValidatePropertyValue(true, () => (this.channel as S7AClassLibrary.CS7AChannel_SIMO).SIMOTmo, Convert.ToInt32(e.NewValue)))
                {
                    this.parent.ShowPropertyErrorMessage(this.channel.PropertiesWithErrors);
                    // Cancelling keeps the spinner at its previous value, and the channel is not
                    // written.
                    e.Cancel = true;
                }
                else
                {
                    // Cancel is cleared explicitly and the channel is written while the spinner's
                    // change is still pending; the spinner shows the new value after this event
                    // returns.
                    e.Cancel = false;
                    (this.channel as S7AClassLibrary.CS7AChannel_SIMO).SIMOTmo = Convert.ToInt32(e.NewValue);
                }
            }
        }

        private void dropDownListReserve_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
        {
            if (!this.initialization)
            {
                if (e.Position >= 0)
                {
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, and only when it
            // exists. The base class always receives the call.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AFormChanCfg_SIMO));
            this.dropDownListReserve = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorTimeout = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblTimeout = new Telerik.WinControls.UI.RadLabel();
            this.gbSpecificSettings = new Telerik.WinControls.UI.RadGroupBox();
            this.userControlChanStat_TCP_SIMO = new ICSUserinterface.ChannelForms.CUserControlChanStat_Symb();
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
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListReserve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSpecificSettings)).BeginInit();
            this.gbSpecificSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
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
            // collapsiblePanelStatistics.PanelContainer
            // 
            this.collapsiblePanelStatistics.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 768, 246);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.userControlChanStat_TCP_SIMO);
            resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.gbSpecificSettings);
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 352);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 77);
            this.splitPanel1.Controls.SetChildIndex(this.gbCommonSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbDeviceList, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbSpecificSettings, 0);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, -45);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.1545801F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -77);
            // 
            // pnlBase
            // 
            resources.ApplyResources(this.pnlBase, "pnlBase");
            // 
            // dropDownListReserve
            // 
            resources.ApplyResources(this.dropDownListReserve, "dropDownListReserve");
            this.dropDownListReserve.Name = "dropDownListReserve";
            this.dropDownListReserve.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListReserve_SelectedIndexChanging);
            // 
            // radLabel3
            // 
            resources.ApplyResources(this.radLabel3, "radLabel3");
            this.radLabel3.Name = "radLabel3";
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
            // lblTimeout
            // 
            resources.ApplyResources(this.lblTimeout, "lblTimeout");
            this.lblTimeout.Name = "lblTimeout";
            // 
            // gbSpecificSettings
            // 
            this.gbSpecificSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbSpecificSettings.Controls.Add(this.radLabel3);
            this.gbSpecificSettings.Controls.Add(this.lblTimeout);
            this.gbSpecificSettings.Controls.Add(this.dropDownListReserve);
            this.gbSpecificSettings.Controls.Add(this.spinEditorTimeout);
            resources.ApplyResources(this.gbSpecificSettings, "gbSpecificSettings");
            this.gbSpecificSettings.Name = "gbSpecificSettings";
            // 
            // userControlChanStat_TCP_SIMO
            // 
            resources.ApplyResources(this.userControlChanStat_TCP_SIMO, "userControlChanStat_TCP_SIMO");
            this.userControlChanStat_TCP_SIMO.Name = "userControlChanStat_TCP_SIMO";
            // 
            // this
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CS7AFormChanCfg_SIMO";
            this.RootElement.ApplyShapeToControl = true;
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
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListReserve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSpecificSettings)).EndInit();
            this.gbSpecificSettings.ResumeLayout(false);
            this.gbSpecificSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
