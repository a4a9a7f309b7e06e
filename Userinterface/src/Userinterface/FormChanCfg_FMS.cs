using System;
using System.Linq.Expressions;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.UI;

using System.ComponentModel;   //TypeDescriptor
using System.Linq;
using System.Collections.Generic;

namespace Userinterface
{
    using S7AClassLibrary;

    public partial class FormChanCfg_FMS : FormChanCfg_Common
    {
        // Column names and texts
        private const string CN_DEV_PRIM_COMM_REF = "Prim_CommRef";
        private const string HT_DEV_PRIM_COMM_REF = "Comm. Ref";
        private const string CN_DEV_PRIM_FDL = "FDL";
        private const string HT_DEV_PRIM_FDL = "FDL";
        private const string CN_DEV_BACK_COMM_REF = "Back_CommRef";
        private const string HT_DEV_BACK_COMM_REF = "Comm. Ref";

        #region ====================  constructor  ====================
        /// <summary>
        /// The parameterless constructor only builds the controls. It does not fill the board list
        /// and does not set a parent or logger.
        /// </summary>
        public FormChanCfg_FMS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the board list once per form instance. Items are added and never cleared, so
        /// running this again would list every board twice.
        /// </summary>
        public FormChanCfg_FMS(RadFormMain parent, CErrorLogger logger) : base(parent, logger)
        {
            InitializeComponent();
  
            RadListDataItem cifItem;

            // Add CIF boards to dropdown list
            foreach (KeyValuePair<string, CS7AChannel_FMS_CIF_50.BoardFMSCif_t> keyValuePair in CS7AChannel_FMS_CIF_50.BoardName2EnumDictionary)
            {
                cifItem = new RadListDataItem();
                cifItem.Text = keyValuePair.Key;   //board: Cif50-Pb , Cif50-Pb-RS, Cif104-Pb
                // The Tag holds the board enum as an int. Initialize and the selection handler
                // match boards by Text, not by Tag.
                cifItem.Tag = (int)keyValuePair.Value;   //Tag receiving value: 0, 1, 2
                this.dropDownListCifBoard.Items.Add(cifItem);
            }
        }
        #endregion


        /// <summary>
        /// Populate list of channels and devices in this channel
        /// </summary>
        /// <param name="channelID"></param>
        public override void Initialize(UInt32 channelID)
        {
            // The finally block resets initialization to false even if setup throws. Without it, a
            // failed setup would leave every editor handler on this form silently ignoring user
            // input.
            try
            {
                // Do the basic inits
                base.Initialize(channelID);
                // Flag for initialization
                initialization = true;

                //set the channel's TmoFMSCif value to the corresponding UI element
                this.spinEditorTimeout.Value = (channel as CS7AChannel_FMS_CIF_50).TmoFMSCif;

                // Select proper dropdown list items for CIF board
                string cifBoardStr; //cif board string, e.g "CIF Pb", "CIF Pb/RS", "CIF 104-PB"
                // If the channel's board has no entry in BoardEnum2NameDictionary, the dropdown
                // keeps whatever selection it already had.
                if (CS7AChannel_FMS_CIF_50.BoardEnum2NameDictionary.TryGetValue((channel as CS7AChannel_FMS_CIF_50).BoardFMSCif, out cifBoardStr))
                {
                    // This runs while initialization is true, so
                    // dropDownListCifBoard_SelectedIndexChanging does not validate this
                    // programmatic selection or write it back.
                    this.dropDownListCifBoard.SelectedValue = cifBoardStr;
                }

                // Fill device attribute columns for FMS channels
                AddSpecificColumsToGridView();

                // Clear the whole grid list
                this.radGridViewDevices.Rows.Clear();

                // Read devices data from the RTDB
                foreach (CS7ADevice tmpDevice in channel.DeviceList) //IDs of devices served by this channel
                {
                    // A hard cast, so every device in an FMS channel must be a
                    // CS7ADevice_FMS_CIF_50. Any other type throws here, the catch below logs it,
                    // and the remaining devices are not loaded.
                    CS7ADevice_FMS_CIF_50 device = (CS7ADevice_FMS_CIF_50)tmpDevice;
                    // Get a settings for receiving device
                    GridViewRowInfo deviceInfoTemp = InitializeChieldObjectRow(device);
                    // Add row to grid view
                    this.radGridViewDevices.Rows.Add(deviceInfoTemp);
                }
                // End of initialization
            }
            catch (Exception ex)
            {
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_FMS::Initialize", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
            finally
            {
                // Indicate when finished
                initialization = false;
            }
        }


        #region ====================  GridView and its datasource related  ====================        

        // Called from the base class to supply additional gridView values
        protected override void SetSpecificDeviceProperties(GridViewRowInfo deviceRow, CS7ADevice device)
        {
            try
            {
                // The device is cast with "as", so a non-FMS device gives a null reference. The
                // exception is logged and the three cells stay unset.
                deviceRow.Cells[CN_DEV_PRIM_COMM_REF].Value = (device as CS7ADevice_FMS_CIF_50).PrimaryStation;
                deviceRow.Cells[CN_DEV_PRIM_FDL].Value = (device as CS7ADevice_FMS_CIF_50).ProfibusFDL;
                deviceRow.Cells[CN_DEV_BACK_COMM_REF].Value = (device as CS7ADevice_FMS_CIF_50).BackupStation;
             }

            catch (Exception ex)
            {
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_PG_PC::SetSpecificDeviceProperties", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        // Called from Initialize to add FMS specific colums to the gridView object
        private void AddSpecificColumsToGridView()
        {
            try
            {
                // Columns with values for primary station
                columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("FMS CIF50-PB Primary"));
                // Index 1 is the group added just above only if columnGroupsView already held
                // exactly one group before this call.
                columnGroupsView.ColumnGroups[1].Rows.Add(new GridViewColumnGroupRow());

                // Station communications reference
                gridViewDecimalColumnDev_FMS_PrimCommRef = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_FMS_PrimCommRef.HeaderText = "Comm. Ref";
                gridViewDecimalColumnDev_FMS_PrimCommRef.Name = CN_DEV_PRIM_COMM_REF;
                gridViewDecimalColumnDev_FMS_PrimCommRef.Width = 50;
                gridViewDecimalColumnDev_FMS_PrimCommRef.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                // Uses profibus
                gridViewCheckBoxColumnDev_FMS_PrimFDL = new GridViewCheckBoxColumn();
                gridViewCheckBoxColumnDev_FMS_PrimFDL.HeaderText = "FDL";
                gridViewCheckBoxColumnDev_FMS_PrimFDL.Name = CN_DEV_PRIM_FDL;
                gridViewCheckBoxColumnDev_FMS_PrimFDL.Width = 50;
                gridViewCheckBoxColumnDev_FMS_PrimFDL.WrapText = true;

                // Add primary columns to grid view
                radGridViewDevices.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
                    gridViewDecimalColumnDev_FMS_PrimCommRef,
                    gridViewCheckBoxColumnDev_FMS_PrimFDL
                });

                // Add associated columns to grouping
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(radGridViewDevices.Columns[CN_DEV_PRIM_COMM_REF].Name);
                // Group rows refer to columns by name, so the columns must be in MasterTemplate
                // before this point. Otherwise Columns[...] finds nothing.
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(radGridViewDevices.Columns[CN_DEV_PRIM_FDL].Name);

                // Add timeout setting
                AddTimeoutColumsToGridView(true);

                // Columns with values for backup station
                columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("FMS CIF50-PB Backup"));
                // Index 2 assumes the primary group is at index 1 and that
                // AddTimeoutColumsToGridView(true) added no group of its own.
                columnGroupsView.ColumnGroups[2].Rows.Add(new GridViewColumnGroupRow());

                // Communications reference
                gridViewDecimalColumnDev_FMS_BackCommRef = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_FMS_BackCommRef.HeaderText = "Comm. Ref";
                gridViewDecimalColumnDev_FMS_BackCommRef.Name = CN_DEV_BACK_COMM_REF;
                gridViewDecimalColumnDev_FMS_BackCommRef.Width = 50;
                gridViewDecimalColumnDev_FMS_BackCommRef.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                // Add columns to grid view
                radGridViewDevices.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
                    gridViewDecimalColumnDev_FMS_BackCommRef
                });

                // Add associated columns to grouping
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(radGridViewDevices.Columns[CN_DEV_BACK_COMM_REF].Name);
                // Add timeout setting
                AddTimeoutColumsToGridView(false);

            }
            catch (Exception ex)
            {
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_FMS::AddSpecificColumsToGridView", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        } // AddSpecificColumsToGridView

        // Called from base.OnEvent to handle events from the SingleCha object
        protected override bool Channel_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // Call base implementation of channel value changed
            if (base.Channel_PropertyValueChanged(sender, e))
                // Base class handled event
                return true;
            // Push values
            ourStack.Push(initialization);
            // This echoes a model change into the UI. With initialization set to true,
            // spinEditorTimeout_ValueChanging does not treat the echo as a user edit, validate it
            // again and write it back. The previous flag is pushed onto the stack so a nested
            // event restores the outer state, not a hard-coded false.
            initialization = true;
            // Handle events
            if (e.Property.Name.Equals(
                CS7AChannel_FMS_CIF_50.GetPropertyName(() => (channel as CS7AChannel_FMS_CIF_50).TmoFMSCif)))
            {
                // TmoFMSCif is converted to decimal because RadSpinEditor.Value is decimal.
                spinEditorTimeout.Value = Convert.ToDecimal((channel as CS7AChannel_FMS_CIF_50).TmoFMSCif);
            }
            // Pop values
            initialization = (bool)ourStack.Pop();
            // Returns true for every property that reaches this point, including ones not handled
            // here, so callers see the event as consumed.
            return true;
        } // Channel_PropertyValueChanged

        // Called from base.OnEvent to handle events from the device object
        protected override bool Device_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // Call base implementation of device value changed
            if (base.Device_PropertyValueChanged(sender, e))
                // Base class handled event
                return true;
            // Push values
            ourStack.Push(initialization);
            // Same push/set/pop guard as in Channel_PropertyValueChanged. Writing cell values
            // below must not start grid validation through radGridViewDevices_ValueChanging.
            initialization = true;
            // Handle events
            CS7ADevice_FMS_CIF_50 device = parent.GetObjectByID(e.ObjectID) as CS7ADevice_FMS_CIF_50;
            // Device to change is not found yet
            GridViewRowInfo deviceInfo = null;
            // Rows are matched by reference to the device object kept in Tag. If the ID does not
            // resolve to an FMS device, device is null and no row matches, so nothing is updated.
            foreach (GridViewRowInfo row in radGridViewDevices.Rows)
            {
                // Find device with correct ID
                if (row.Tag == device)
                {
                    deviceInfo = row;
                    break;
                }
            }
            if (deviceInfo != null)
            {
                if (e.Property.Name.Equals(
                    CS7ADevice_FMS_CIF_50.GetPropertyName(() => device.PrimaryStation)))
                {
                    deviceInfo.Cells[CN_DEV_PRIM_COMM_REF].Value = device.PrimaryStation;
                }
                else if (e.Property.Name.Equals(
                    CS7ADevice_FMS_CIF_50.GetPropertyName(() => device.ProfibusFDL)))
                {
                    deviceInfo.Cells[CN_DEV_PRIM_FDL].Value = device.ProfibusFDL;
                }
                // Each property name matches at most one of these comparisons, so only one cell
                // changes per event.
                if (e.Property.Name.Equals(
                    CS7ADevice_FMS_CIF_50.GetPropertyName(() => device.BackupStation)))
                {
                    deviceInfo.Cells[CN_DEV_BACK_COMM_REF].Value = device.BackupStation;
                }
            }

            // Pop values
            initialization = (bool)ourStack.Pop();
            return true;
        } // Device_PropertyValueChanged
        #endregion


        #region ====================  Configuration UI event handling  ====================

        /// <summary>
        /// Spin editor value to be changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spinEditorTimeout_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Only user edits are validated. Programmatic changes made while initialization is
            // true pass through without checking.
            if (!initialization)
            {
                // PropertyChanged event echoes and changes the UI
                if (channel.ValidatePropertyValue(true,
                    () => (channel as CS7AChannel_FMS_CIF_50).TmoFMSCif,
                    Convert.ToInt32(e.NewValue)))
                {
                    // Property value is valid
                    e.Cancel = false;
                }
                else
                {
                    // Notify user for reason why not accepted
                    s7adrvErrorMsg =
                        parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
                    // Only the first entry of PropertiesWithErrors is reported, even if validation
                    // flagged more than one property.
                    RadMessageBox.Show(this, s7adrvErrorMsg,
                        "S7ADRV reports the following error:",
                        MessageBoxButtons.OK, RadMessageIcon.Error);
                    // Property value not accepted
                    e.Cancel = true;
                }

            }
        }
        /// <summary>
        /// Validates the newly chosen board before the selection changes. Cancelling keeps the
        /// previous board selected.
        /// </summary>
        private void dropDownListCifBoard_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            CS7AChannel_FMS_CIF_50.BoardFMSCif_t tmpCifBoard;
            // PropertyChanged event echoes and changes the UI
            if (!initialization && 
                e.Position >= 0 && CS7AChannel_FMS_CIF_50.BoardName2EnumDictionary.TryGetValue(this.dropDownListCifBoard.Items[e.Position].Text, out tmpCifBoard))
            {
                if(channel.ValidatePropertyValue(true,
                    () => (channel as CS7AChannel_FMS_CIF_50).BoardFMSCif,
                    tmpCifBoard))
                {
                    // New Cif board value has passed verification
                }
                else
                {
                    // Notify user for reason why not accepted
                    s7adrvErrorMsg =
                        parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
                    RadMessageBox.Show(this, s7adrvErrorMsg,
                        "S7ADRV reports the following error:",
                        MessageBoxButtons.OK, RadMessageIcon.Error);
                    // Cancel leaves the dropdown on the board that the channel still holds.
                    e.Cancel = true;
                }
            }
        }
        #endregion


        #region ====================  Device list in grid view ====================


        // Method called when cell to be edited is initalized (called before: CellBeginEdit)
        protected override void radGridViewDevices_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
        } // radGridViewDevices_CellEditorInitialized

        // Method called before editing begins
        protected override void radGridViewDevices_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            try
            {
                // Call base implementation of CellBeginEdit, which handles event for channel templates
                base.radGridViewDevices_CellBeginEdit(sender, e);
                // Handle editing other columns
                switch (e.Column.Name)
                {
                    case CN_DEV_PRIM_FDL:
                        {
                            // Reads the row's Tag directly. Rows whose Tag is not an FMS device
                            // are skipped, and orgValue keeps its earlier value.
                            CS7ADevice_FMS_CIF_50 device = radGridViewDevices.CurrentRow.Tag as CS7ADevice_FMS_CIF_50;
                            if (device != null)
                            {
                                // Keeps the FDL flag as it was before the checkbox edit starts.
                                orgValue = device.ProfibusFDL;
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_FMS::radGridViewDevices_CellBeginEdit!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        // Method called before CELL editing END (after BeginEdit)
        // Can be used to check user input before writing it to the Cell or 
        // to start change of cell content when checkbox changed
        // Non-editable cell value cannot be changed here.
        protected override void radGridViewDevices_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // Call base implementation of CellEndEdit, which handles event for channel templates
                base.radGridViewDevices_CellEndEdit(sender, e);
                // Handle editing other columns
                switch (e.Column.Name)
                {

                }
            }
            catch (Exception ex)
            {
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_FMS::radGridViewDevices_CellEndEdit!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        // Method called when user is entering grid view cell data
        protected override void radGridViewDevices_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                // PropertyChanged event echoes and changes the UI
                if (!initialization)
                {
                    // Call base implementation of device value changed
                    base.radGridViewDevices_ValueChanging(sender, e);

                    // In cell element we can have CheckBox, RadTextBox&ValueEditor... en other controls
                    string propertyName = string.Empty;
                    // Each editor type hosts its cell element differently, so the column name is
                    // found through the sender's type. If no branch matches, propertyName stays
                    // empty and no case below runs.
                    RadCheckBoxEditor tmpChBoxeditor = null;
                    // Textbox edit
                    if (sender is RadTextBoxEditor)
                    {
                        RadTextBoxEditor tmpEditor = sender as RadTextBoxEditor;
                        GridDataCellElement tmpCell = tmpEditor.OwnerElement as GridDataCellElement;
                        propertyName = tmpCell.ColumnInfo.Name;
                    }

                    // Datarow non EDIT column (check if at least sortchanged event works?)
                    if (sender is GridViewCellInfo)
                    {
                        GridViewCellInfo tmpCell = sender as GridViewCellInfo;
                        propertyName = tmpCell.ColumnInfo.Name;
                    }

                    // CheckBox Column
                    if (sender is RadCheckBoxEditor)
                    {
                        tmpChBoxeditor = sender as RadCheckBoxEditor;
                        GridCheckBoxCellElement tmpCell = tmpChBoxeditor.OwnerElement as GridCheckBoxCellElement;
                        propertyName = tmpCell.ColumnInfo.Name;
                    }
                    // DropDownlist Column
                    else if (sender is RadDropDownListEditor)
                    {
                        RadDropDownListEditor tmpCbEditor = sender as RadDropDownListEditor;
                        GridComboBoxCellElement tmpCell = tmpCbEditor.OwnerElement as GridComboBoxCellElement;
                        propertyName = tmpCell.ColumnInfo.Name;
                    }
                    // Spineditor
                    else if (sender is GridSpinEditor)
                    {
                        GridSpinEditor tmpEditor = sender as GridSpinEditor;
                        GridDataCellElement tmpCell = tmpEditor.OwnerElement as GridDataCellElement;
                        propertyName = tmpCell.ColumnInfo.Name;
                    }

                    // Get the device data object
                    object tmpObj = radGridViewDevices.CurrentRow.Tag;

                    if (tmpObj is CS7ADevice_FMS_CIF_50)
                    {
                        // Handle channel object editing
                        switch (propertyName)
                        {
                            // Communications reference
                            case CN_DEV_PRIM_COMM_REF:
                                // The communication reference is passed as a string. A null
                                // NewValue becomes an empty string, and the driver's validation
                                // decides whether that is allowed.
                                if (((CS7ADevice_FMS_CIF_50)tmpObj).ValidatePropertyValue(true,
                                    () => ((CS7ADevice_FMS_CIF_50)tmpObj).PrimaryStation,
                                    Convert.ToString(e.NewValue)))
                                {
                                    // Property value is valid
                                }
                                else
                                {
                                    // Notify user for reason why not accepted
                                    s7adrvErrorMsg =
                                        parent.GetS7ADrvErrorMessage(((CS7ADevice)tmpObj).PropertiesWithErrors[0]);
                                    RadMessageBox.Show(this, s7adrvErrorMsg,
                                        "S7ADRV reports the following error:",
                                        MessageBoxButtons.OK, RadMessageIcon.Error);
                                    // Property value not accepted and cancel new value
                                    e.Cancel = true;
                                }
                                break;

                            // Uses profibus
                            case CN_DEV_PRIM_FDL:
                                if (((CS7ADevice_FMS_CIF_50)tmpObj).ValidatePropertyValue(true,
                                    () => ((CS7ADevice_FMS_CIF_50)tmpObj).ProfibusFDL,
                                    (Convert.ToBoolean(e.NewValue) ? (short)1 : (short)0 )))
                                {
                                    // Property value is valid
                                }
                                else
                                {
                                    // Notify user for reason why not accepted
                                    s7adrvErrorMsg =
                                        parent.GetS7ADrvErrorMessage(((CS7ADevice)tmpObj).PropertiesWithErrors[0]);
                                    RadMessageBox.Show(this, s7adrvErrorMsg,
                                        "S7ADRV reports the following error:",
                                        MessageBoxButtons.OK, RadMessageIcon.Error);
                                    // Property value not accepted
                                    e.Cancel = true;
                                }
                                break;

                            // Communications reference
                            case CN_DEV_BACK_COMM_REF:
                                if (((CS7ADevice_FMS_CIF_50)tmpObj).ValidatePropertyValue(true,
                                    () => ((CS7ADevice_FMS_CIF_50)tmpObj).BackupStation,
                                    Convert.ToString(e.NewValue)))
                                {
                                    // Property value is valid
                                }
                                else
                                {
                                    // Notify user for reason why not accepted
                                    s7adrvErrorMsg =
                                        parent.GetS7ADrvErrorMessage(((CS7ADevice)tmpObj).PropertiesWithErrors[0]);
                                    RadMessageBox.Show(this, s7adrvErrorMsg,
                                        "S7ADRV reports the following error:",
                                        MessageBoxButtons.OK, RadMessageIcon.Error);
                                    // Property value not accepted
                                    e.Cancel = true;
                                }
                                break;
                        }
                    }
                    else
                    {
                        // Reached whenever the current row's Tag is not an FMS device, which
                        // includes a null Tag.
                        var logMessage = String.Format("Runtime error in FormChanCfg_FMS::radGridViewDevices_ValueChanging! Device object is null!");
                        logger.LogError(logMessage);
                        RadMessageBox.Show(this, logMessage, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_FMS::radGridViewDevices_ValueChanging!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        } // radGridViewDevices_ValueChanging

        /// <summary>
        /// Kept only to forward to the base sort handling.
        /// </summary>
        protected override void radGridViewDevices_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            // Let base class handle it
            base.radGridViewDevices_SortChanged(sender, e);
        }

        protected override void radGridViewDevices_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            // The context menu is built by the shared child-object handler, not by the base grid
            // handler.
            ChieldObjectGridView_ContextMenuOpening(sender, e);
        }

        #endregion
    }


}
