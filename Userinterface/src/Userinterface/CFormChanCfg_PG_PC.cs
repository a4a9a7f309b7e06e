/*
 * Edits the settings of one PG/PC channel and its devices: connection timeout, connection type,
 * access point, and for each device a primary and a backup station, rack and slot shown in two
 * column groups of the device grid, plus a symbols panel. The parent-aware constructor fills the
 * connection type list, and Initialize then loads the channel's current values into the controls
 * while the shared initialization flag is set. With that flag set, the changing handlers skip
 * validation. When the user changes a value, the changing handlers validate it with
 * ValidatePropertyValue; if it fails they show the driver's error text and cancel the change. The
 * PropertyValueChanged overrides copy model changes back into the controls. They save the flag on
 * ourStack, set it, and restore it afterwards, so nested updates keep the caller's state.
 */
using ICSErrorLogger;
using S7AClassLibrary;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using EvraBex;
using static ICSErrorLogger.CErrorLogger;

namespace Userinterface
{
    public partial class CFormChanCfg_PG_PC : CFormChanCfg_Common
    {
        CS7AChannel_PG_PC_Interface.EPCCPConnTypeNum_t connType;

        #region Device Strings...
        /// <summary>
        /// Grid column names (CN_) are the keys for Cells[...] lookups and for the switch in
        /// gridViewDevices_ValueChanging, while HT_ values are only header texts; primary and
        /// backup share header texts but keep distinct names, so their cells never collide.
        /// </summary>
        const string CN_DEV_PRIM_MPI_PB_ADDR = "Prim_MPI_PB_Addr";
        const string HT_DEV_PRIM_MPI_PB_ADDR = "MPI/PB Addr";
        /// <summary>
        /// Assigned a new column object each time AddSpecificColumsToGridView runs; the field only
        /// holds the most recently created column.
        /// </summary>
        GridViewDecimalColumn gridViewDecimalColumnDev_PG_PC_PrimStation;

        const string CN_DEV_PRIM_RACK = "Prim_Rack";
        const string HT_DEV_PRIM_RACK = "Rack";
        GridViewDecimalColumn gridViewDecimalColumnDev_PG_PC_PrimRack;

        const string CN_DEV_PRIM_SLOT = "Prim_Slot";
        const string HT_DEV_PRIM_SLOT = "Slot";
        GridViewDecimalColumn gridViewDecimalColumnDev_PG_PC_PrimSlot;

        /// <summary>
        /// Backup counterparts of the primary columns above, placed in the second added column
        /// group.
        /// </summary>
        const string CN_DEV_BACK_MPI_PB_ADDR = "Back_MPI_PB_Addr";
        const string HT_DEV_BACK_MPI_PB_ADDR = "MPI/PB Addr";
        GridViewDecimalColumn gridViewDecimalColumnDev_PG_PC_BackStation;

        const string CN_DEV_BACK_RACK = "Back_Rack";
        const string HT_DEV_BACK_RACK = "Rack";
        GridViewDecimalColumn gridViewDecimalColumnDev_PG_PC_BackRack;

        const string CN_DEV_BACK_SLOT = "Back_Slot";
        const string HT_DEV_BACK_SLOT = "Slot";
        GridViewDecimalColumn gridViewDecimalColumnDev_PG_PC_BackSlot;
        #endregion

        #region Initialisation...

        /// <summary>
        /// default constructor
        /// </summary>
        public CFormChanCfg_PG_PC()
        {
            // Designer-only construction: no parent, an empty connection type list, no help wiring
            // and no symbol group expander.
            InitializeComponent();
        }

        /// <summary>
        /// Parent-aware constructor used for a working form; everything after InitializeComponent
        /// depends on the designer controls already existing.
        /// </summary>
        public CFormChanCfg_PG_PC(CFormMain parent)
            : base(parent)
        {
            InitializeComponent();
            // One item per dictionary entry, with the name as text and the enum as an int in Tag;
            // Initialize selects items by that name and dropDownListConnType_SelectedIndexChanging
            // maps the text back through the same dictionary, so item texts must stay equal to the
            // keys.
            foreach (var kvp in CS7AChannel_PG_PC_Interface.ConnTypeName2EnumDictionary)
            {
                RadListDataItem item = new RadListDataItem();
                item.Text = kvp.Key;
                item.Tag = (int)kvp.Value;
                this.dropDownListConnType.Items.Add(item);
            }
            // add Microsoft HTML help
            CHelpHandler.SetShowHelpRecursive(helpProvider, Controls);

            // add group box expanders
            AddGroupBoxExpander(new CGroupBoxExpander(gbSymbols, collapsiblePanelSymbols, userControlDrvSymbols));
        }
        /// <summary>
        /// Hands the symbols group box and its dock window button to the base class through its
        /// overrides.
        /// </summary>
        public override RadGroupBox SymbolGroupBox
        {
            get
            {
                return gbSymbols;
            }
        }
        public override RadButton SymbolDockWindowButton
        {
            get
            {
                return btnSymbolDocWindow;
            }
        }

        /// <summary>
        /// initializes channel related controls to their current values
        /// </summary>
        public override void Initialize(UInt32 channelID, RadTreeNode objectTreeViewNode)
        {
            try
            {
                // Base initialization runs before the flag is raised; everything after it reads
                // the channel through casts to CS7AChannel_PG_PC_Interface.
                base.Initialize(channelID, objectTreeViewNode);
                // While true, the timeout, connection type, access point and grid ValueChanging
                // handlers ignore changes, so values written by this method are neither validated
                // nor reported in message boxes; the finally block clears it even after an
                // exception.
                initialization = true;

                // channel settings
                this.spinEditorTimeout.Value = ((CS7AChannel_PG_PC_Interface)channel).PCCPTimeout;

                // If the channel's connection type has no name in ConnTypeEnum2NameDictionary, the
                // drop-down keeps whatever selection it had.
                string connTypeName;
                if (CS7AChannel_PG_PC_Interface.ConnTypeEnum2NameDictionary.TryGetValue(((CS7AChannel_PG_PC_Interface)channel).PCCPConnTypeNum, out connTypeName))
                {
                    this.dropDownListConnType.SelectedValue = connTypeName;
                }

                // Cleared first so repeated Initialize calls rebuild the list instead of appending
                // to it.
                this.radDropDownListAccessPoint.Items.Clear();
                // The list is semicolon-separated, and a tab inside an entry is shown as "-->",
                // e.g. "A\tB" is displayed as "A-->B"; an empty list string still yields one empty
                // item because Split returns a single empty element.
                string[] akappendedValues = ((CS7AChannel_PG_PC_Interface)channel).PCCPAccessPointList.Split(';');
                string item = string.Empty;
                string selectItem = string.Empty;

                foreach (string str in akappendedValues)
                {
                    item = str.Replace("\t", "-->");
                    radDropDownListAccessPoint.Items.Add(item);

                    // An entry is selected when it contains the current access point as a
                    // substring, and the last match wins: with access point "A", both "A\tX" and
                    // "AB\tY" match and "AB-->Y" ends up selected; with no access point or no
                    // match, the selected value is set to an empty string.
                    if (!string.IsNullOrEmpty(((CS7AChannel_PG_PC_Interface)channel).PCCPAccessPoint))
                    {
                        if (str.Contains(((CS7AChannel_PG_PC_Interface)channel).PCCPAccessPoint))
                        {
                            selectItem = item;
                        }
                    }
                }

                radDropDownListAccessPoint.SelectedValue = selectItem;

                this.userControlDrvSymbols.Hide();
                // device settings: specific to S7ADI
                AddSpecificColumsToGridView();
                // Each device is cast to CS7ADevice_PG_PC; a device of any other type throws, the
                // catch below logs it, and devices after it are not added.
                this.gridViewDevices.Rows.Clear();

                // insert grid view rows from settings
                foreach (CS7ADevice dev in channel.DeviceList)
                {
                    CS7ADevice_PG_PC extended_dev = (CS7ADevice_PG_PC)dev;
                    GridViewRowInfo rowInfo = InitializeChildObjectRow(extended_dev);
                    this.gridViewDevices.Rows.Add(rowInfo);
                }

                // symbols
                this.userControlDrvSymbols.InitializeData(parent, (channel.DrvObject as CS7ADrv), channel, null);
            }
            catch (Exception ex)
            {
                // Failures are only logged to the log viewer, not rethrown, so the form stays open
                // with whatever was loaded up to that point.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, GetGenericError(true), ex, false);
            }
            finally
            {
                initialization = false;
            }
        }

        /// <summary>
        /// Returns the base form's group boxes followed by the driver-specific settings box and
        /// then the symbols box (through SymbolGroupBox).
        /// </summary>
        public override void GetAllGroupBoxesOfForm(ref List<RadGroupBox> gbes)
        {
            // get all groupBoxes of base class form...
            base.GetAllGroupBoxesOfForm(ref gbes);

            // ...and add all groupBoxes of derived class form here
            // driver specific
            if (this.gbSpecificSettings != null)
            {
                gbes.Add(this.gbSpecificSettings);
            }
            // symbols
            if (this.gbSpecificSettings != null)
            {
                gbes.Add(this.SymbolGroupBox);
            }
        }
        #endregion

        #region Protected Functions...

        /// <summary>
        /// Fills the six PG/PC cells of a grid row from the device; the row must already contain
        /// the columns named by the CN_ constants, otherwise the cell lookup throws and the error
        /// is logged.
        /// </summary>
        protected override void SetSpecificDeviceProperties(GridViewRowInfo deviceRow, CS7ADevice device)
        {
            try
            {
                deviceRow.Cells[CN_DEV_PRIM_MPI_PB_ADDR].Value = ((CS7ADevice_PG_PC)device).PrimaryStation;
                deviceRow.Cells[CN_DEV_PRIM_RACK].Value = ((CS7ADevice_PG_PC)device).PrimaryRack;
                deviceRow.Cells[CN_DEV_PRIM_SLOT].Value = ((CS7ADevice_PG_PC)device).PrimarySlot;
                deviceRow.Cells[CN_DEV_BACK_MPI_PB_ADDR].Value = ((CS7ADevice_PG_PC)device).BackupStation;
                deviceRow.Cells[CN_DEV_BACK_RACK].Value = ((CS7ADevice_PG_PC)device).BackupRack;
                deviceRow.Cells[CN_DEV_BACK_SLOT].Value = ((CS7ADevice_PG_PC)device).BackupSlot;
            }
            catch (Exception exc)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, GetGenericError(true), exc, false);
            }
        }



        #endregion

        #region Property Value Changed handling...
        /// <summary>
        /// Returns true whether or not the base handled the property; only the timeout is mirrored
        /// here, and it is written with initialization forced to true so the spin editor's
        /// ValueChanging handler does not validate the model's own value.
        /// </summary>
        protected override bool Channel_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            if (base.Channel_PropertyValueChanged(sender, e))
            {
                // common channel property update done in base class, can return already here
                return true;
            }
            // The previous flag value is pushed and later popped rather than reset to false, so a
            // change that arrives while Initialize or another update is running leaves the flag
            // raised for that caller.
            ourStack.Push(initialization);
            initialization = true;
            // update the property related form elements here
            if (e.Property.Name == CS7AObjectBase.GetPropertyName<int>(() => ((CS7AChannel_PG_PC_Interface)channel).PCCPTimeout))
            {
                // The int timeout is converted to decimal for the spin editor, whose designer
                // range is 1000 to 60000 in steps of 500.
                this.spinEditorTimeout.Value = Convert.ToDecimal(((CS7AChannel_PG_PC_Interface)channel).PCCPTimeout);
            }

            initialization = (bool)ourStack.Pop();
            return true;
        }
        /// <summary>
        /// Mirrors one device property change into that device's grid row, with the same
        /// save/restore of the initialization flag as the channel handler.
        /// </summary>
        protected override bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            if (base.Device_PropertyValueChanged(sender, e))
            {
                // common device property update done in base class, can return already here
                return true;
            }

            ourStack.Push(initialization);
            initialization = true;
            // Rows are matched by reference between the row Tag and the device object looked up by
            // ID; if no row matches, nothing is written but the method still returns true.
            CS7ADevice_PG_PC device = CFormMain.GetObjectByIDStatic(e.ObjectID) as CS7ADevice_PG_PC;
            // find designated row
            GridViewRowInfo rowInfo = null;
            foreach (GridViewRowInfo row in this.gridViewDevices.Rows)
            {
                if (row.Tag == device)
                {
                    rowInfo = row;
                    break;
                }
            }

            if (rowInfo != null)
            {


                // device settings
                // PG/PC Primary
                if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => device.PrimaryStation))
                {
                    rowInfo.Cells[CN_DEV_PRIM_MPI_PB_ADDR].Value = device.PrimaryStation;
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => device.PrimaryRack))
                {
                    rowInfo.Cells[CN_DEV_PRIM_RACK].Value = device.PrimaryRack;
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => device.PrimarySlot))
                {
                    rowInfo.Cells[CN_DEV_PRIM_SLOT].Value = device.PrimarySlot;
                }

                // PG/PC Backup
                if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => device.BackupStation))
                {
                    rowInfo.Cells[CN_DEV_BACK_MPI_PB_ADDR].Value = device.BackupStation;
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => device.BackupRack))
                {
                    rowInfo.Cells[CN_DEV_BACK_RACK].Value = device.BackupRack;
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => device.BackupSlot))
                {
                    rowInfo.Cells[CN_DEV_BACK_SLOT].Value = device.BackupSlot;
                }
            }

            initialization = (bool)ourStack.Pop();
            return true;
        }


        #endregion

        #region User Interface change handling...





        #endregion

        #region Protected child grid view Members...
        /// <summary>
        /// Overrides the base editor-initialized handler without calling it, so no editor setup
        /// happens for device cells on this form.
        /// </summary>
        protected override void gridViewDevices_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            try
            {
            }
            catch (Exception exc)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, GetGenericError(true), exc, false);
            }
        }
        /// <summary>
        /// Delegates to the base handler; anything it throws is logged instead of reaching the
        /// grid.
        /// </summary>
        protected override void gridViewDevices_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            try
            {
                base.gridViewDevices_CellBeginEdit(sender, e);
            }
            catch (Exception exc)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, GetGenericError(true), exc, false);
            }
        }

        /// <summary>
        /// Same pattern as CellBeginEdit: the base end-edit logic runs and exceptions are logged.
        /// </summary>
        protected override void gridViewDevices_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            try
            {
                base.gridViewDevices_CellEndEdit(sender, e);
                string columnName = e.Column.Name;
            }
            catch (Exception exc)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, GetGenericError(true), exc, false);
            }
        }
        /// <summary>
        /// Validates a device cell edit before it is committed; programmatic changes during
        /// initialization skip both the base checks and the PG/PC checks below.
        /// </summary>
        protected override void gridViewDevices_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                if (!this.initialization)
                {
                    // Common column checks run in the base first; the PG/PC columns are checked
                    // afterwards.
                    base.gridViewDevices_ValueChanging(sender, e);

                    // validate specific column data
                    string columnName = string.Empty;
                    RadCheckBoxEditor activateCheckBox = null;
                    // The column name is taken from whichever editor or cell object raised the
                    // event; an unrecognized sender leaves it empty, and the switch then falls to
                    // default without validating.
                    if (sender is RadTextBoxEditor)
                    {
                        RadTextBoxEditor rtbe = sender as RadTextBoxEditor;
                        GridDataCellElement gdce = rtbe.OwnerElement as GridDataCellElement;
                        columnName = gdce.ColumnInfo.Name;
                    }
                    if (sender is GridViewCellInfo)
                    {
                        GridViewCellInfo gvci = sender as GridViewCellInfo;
                        columnName = gvci.ColumnInfo.Name;
                    }
                    if (sender is RadCheckBoxEditor)
                    {
                        activateCheckBox = sender as RadCheckBoxEditor;
                        GridCheckBoxCellElement gdce = activateCheckBox.OwnerElement as GridCheckBoxCellElement;
                        columnName = gdce.ColumnInfo.Name;
                    }
                    else if (sender is RadDropDownListEditor)
                    {
                        RadDropDownListEditor rtbe = sender as RadDropDownListEditor;
                        GridComboBoxCellElement gdce = rtbe.OwnerElement as GridComboBoxCellElement;
                        columnName = gdce.ColumnInfo.Name;
                    }
                    else if (sender is GridSpinEditor)
                    {
                        GridSpinEditor gse = sender as GridSpinEditor;
                        GridDataCellElement gdce = gse.OwnerElement as GridDataCellElement;
                        columnName = gdce.ColumnInfo.Name;
                    }

                    // The device comes from the grid's current row, so the edited cell is assumed
                    // to belong to that row; a missing or non-PG/PC tag skips validation and only
                    // logs an error.
                    CS7ADevice_PG_PC device = gridViewDevices.CurrentRow.Tag as CS7ADevice_PG_PC;
                    if (device != null)
                    {
                        // validate column value
                        switch (columnName)
                        {
                            // Each case converts the new value to a string before validating, e.g.
                            // a decimal 2 becomes "2"; on failure, the first entry of
                            // PropertiesWithErrors becomes the message text and e.Cancel keeps the
                            // old cell value.
                            case CN_DEV_PRIM_MPI_PB_ADDR:
                                if (!device.ValidatePropertyValue<string>(true, () => device.PrimaryStation, Convert.ToString(e.NewValue)))
                                {
                                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                    RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                                    e.Cancel = true;
                                }
                                break;

                            case CN_DEV_PRIM_RACK:
                                if (!device.ValidatePropertyValue<string>(true, () => device.PrimaryRack, Convert.ToString(e.NewValue)))
                                {
                                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                    RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                                    e.Cancel = true;
                                }
                                break;

                            case CN_DEV_PRIM_SLOT:
                                if (!device.ValidatePropertyValue<string>(true, () => device.PrimarySlot, Convert.ToString(e.NewValue)))
                                {
                                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                    RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                                    e.Cancel = true;
                                }
                                break;

                            // Backup cases mirror the primary ones; only the validated property
                            // differs.
                            case CN_DEV_BACK_MPI_PB_ADDR:
                                if (!device.ValidatePropertyValue<string>(true, () => device.BackupStation, Convert.ToString(e.NewValue)))
                                {
                                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                    RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                                    e.Cancel = true;
                                }
                                break;

                            case CN_DEV_BACK_RACK:
                                if (!device.ValidatePropertyValue<string>(true, () => device.BackupRack, Convert.ToString(e.NewValue)))
                                {
                                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                    RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                                    e.Cancel = true;
                                }
                                break;

                            case CN_DEV_BACK_SLOT:
                                if (!device.ValidatePropertyValue<string>(true, () => device.BackupSlot, Convert.ToString(e.NewValue)))
                                {
                                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                    RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                                    e.Cancel = true;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, GetGenericError(false) + Userinterface.Properties.Strings.DeviceObjInvalid_Error, null, false);
                    }
                }
            }
            catch (Exception exc)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, GetGenericError(true), exc, false);
            }
        }
        protected override void gridViewDevices_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            base.gridViewDevices_ViewCellFormatting(sender, e);
        }
        protected override void gridViewDevices_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            base.gridViewDevices_SortChanged(sender, e);
        }
        /// <summary>
        /// Routes the context menu to the shared child-object grid handler instead of the base
        /// override.
        /// </summary>
        protected override void gridViewDevices_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            ChildObjectGridView_ContextMenuOpening(sender, e);
        }
        #endregion

        #region Private Functions...


        /// <summary>
        /// The sender must be a Control, because its help keyword is looked up from helpProvider;
        /// all senders wired in the designer are controls.
        /// </summary>
        private void HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            CHelpHandler.HelpRequested(this, helpProvider.HelpNamespace, helpProvider.GetHelpKeyword((Control)sender));
        }
        /// <summary>
        /// Builds the "PG/PC Primary" group (index 1) with station, rack and slot, then the timeout
        /// columns with true, then the "PG/PC Backup" group (index 2) with the backup columns and
        /// the timeout columns with false; the group indices depend on this order.
        /// </summary>
        private void AddSpecificColumsToGridView()
        {
            try
            {
                // create PG/PC Primary group and add columns to gridView
                this.columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("PG/PC Primary"));
                // A group needs a row before columns can be assigned to it; Rows[0] below refers
                // to this row.
                this.columnGroupsView.ColumnGroups[1].Rows.Add(new GridViewColumnGroupRow());

                // Station Address
                gridViewDecimalColumnDev_PG_PC_PrimStation = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_PG_PC_PrimStation.HeaderText = HT_DEV_PRIM_MPI_PB_ADDR;
                gridViewDecimalColumnDev_PG_PC_PrimStation.Name = CN_DEV_PRIM_MPI_PB_ADDR;
                gridViewDecimalColumnDev_PG_PC_PrimStation.Width = 100;
                gridViewDecimalColumnDev_PG_PC_PrimStation.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                gridViewDecimalColumnDev_PG_PC_PrimStation.Minimum = 0;
                // Zero decimal places make the decimal column show whole numbers only.
                gridViewDecimalColumnDev_PG_PC_PrimStation.DecimalPlaces = 0;
                // Rack 
                gridViewDecimalColumnDev_PG_PC_PrimRack = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_PG_PC_PrimRack.HeaderText = HT_DEV_PRIM_RACK;
                gridViewDecimalColumnDev_PG_PC_PrimRack.Name = CN_DEV_PRIM_RACK;
                gridViewDecimalColumnDev_PG_PC_PrimRack.Width = 50;
                gridViewDecimalColumnDev_PG_PC_PrimRack.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                gridViewDecimalColumnDev_PG_PC_PrimRack.Minimum = 0;
                gridViewDecimalColumnDev_PG_PC_PrimRack.DecimalPlaces = 0;
                // Slot 
                gridViewDecimalColumnDev_PG_PC_PrimSlot = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_PG_PC_PrimSlot.HeaderText = HT_DEV_PRIM_SLOT;
                gridViewDecimalColumnDev_PG_PC_PrimSlot.Name = CN_DEV_PRIM_SLOT;
                gridViewDecimalColumnDev_PG_PC_PrimSlot.Width = 50;
                gridViewDecimalColumnDev_PG_PC_PrimSlot.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                gridViewDecimalColumnDev_PG_PC_PrimSlot.Minimum = 0;
                gridViewDecimalColumnDev_PG_PC_PrimSlot.DecimalPlaces = 0;


                // Columns have to be in the grid before their names can be looked up by name and
                // added to the group row below; a missing column would throw.
                this.gridViewDevices.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] { this.gridViewDecimalColumnDev_PG_PC_PrimStation,
                                                                                                this.gridViewDecimalColumnDev_PG_PC_PrimRack,
                                                                                                this.gridViewDecimalColumnDev_PG_PC_PrimSlot});

                this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_PRIM_MPI_PB_ADDR].Name);
                this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_PRIM_RACK].Name);
                this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_PRIM_SLOT].Name);

                // add timeout columns 
                AddTimeoutColumsToGridView(true);

                // create PG/PC Backup group and add columns to gridView
                this.columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("PG/PC Backup"));
                this.columnGroupsView.ColumnGroups[2].Rows.Add(new GridViewColumnGroupRow());

                // Backup MPI/PB Address
                gridViewDecimalColumnDev_PG_PC_BackStation = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_PG_PC_BackStation.HeaderText = HT_DEV_BACK_MPI_PB_ADDR;
                gridViewDecimalColumnDev_PG_PC_BackStation.Name = CN_DEV_BACK_MPI_PB_ADDR;
                gridViewDecimalColumnDev_PG_PC_BackStation.Width = 100;
                gridViewDecimalColumnDev_PG_PC_BackStation.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                // Unlike every other station, rack and slot column, the backup station accepts -1
                // as its lowest value.
                gridViewDecimalColumnDev_PG_PC_BackStation.Minimum = -1;
                gridViewDecimalColumnDev_PG_PC_BackStation.DecimalPlaces = 0;
                // Backup Rack 
                gridViewDecimalColumnDev_PG_PC_BackRack = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_PG_PC_BackRack.HeaderText = HT_DEV_BACK_RACK;
                gridViewDecimalColumnDev_PG_PC_BackRack.Name = CN_DEV_BACK_RACK;
                gridViewDecimalColumnDev_PG_PC_BackRack.Width = 50;
                gridViewDecimalColumnDev_PG_PC_BackRack.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                gridViewDecimalColumnDev_PG_PC_BackRack.Minimum = 0;
                gridViewDecimalColumnDev_PG_PC_BackRack.DecimalPlaces = 0;
                // Backup Slot 
                gridViewDecimalColumnDev_PG_PC_BackSlot = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_PG_PC_BackSlot.HeaderText = HT_DEV_BACK_SLOT;
                gridViewDecimalColumnDev_PG_PC_BackSlot.Name = CN_DEV_BACK_SLOT;
                gridViewDecimalColumnDev_PG_PC_BackSlot.Width = 50;
                gridViewDecimalColumnDev_PG_PC_BackSlot.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                gridViewDecimalColumnDev_PG_PC_BackSlot.Minimum = 0;
                gridViewDecimalColumnDev_PG_PC_BackSlot.DecimalPlaces = 0;

                this.gridViewDevices.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] { this.gridViewDecimalColumnDev_PG_PC_BackStation,
                                                                                                this.gridViewDecimalColumnDev_PG_PC_BackRack,
                                                                                                this.gridViewDecimalColumnDev_PG_PC_BackSlot});

                this.columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_BACK_MPI_PB_ADDR].Name);
                this.columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_BACK_RACK].Name);
                this.columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_BACK_SLOT].Name);

                // add timeout columns 
                AddTimeoutColumsToGridView(false);
            }
            catch (Exception exc)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, GetGenericError(true), exc, false);
            }
        }
        #endregion

        #region User Interface change handling...
        /// <summary>
        /// Validates a new timeout from the user; Convert.ToInt32 turns the decimal into the int
        /// the property expects, e.g. 1500m becomes 1500, and a failed check cancels the change so
        /// the spinner keeps its previous value.
        /// </summary>
        private void spinEditorTimeout_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                if (((CS7AObjectBase)channel).ValidatePropertyValue<int>(true, () => ((CS7AChannel_PG_PC_Interface)channel).PCCPTimeout, Convert.ToInt32(e.NewValue)))
                {
                    e.Cancel = false;
                }
                else
                {
                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(((CS7AObjectBase)channel).PropertiesWithErrors[0]);
                    RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Position -1 (no selection) is not validated, and an item whose text is not a dictionary
        /// key passes without validation.
        /// </summary>
        private void dropDownListConnType_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
        {
            if (!initialization)
            {

                if (e.Position >= 0)
                {
                    CS7AChannel_PG_PC_Interface.EPCCPConnTypeNum_t connTypeEnum;
                    if (CS7AChannel_PG_PC_Interface.ConnTypeName2EnumDictionary.TryGetValue(dropDownListConnType.Items[e.Position].Text, out connTypeEnum))
                    {
                        // Validation uses the enum found for the item's text, not the int stored
                        // in its Tag.
                        if (!((CS7AObjectBase)channel).ValidatePropertyValue<CS7AChannel_PG_PC_Interface.EPCCPConnTypeNum_t>(true, () => ((CS7AChannel_PG_PC_Interface)channel).PCCPConnTypeNum, connTypeEnum))
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(((CS7AObjectBase)channel).PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Validates the access point selected by the user, using only the part of the entry before
        /// "--&gt;".
        /// </summary>
        private void radDropDownListAccessPoint_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
        {
            if (!initialization)
            {
                if (e.Position >= 0)
                {
                    string accessPoint = radDropDownListAccessPoint.Items[e.Position].Text;
                    // Takes the text before the first "-->", reversing the display form built in
                    // Initialize, e.g. "A-->B" yields "A"; text without the marker is used
                    // unchanged.
                    accessPoint = accessPoint.IndexOf("-->") >= 0 ? accessPoint.Substring(0, accessPoint.IndexOf("-->")) : accessPoint;

                    if (((CS7AObjectBase)channel).ValidatePropertyValue<string>(true, () => ((CS7AChannel_PG_PC_Interface)channel).PCCPAccessPoint, accessPoint))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(((CS7AObjectBase)channel).PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the driver symbol dialog for this channel, titled with the channel's CommWayName
        /// plus " Channel Symbols" and given the embedded control's current symbol table.
        /// </summary>
        private void btnSymbolDocWindow_Click(object sender, EventArgs e)
        {
            parent.ShowDrvSymbolDialog(this.channel.CommWayName + " Channel Symbols", (channel.DrvObject as CS7ADrv), channel, this.userControlDrvSymbols.SymbolTable);
        }

        #endregion
    }
}
