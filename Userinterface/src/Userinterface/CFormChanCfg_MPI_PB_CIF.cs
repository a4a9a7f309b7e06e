/*
 * Edits one channel's bus settings and lists its devices in a grid, checking every user edit
 * against the channel or device object before it is accepted. The parent constructor fills five
 * drop-down lists from name-to-enum dictionaries. Initialize then copies the channel's values into
 * the controls and builds the device grid, with the shared initialization flag set. While that
 * flag is set, every Changing handler skips validation; otherwise it asks ValidatePropertyValue
 * about the new value, and on failure shows the S7ADRV error text and cancels the change. The
 * property-changed overrides send changes made elsewhere back into the controls and grid cells,
 * setting the same flag so those writes are not validated again.
 */
namespace Userinterface
{
    using S7AClassLibrary;
    using System;
    using System.Collections.Generic;
    using Telerik.WinControls.UI;
    using System.Linq;
    using System.Windows.Forms;
    using ICSErrorLogger;
using Telerik.WinControls;
    using static S7AClassLibrary.CS7AChannel_MPI_PB_CIF;
    using static CS7AObjectBase;
    using static ICSErrorLogger.CErrorLogger;
    using static EvraBex.CHelpHandler;
    using static Userinterface.CFormMain;
    using static Userinterface.Properties.Strings;

    /// <summary>
    /// Userinterface for channel item MPI_PB_CIF50
    /// </summary>
    public partial class CFormChanCfg_MPI_PB_CIF : CFormChanCfg_Common
    {

        /// <summary>
        /// Each CN_ constant is both the Name of a grid column and the key used to index row cells
        /// in SetSpecificDeviceProperties, Device_PropertyValueChanged and the grid ValueChanging
        /// switch, so these names must stay unique. HT_ constants are header text only, which is
        /// why the primary and backup headers can repeat.
        /// </summary>
        const string CN_DEV_PRIM_MPI_PB_ADDR = "Prim_MPI_PB_Addr";
        const string HT_DEV_PRIM_MPI_PB_ADDR = @"MPI/PB Addr";
        /// <summary>
        /// The six column fields are not created by the designer; AddSpecificColumsToGridView
        /// creates and assigns them each time it runs.
        /// </summary>
        private GridViewDecimalColumn gridViewDecimalColumnDev_MPI_PB_CIF_PrimStation;
        const string CN_DEV_PRIM_RACK = "Prim_Rack";
        const string HT_DEV_PRIM_RACK = @"Rack";
        private GridViewDecimalColumn gridViewDecimalColumnDev_MPI_PB_CIF_PrimRack;
        const string CN_DEV_PRIM_SLOT = "Prim_Slot";
        const string HT_DEV_PRIM_SLOT = @"Slot";
        private GridViewDecimalColumn gridViewDecimalColumnDev_MPI_PB_CIF_PrimSlot;
        const string CN_DEV_BACK_MPI_PB_ADDR = "Back_MPI_PB_Addr";
        const string HT_DEV_BACK_MPI_PB_ADDR = @"MPI/PB Addr";
        private GridViewDecimalColumn gridViewDecimalColumnDev_MPI_PB_CIF_BackStation;
        const string CN_DEV_BACK_RACK = "Back_Rack";
        const string HT_DEV_BACK_RACK = @"Rack";
        private GridViewDecimalColumn gridViewDecimalColumnDev_MPI_PB_CIF_BackRack;
        const string CN_DEV_BACK_SLOT = "Back_Slot";
        const string HT_DEV_BACK_SLOT = @"Slot";
        private GridViewDecimalColumn gridViewDecimalColumnDev_MPI_PB_CIF_BackSlot;
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public CFormChanCfg_MPI_PB_CIF()
        {
            // This constructor builds only the designer controls. It leaves the five drop-down
            // lists empty and adds no help wiring or group box expander, all of which the parent
            // constructor does.
            InitializeComponent();
        }

        /// <summary>
        /// Custom Constructor
        /// </summary>
        /// <param name="parent">Parent C# Form</param>
        /// <remarks>No further parameter or overloads needed.</remarks>
        public CFormChanCfg_MPI_PB_CIF(CFormMain parent) : base(parent)
        {
            InitializeComponent();
            radPopupContainer1.BackColor = System.Drawing.ColorTranslator.FromHtml("#336699");
            // Each item's Text is the dictionary key, and its Tag is the enum value cast to int.
            // Initialize selects items by that name string, and the SelectedIndexChanging handlers
            // read Items[e.Position].Text and map it back to the enum. Item order follows the
            // order in which the dictionary is enumerated.
            foreach (KeyValuePair<string, EBoardMPICif_t> pair in BoardName2EnumDictionary)
            {
                Telerik.WinControls.UI.RadListDataItem item = new RadListDataItem();
                item.Text = pair.Key;
                item.Tag = (int)pair.Value;
                dropDownListCifBoard.Items.Add(item);
            }
            foreach (KeyValuePair<string, EConnTypeMPICifNum_t> pair in ConnTypeName2EnumDictionary)
            {
                Telerik.WinControls.UI.RadListDataItem item = new RadListDataItem();
                item.Text = pair.Key;
                item.Tag = (int)pair.Value;
                dropDownListConnType.Items.Add(item);
            }
            foreach (KeyValuePair<string, EMPIBaudMPICif_t> pair in BaudrateName2EnumDictionary)
            {
                Telerik.WinControls.UI.RadListDataItem item = new RadListDataItem();
                item.Text = pair.Key;
                item.Tag = (int)pair.Value;
                dropDownListBaudrate.Items.Add(item);
            }
            foreach (KeyValuePair<string, EHSAMPICif_t> pair in HSAName2EnumDictionary)
            {
                Telerik.WinControls.UI.RadListDataItem item = new RadListDataItem();
                item.Text = pair.Key;
                item.Tag = (int)pair.Value;
                dropDownListHSA.Items.Add(item);
            }
            foreach (KeyValuePair<string, EProfileMPICifNum_t> pair in ProfileName2EnumDictionary)
            {
                Telerik.WinControls.UI.RadListDataItem item = new RadListDataItem();
                item.Text = pair.Key;
                item.Tag = (int)pair.Value;
                dropDownListProfile.Items.Add(item);
            }
            // Runs after all five lists are filled and after InitializeComponent, so every control
            // already sits in the Controls tree when the help provider is applied to it.
            SetShowHelpRecursive(this.helpProvider, this.Controls);
            AddGroupBoxExpander(new CGroupBoxExpander(this.gbSymbols, this.collapsiblePanelSymbols, this.userControlDrvSymbols));
        }

        /// <summary>
        /// These overrides give the base form access to this form's symbol group box and
        /// dock-window button.
        /// </summary>
        public override RadGroupBox SymbolGroupBox => gbSymbols;
        public override RadButton SymbolDockWindowButton => btnSymbolDocWindow;

        /// <summary>
        /// Initialize
        /// </summary>
        /// <param name="channelID">The config object which related to this property grid</param>
        /// <param name="objectTreeViewNode">Tree navigator node for this config object</param>
        public override void Initialize(uint channelID, Telerik.WinControls.UI.RadTreeNode objectTreeViewNode)
        {
            // The base call comes first because it assigns channel, which every later line casts
            // to CS7AChannel_MPI_PB_CIF50. The try block copies that channel's values into the
            // controls and rebuilds the device grid.
            try
            {
                base.Initialize(channelID, objectTreeViewNode); //set channel, write property strings, NodeText, statusbar, groupbox
                // With this flag set, assigning Value, SelectedValue or CheckState below fires the
                // Changing handlers, but they skip validation, so loading a saved channel never
                // raises an error dialog.
                initialization = true;

                //set profibus bus parameter
                spinEditorTimeout.Value = Convert.ToDecimal((channel as CS7AChannel_MPI_PB_CIF50).TmoMPICif);

                // Set Conntype
                string conntypeStrVal;
                // When an enum value has no entry in the name dictionary, TryGetValue fails and
                // the list keeps whatever selection it had before. The same pattern applies to the
                // board, profile, HSA and baudrate lists.
                if (ConnTypeEnum2NameDictionary.TryGetValue((channel as CS7AChannel_MPI_PB_CIF50).ConnTypeMPICifNum, out conntypeStrVal))
                {
                    dropDownListConnType.SelectedValue = conntypeStrVal;
                }

                string boardStrVal;
                if (BoardEnum2NameDictionary.TryGetValue((channel as CS7AChannel_MPI_PB_CIF50).BoardMPICif, out boardStrVal))
                {
                    dropDownListCifBoard.SelectedValue = boardStrVal;
                }

                string profileStrVal;
                if (ProfileEnum2NameDictionary.TryGetValue((channel as CS7AChannel_MPI_PB_CIF50).ProfileMPICifNum, out profileStrVal))
                {
                    dropDownListProfile.SelectedValue = profileStrVal;
                }

                //Only if User manual profile is active you are allowed to change bus settings
                if ((channel as CS7AChannel_MPI_PB_CIF50).ProfileMPICifNum == EProfileMPICifNum_t.User)
                {
                    // Only the User profile lets the eight bus timing editors be edited.
                    // dropDownListProfile_SelectedIndexChanged applies the same rule when the
                    // profile changes later.
                    SetEnableStateOfBusparameterFields(true);
                }
                else
                {
                    SetEnableStateOfBusparameterFields(false);
                }

                spinEditorOwnAddress.Value = Convert.ToDecimal((channel as CS7AChannel_MPI_PB_CIF50).OwnAddrMPICif);

                string hsaStrVal;
                if (HSAEnum2NameDictionary.TryGetValue((channel as CS7AChannel_MPI_PB_CIF50).HSAMPICif, out hsaStrVal))
                {
                    dropDownListHSA.SelectedValue = hsaStrVal;
                }

                // OnlyMstMPICif is held as an int. The value 1 maps to Checked and any other value
                // maps to Unchecked; checkBoxOnlyMaster_CheckStateChanging maps back the same way.
                checkBoxOnlyMaster.CheckState = (channel as CS7AChannel_MPI_PB_CIF50).OnlyMstMPICif == 1 ? CheckState.Checked : CheckState.Unchecked;

                string bdrValString;
                if (BaudrateEnum2NameDictionary.TryGetValue((channel as CS7AChannel_MPI_PB_CIF50).MPIBaudMPICif, out bdrValString))
                {
                    dropDownListBaudrate.SelectedValue = bdrValString;
                }
                // The bus values go into spin editors whose designer limits are: slot time 52 to
                // 65535, station delays 20 to 65535, quiet time 0 to 255, setup time 1 to 255,
                // target rotation time 20 to 16777215, gap factor at least 1 and retries 1 to 8.
                spinEditorSlotTime.Value = Convert.ToDecimal((channel as CS7AChannel_MPI_PB_CIF50).MPICifSlotTime);
                spinEditorStationDelayMin.Value = Convert.ToDecimal((channel as CS7AChannel_MPI_PB_CIF50).MPICifStatDlyMin);
                spinEditorStationDelayMax.Value = Convert.ToDecimal((channel as CS7AChannel_MPI_PB_CIF50).MPICifStatDlyMax);
                spinEditorQuietTime.Value = Convert.ToDecimal((channel as CS7AChannel_MPI_PB_CIF50).MPICifQuietTime);
                spinEditorSetupTime.Value = Convert.ToDecimal((channel as CS7AChannel_MPI_PB_CIF50).MPICifSetupTime);
                spinEditorTargetRotationTime.Value = Convert.ToDecimal((channel as CS7AChannel_MPI_PB_CIF50).MPICifTRTime);
                spinEditorGapFactor.Value = Convert.ToDecimal((channel as CS7AChannel_MPI_PB_CIF50).MPICifGap);
                spinEditorRetries.Value = Convert.ToDecimal((channel as CS7AChannel_MPI_PB_CIF50).MPICifRetries);

                // Initialize Symbols
                userControlDrvSymbols.Hide();

                //List devices
                AddSpecificColumsToGridView();
                // The grid is cleared only after the specific columns are added. Each device is
                // cast directly to CS7ADevice_MPI_PB_CIF50, so a device of another type throws,
                // the catch below logs it, and the rows after it are not added.
                gridViewDevices.Rows.Clear();
                foreach (CS7ADevice device in channel.DeviceList)
                {
                    CS7ADevice_MPI_PB_CIF50 childObject = (CS7ADevice_MPI_PB_CIF50)device;
                    GridViewRowInfo rowInfo = InitializeChildObjectRow(childObject);
                    gridViewDevices.Rows.Add(rowInfo);
                }

                // Initialize DRVSym groupbox
                userControlDrvSymbols.InitializeData(this.parent, (this.channel.DrvObject as CS7ADrv), this.channel, null);

            }
            catch (Exception err)
            {
                // Any exception here is logged as a generic error. Controls that were already set
                // keep their new values, and the rest keep their old ones.
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, GetGenericError(true), err);
            }
            finally
            {
                // The flag is cleared in finally, so a failed load still leaves the Changing
                // handlers validating user input afterwards.
                initialization = false;
            }
        }

        /// <summary>
        /// Appends this form's specific settings box and its symbol box after the group boxes the
        /// base form collects.
        /// </summary>
        public override void GetAllGroupBoxesOfForm(ref List<RadGroupBox> gbes)
        {
            base.GetAllGroupBoxesOfForm(ref gbes);
            if (gbSpecificSettings != null) gbes.Add(gbSpecificSettings);
            if (gbSpecificSettings != null) gbes.Add(this.SymbolGroupBox);
        }

        protected override void SetSpecificDeviceProperties(GridViewRowInfo deviceRow,  CS7ADevice device)
        {
            try
            {                
                // Each cell is addressed by its CN_ column name, so these columns must already
                // exist from AddSpecificColumsToGridView. If the device is not a
                // CS7ADevice_MPI_PB_CIF50, the as-cast gives null, and the resulting exception is
                // caught and logged.
                deviceRow.Cells[CN_DEV_PRIM_MPI_PB_ADDR].Value = (device as CS7ADevice_MPI_PB_CIF50).PrimaryStation;
                deviceRow.Cells[CN_DEV_PRIM_RACK].Value = (device as CS7ADevice_MPI_PB_CIF50).PrimaryRack;
                deviceRow.Cells[CN_DEV_PRIM_SLOT].Value = (device as CS7ADevice_MPI_PB_CIF50).PrimarySlot;
                deviceRow.Cells[CN_DEV_BACK_MPI_PB_ADDR].Value = (device as CS7ADevice_MPI_PB_CIF50).BackupStation;
                deviceRow.Cells[CN_DEV_BACK_RACK].Value = (device as CS7ADevice_MPI_PB_CIF50).BackupRack;
                deviceRow.Cells[CN_DEV_BACK_SLOT].Value = (device as CS7ADevice_MPI_PB_CIF50).BackupSlot;
            }
            catch (Exception err)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, GetGenericError(true), err);
            }
        }

        protected override bool Channel_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // When the base class has already handled the notification it returns true, and this
            // override stops there.
            if (base.Channel_PropertyValueChanged(sender, e))
            {
                return true; // event was connected from subclass
            }
            // The current flag is saved on ourStack and restored at the end instead of being reset
            // to false. A notification that arrives during Initialize therefore leaves the flag
            // true for the rest of loading.
            ourStack.Push(initialization);
            initialization = true; //don't allow Valuechanging Event to make a call to the DLL
            if (base.Channel_PropertyValueChanged(sender, e))
            {
                return true; // event was connected from subclass 
            }
            // The property name is compared with GetPropertyName on a lambda, not a string
            // literal. Of the channel properties, only the timeout is copied back into its control
            // here.
            if (e.Property.Name == GetPropertyName(() => (this.channel as CS7AChannel_MPI_PB_CIF50).TmoMPICif))
            {
                spinEditorTimeout.Value = Convert.ToDecimal((channel as CS7AChannel_MPI_PB_CIF50).TmoMPICif);
            }
            // The stack holds object, so the popped value is cast back to bool.
            initialization = (bool)ourStack.Pop();
            return true;
        }

        protected override bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // If the base class handles the device notification, nothing in this form's grid
            // columns is updated.
            if (base.Device_PropertyValueChanged(sender, e))
            {
                return true;
            }
            // Set so that writing cell values below does not make gridViewDevices_ValueChanging
            // send the value back to the DLL. Here the flag is reset to false at the end, not
            // restored from the stack.
            initialization = true;
            CS7ADevice_MPI_PB_CIF50 device = CFormMain.GetObjectByIDStatic(e.ObjectID) as CS7ADevice_MPI_PB_CIF50;
            GridViewRowInfo rowInfo = null;
            // Rows are matched by reference between row.Tag and the device object, and the first
            // match ends the search. If no row matches, nothing is updated.
            foreach (GridViewRowInfo row in gridViewDevices.Rows)
            {
                if (row.Tag == device)
                {
                    rowInfo = row;
                    break;
                }
            }
            if (rowInfo != null)
            {
                // The primary and backup properties form two separate if chains. A property name
                // can match at most one property in each chain, so starting the second chain with
                // if rather than else if gives the same result.
                if (e.Property.Name == GetPropertyName(() => device.PrimaryStation))
                {
                    rowInfo.Cells[CN_DEV_PRIM_MPI_PB_ADDR].Value = device.PrimaryStation;
                }
                else if (e.Property.Name == GetPropertyName(() => device.PrimaryRack))
                {
                    rowInfo.Cells[CN_DEV_PRIM_RACK].Value = device.PrimaryRack;
                }
                else if (e.Property.Name == GetPropertyName(() => device.PrimarySlot))
                {
                    rowInfo.Cells[CN_DEV_PRIM_SLOT].Value = device.PrimarySlot;
                }
                if (e.Property.Name == GetPropertyName(() => device.BackupStation))
                {
                    rowInfo.Cells[CN_DEV_BACK_MPI_PB_ADDR].Value = device.BackupStation;
                }
                else if (e.Property.Name == GetPropertyName(() => device.BackupRack))
                {
                    rowInfo.Cells[CN_DEV_BACK_RACK].Value = device.BackupRack;
                }
                else if (e.Property.Name == GetPropertyName(() => device.BackupSlot))
                {
                    rowInfo.Cells[CN_DEV_BACK_SLOT].Value = device.BackupSlot;
                }
            }
            initialization = false;
            return true;
        }
        
        protected override void gridViewDevices_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            try
            {
            }
            catch (Exception err)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, GetGenericError(true), err);
            }
        }

        protected override void gridViewDevices_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            try
            {
                // Uses the base behaviour, but any exception from it is logged here instead of
                // reaching the grid.
                base.gridViewDevices_CellBeginEdit(sender, e);
            }
            catch (Exception err)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, GetGenericError(true), err);
            }
        }

        protected override void gridViewDevices_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            try
            {
                base.gridViewDevices_CellEndEdit(sender, e);
                string columnName = e.Column.Name;
            }
            catch (Exception err)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, GetGenericError(true), err);
            }
        }

        protected override void gridViewDevices_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                // The whole check is skipped while the flag is set, so cell values written by code
                // are never sent to the DLL for validation.
                if (!initialization)
                {
                    base.gridViewDevices_ValueChanging(sender, e);
                    string columnName = string.Empty;
                    RadCheckBoxEditor radCheckBoxEditor = null;
                    // The column name is taken from the editor or cell that raised the event. The
                    // type tests run in order, and a later match overwrites an earlier one. If no
                    // type matches, columnName stays empty and the switch below does nothing.
                    if (sender is RadTextBoxEditor)
                    {
                        RadTextBoxEditor textBoxEditor = sender as RadTextBoxEditor;
                        GridDataCellElement element = textBoxEditor.OwnerElement as GridDataCellElement;
                        columnName = element.ColumnInfo.Name;
                    }
                    if (sender is GridViewCellInfo)
                    {
                        GridViewCellInfo gridViewCellInfo = sender as GridViewCellInfo;
                        columnName = gridViewCellInfo.ColumnInfo.Name;
                    }
                    if (sender is RadCheckBoxEditor)
                    {
                        radCheckBoxEditor = sender as RadCheckBoxEditor;
                        GridCheckBoxCellElement element = radCheckBoxEditor.OwnerElement as GridCheckBoxCellElement;
                        columnName = element.ColumnInfo.Name;
                    }
                    else if (sender is RadDropDownListEditor)
                    {
                        RadDropDownListEditor editor = sender as RadDropDownListEditor;
                        GridComboBoxCellElement element = editor.OwnerElement as GridComboBoxCellElement;
                        columnName = element.ColumnInfo.Name;
                    }
                    else if (sender is GridSpinEditor)
                    {
                        GridSpinEditor editor = sender as GridSpinEditor;
                        GridDataCellElement element = editor.OwnerElement as GridDataCellElement;
                        columnName = element.ColumnInfo.Name;
                    }

                    // Verify Changes with S7ADrv DLL
                    CS7ADevice_MPI_PB_CIF50 device = gridViewDevices.CurrentRow.Tag as CS7ADevice_MPI_PB_CIF50;
                    // The device comes from the grid's current row Tag. A row without a
                    // CS7ADevice_MPI_PB_CIF50 tag is logged as an invalid device and nothing is
                    // validated.
                    if (device != null)
                    {
                        // Only the six columns added by this form are checked here. Every other
                        // column goes only through base.gridViewDevices_ValueChanging above.
                        switch (columnName)
                        {
                            case CN_DEV_PRIM_MPI_PB_ADDR:
                                // The new value is passed as a string. On failure, the first entry
                                // in PropertiesWithErrors is turned into the DLL's message text,
                                // and setting Cancel keeps the cell at its old value. The five
                                // cases below follow the same steps for their own property.
                                if (!device.ValidatePropertyValue(true, () => device.PrimaryStation, Convert.ToString(e.NewValue)))
                                {
                                    // Error in VerifyParameter
                                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                    RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                                    e.Cancel = true;
                                }
                                break;
                            case CN_DEV_PRIM_RACK:
                                if (!device.ValidatePropertyValue(true, () => device.PrimaryRack, Convert.ToString(e.NewValue)))
                                {
                                    // Error in VerifyParameter
                                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                    RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                                    e.Cancel = true;
                                }
                                break;
                            case CN_DEV_PRIM_SLOT:
                                if (!device.ValidatePropertyValue(true, () => device.PrimarySlot, Convert.ToString(e.NewValue)))
                                {
                                    // Error in VerifyParameter
                                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                    RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                                    e.Cancel = true;
                                }
                                break;
                            case CN_DEV_BACK_MPI_PB_ADDR:
                                if (!device.ValidatePropertyValue(true, () => device.BackupStation, Convert.ToString(e.NewValue)))
                                {
                                    // Error in VerifyParameter
                                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                    RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                                    e.Cancel = true;
                                }
                                break;
                            case CN_DEV_BACK_RACK:
                                if (!device.ValidatePropertyValue(true, () => device.BackupRack, Convert.ToString(e.NewValue)))
                                {
                                    // Error in VerifyParameter
                                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                    RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                                    e.Cancel = true;
                                }
                                break;
                            case CN_DEV_BACK_SLOT:
                                if (!device.ValidatePropertyValue(true, () => device.BackupSlot, Convert.ToString(e.NewValue)))
                                {
                                    // Error in VerifyParameter
                                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                    RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                                    e.Cancel = true;
                                }
                                break;
                        }
                    }
                    else
                    {
                        Write2LogViewer(LOG_ENTRY_TYPES.ERROR, GetGenericError(false) + DeviceObjInvalid_Error);
                    }
                }
            }
            catch (Exception err)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, GetGenericError(true), err);
            }
        }

        protected override void gridViewDevices_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            base.gridViewDevices_SortChanged(sender, e);
        }

        protected override void gridViewDevices_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            // Context menus are built by the shared child-object handler, not by the base override
            // of this event.
            ChildObjectGridView_ContextMenuOpening(sender, e);
        }

        private void AddSpecificColumsToGridView()
        {
            try
            {
                // The hard-coded group indexes assume the base form has already created group 0.
                // This method adds group 1 (primary) and then group 2 (backup). Any other group
                // added before these would shift the indexes used below.
                columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup(@"MPI/PB CIF/cifX Primary"));
                columnGroupsView.ColumnGroups[1].Rows.Add(new GridViewColumnGroupRow());

                gridViewDecimalColumnDev_MPI_PB_CIF_PrimStation = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimStation.HeaderText = HT_DEV_PRIM_MPI_PB_ADDR;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimStation.Name = CN_DEV_PRIM_MPI_PB_ADDR;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimStation.Width = 100;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimStation.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                // Primary station, rack and slot accept 0 and up, with no decimals. The backup
                // station column is the only one that also accepts -1.
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimStation.Minimum = 0; 
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimStation.DecimalPlaces = 0;

                gridViewDecimalColumnDev_MPI_PB_CIF_PrimRack = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimRack.HeaderText = HT_DEV_PRIM_RACK;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimRack.Name = CN_DEV_PRIM_RACK;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimRack.Width = 50;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimRack.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimRack.IsVisible = true;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimRack.Minimum = 0;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimRack.DecimalPlaces = 0;

                gridViewDecimalColumnDev_MPI_PB_CIF_PrimSlot = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimSlot.HeaderText = HT_DEV_PRIM_SLOT;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimSlot.Name = CN_DEV_PRIM_SLOT;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimSlot.Width = 50;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimSlot.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimSlot.IsVisible = true;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimSlot.Minimum = 0;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimSlot.DecimalPlaces = 0;

                // The columns must be in the template before the lines below look them up by name
                // in gridViewDevices.Columns.
                gridViewDevices.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] { gridViewDecimalColumnDev_MPI_PB_CIF_PrimStation, gridViewDecimalColumnDev_MPI_PB_CIF_PrimRack, gridViewDecimalColumnDev_MPI_PB_CIF_PrimSlot });

                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_PRIM_MPI_PB_ADDR].Name);
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_PRIM_RACK].Name);
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_PRIM_SLOT].Name);

                // Called once after the primary group, with true, and once after the backup group,
                // with false. The timeout columns are therefore added after each group's three
                // columns.
                AddTimeoutColumsToGridView(true);

                columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup(@"MPI/PB CIF/cifX Backup"));
                columnGroupsView.ColumnGroups[2].Rows.Add(new GridViewColumnGroupRow());

                gridViewDecimalColumnDev_MPI_PB_CIF_BackStation = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_MPI_PB_CIF_BackStation.HeaderText = HT_DEV_BACK_MPI_PB_ADDR;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackStation.Name = CN_DEV_BACK_MPI_PB_ADDR;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackStation.Width = 100;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackStation.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                // The backup station minimum is -1, while every other address, rack and slot
                // column starts at 0.
                gridViewDecimalColumnDev_MPI_PB_CIF_BackStation.Minimum = -1; 
                gridViewDecimalColumnDev_MPI_PB_CIF_BackStation.DecimalPlaces = 0;

                gridViewDecimalColumnDev_MPI_PB_CIF_BackRack = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_MPI_PB_CIF_BackRack.HeaderText = HT_DEV_BACK_RACK;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackRack.Name = CN_DEV_BACK_RACK;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackRack.Width = 50;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackRack.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackRack.IsVisible = true;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackRack.Minimum = 0;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackRack.DecimalPlaces = 0;

                gridViewDecimalColumnDev_MPI_PB_CIF_BackSlot = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_MPI_PB_CIF_BackSlot.HeaderText = HT_DEV_BACK_SLOT;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackSlot.Name = CN_DEV_BACK_SLOT;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackSlot.Width = 50;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackSlot.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackSlot.IsVisible = true;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackSlot.Minimum = 0;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackSlot.DecimalPlaces = 0;

                gridViewDevices.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] { gridViewDecimalColumnDev_MPI_PB_CIF_BackStation, gridViewDecimalColumnDev_MPI_PB_CIF_BackRack, gridViewDecimalColumnDev_MPI_PB_CIF_BackSlot });

                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_BACK_MPI_PB_ADDR].Name);
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_BACK_RACK].Name);
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_BACK_SLOT].Name);

                AddTimeoutColumsToGridView(false);
            }
            catch (Exception err)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, GetGenericError(true), err);
            }
        }

        /// <summary>
        /// Switches only the eight bus timing editors. Timeout, connection type, board, profile,
        /// own address, HSA, baudrate and the only-master box stay editable whatever the profile
        /// is.
        /// </summary>
        private void SetEnableStateOfBusparameterFields(bool enabled)
        {
            spinEditorSlotTime.Enabled = enabled;
            spinEditorStationDelayMin.Enabled = enabled;
            spinEditorStationDelayMax.Enabled = enabled;
            spinEditorQuietTime.Enabled = enabled;
            spinEditorSetupTime.Enabled = enabled;
            spinEditorTargetRotationTime.Enabled = enabled;
            spinEditorGapFactor.Enabled = enabled;
            spinEditorRetries.Enabled = enabled;
        }

        /// <summary>
        /// Customized help handler reading different Namespace
        /// </summary>
        private void HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help keyword is read from the sender control as registered on helpProvider, so
            // each control with a keyword opens its own topic within the provider's namespace.
            EvraBex.CHelpHandler.HelpRequested(this, this.helpProvider.HelpNamespace, this.helpProvider.GetHelpKeyword((Control)sender));
        }        

        private void radPopupEditorProfibus_PopupOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The popup is moved left by the container width minus the editor width, so its right
            // edge lines up with the editor's right edge. For example, with X = 500, a container
            // 300 wide and an editor 100 wide, the new X is 500 - 300 + 100 = 300.
            var popupEvent = e as RadPopupOpeningEventArgs;
            int ownerWidth = radPopupContainer1.Width;
            popupEvent.CustomLocation = new System.Drawing.Point(popupEvent.CustomLocation.X - ownerWidth + radPopupEditorProfibus.Width,
                                                                 popupEvent.CustomLocation.Y);
        }

        private void spinEditorTimeout_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // The new value is converted to int and checked against TmoMPICif. The designer limits
            // this editor to 1000 to 60000 in steps of 500, so the DLL only sees values inside
            // that range.
            if (!initialization)
            {
                if (channel.ValidatePropertyValue(true, () => (channel as CS7AChannel_MPI_PB_CIF50).TmoMPICif, Convert.ToInt32(e.NewValue)))
                {
                    // Cancel is set to false on purpose, so an accepted value always commits.
                    e.Cancel = false;
                }
                else
                {
                    // Error in VerifyParameter
                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
                    RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                    // Cancelling keeps the spin editor at its previous value after the error box
                    // is closed.
                    e.Cancel = true;
                }
            }                        
        }

        private void dropDownListConnType_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (!initialization)
            {
                // A position below 0 means the selection is being cleared; that case is passed
                // without validation. A name that is missing from the dictionary is also accepted
                // without validation. The board, profile, HSA and baudrate handlers follow the
                // same steps.
                if (e.Position >= 0)
                {
                    EConnTypeMPICifNum_t etype;
                    if (ConnTypeName2EnumDictionary.TryGetValue(dropDownListConnType.Items[e.Position].Text, out etype))
                    {
                        // The enum value itself is validated, not the int stored in the item's
                        // Tag.
                        if (!channel.ValidatePropertyValue(true, () => (channel as CS7AChannel_MPI_PB_CIF50).ConnTypeMPICifNum, etype))
                        {
                            // Error in VerifyParameter
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                            e.Cancel = true;
                        }
                    }
                }
            }      
        }

        private void dropDownListCifBoard_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (!initialization)
            {
                if (e.Position >= 0)
                {
                    EBoardMPICif_t board;
                    if (BoardName2EnumDictionary.TryGetValue(dropDownListCifBoard.Items[e.Position].Text, out board))
                    {
                        if (!channel.ValidatePropertyValue(true, () => (channel as CS7AChannel_MPI_PB_CIF50).BoardMPICif, board))
                        {
                            // Error in VerifyParameter
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                            e.Cancel = true;
                        }
                    }
                }
            }      
        }

        private void dropDownListProfile_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (!initialization)
            {
                if (e.Position >= 0)
                {
                    EProfileMPICifNum_t profile;
                    if (ProfileName2EnumDictionary.TryGetValue(dropDownListProfile.Items[e.Position].Text, out profile))
                    {
                        // Only validates the profile choice. Enabling or disabling the bus
                        // parameter editors happens afterwards, in SelectedIndexChanged.
                        if (!channel.ValidatePropertyValue(true, () => (channel as CS7AChannel_MPI_PB_CIF50).ProfileMPICifNum, profile))
                        {
                            // Error in VerifyParameter
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                            e.Cancel = true;
                        }
                    }
                }
            }      
        }

        private void dropDownListProfile_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            try
            {
                if (!initialization)
                {
                    // The profile is read from the channel object, not from the list. The enable
                    // state therefore follows whatever value the channel holds once the selection
                    // has changed.
                    if ((this.channel as CS7AChannel_MPI_PB_CIF50).ProfileMPICifNum == EProfileMPICifNum_t.User)
                    {
                        SetEnableStateOfBusparameterFields(true);
                    }
                    else
                    {
                        SetEnableStateOfBusparameterFields(false);
                    }
                }
            }
            catch (Exception err)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, GetGenericError(true), err);
            }
        }

        private void spinEditorOwnAddress_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                // Own address is limited to 0 to 126 by the designer. Validation here checks the
                // value against the rest of the channel's settings.
                if (channel.ValidatePropertyValue(true, () => (channel as CS7AChannel_MPI_PB_CIF50).OwnAddrMPICif, Convert.ToInt32(e.NewValue)))
                {
                    e.Cancel = false;
                }
                else
                {
                    // Error in VerifyParameter
                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
                    RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                    e.Cancel = true;
                }
            }      
        }

        private void dropDownListHSA_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (!initialization)
            {
                if (e.Position >= 0)
                {
                    EHSAMPICif_t hsa;
                    if (HSAName2EnumDictionary.TryGetValue(dropDownListHSA.Items[e.Position].Text, out hsa))
                    {
                        if (channel.ValidatePropertyValue(true, () => (channel as CS7AChannel_MPI_PB_CIF50).HSAMPICif, hsa))
                        {
                            e.Cancel = false;
                        }
                        else
                        {
                            // Error in VerifyParameter
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                            e.Cancel = true;
                        }
                    }
                }
            }      
        }

        private void checkBoxOnlyMaster_CheckStateChanging(object sender, Telerik.WinControls.UI.CheckStateChangingEventArgs args)
        {
            if (!initialization)
            {
                // Checked maps to 1. Both Unchecked and Indeterminate map to 0.
                var val = args.NewValue == CheckState.Checked ? 1 : 0;
                // Validation runs only when the value really differs from the stored one, so
                // re-setting the same state never opens an error dialog.
                if (val != (channel as CS7AChannel_MPI_PB_CIF50).OnlyMstMPICif)
                {
                    // Validate onlymst 
                    if (channel.ValidatePropertyValue(true, () => (channel as CS7AChannel_MPI_PB_CIF50).OnlyMstMPICif, val))
                    {
                        args.Cancel = false;                        
                    }
                    else
                    {
                        // Error in VerifyParameter
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                        args.Cancel = true;
                    }
                }
            }      
        }

        private void dropDownListBaudrate_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (!initialization)
            {
                if (e.Position >= 0)
                {
                    EMPIBaudMPICif_t bdr;
                    if (BaudrateName2EnumDictionary.TryGetValue(dropDownListBaudrate.Items[e.Position].Text, out bdr))
                    {
                        if (!channel.ValidatePropertyValue(true, () => (channel as CS7AChannel_MPI_PB_CIF50).MPIBaudMPICif, bdr))
                        {
                            // Error in VerifyParameter
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                            e.Cancel = true;
                        }
                    }
                }
            }      
        }

        private void spinEditorSlotTime_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                // Slot time steps by 10 within 52 to 65535. Whether a value fits is decided by the
                // DLL through ValidatePropertyValue, not by the editor alone.
                if (channel.ValidatePropertyValue(true, () => (channel as CS7AChannel_MPI_PB_CIF50).MPICifSlotTime, Convert.ToInt32(e.NewValue)))
                {
                    e.Cancel = false;
                }
                else
                {
                    // Error in VerifyParameter
                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
                    RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                    e.Cancel = true;
                }
            }            
        }

        private void spinEditorStationDelayMin_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                // The minimum and maximum station delays are validated one at a time. Any rule
                // linking the two is left to ValidatePropertyValue.
                if (channel.ValidatePropertyValue(true, () => (channel as CS7AChannel_MPI_PB_CIF50).MPICifStatDlyMin, Convert.ToInt32(e.NewValue)))
                {
                    e.Cancel = false;
                }
                else
                {
                    // Error in VerifyParameter
                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
                    RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                    e.Cancel = true;
                }
            }            
        }

        private void spinEditorStationDelayMax_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                if (channel.ValidatePropertyValue(true, () => (channel as CS7AChannel_MPI_PB_CIF50).MPICifStatDlyMax, Convert.ToInt32(e.NewValue)))
                {
                    e.Cancel = false;
                }
                else
                {
                    // Error in VerifyParameter
                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
                    RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                    e.Cancel = true;
                }
            }            
        }

        private void spinEditorQuietTime_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                // Quiet time can go down to 0, unlike setup time, whose minimum in the designer is
                // 1.
                if (channel.ValidatePropertyValue(true, () => (channel as CS7AChannel_MPI_PB_CIF50).MPICifQuietTime, Convert.ToInt32(e.NewValue)))
                {
                    e.Cancel = false;
                }
                else
                {
                    // Error in VerifyParameter
                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
                    RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                    e.Cancel = true;
                }
            }            
        }

        private void spinEditorSetupTime_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                if (channel.ValidatePropertyValue(true, () => (channel as CS7AChannel_MPI_PB_CIF50).MPICifSetupTime, Convert.ToInt32(e.NewValue)))
                {
                    e.Cancel = false;
                }
                else
                {
                    // Error in VerifyParameter
                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
                    RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                    e.Cancel = true;
                }
            }            
        }

        private void spinEditorTargetRotationTime_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                // Target rotation time can reach 16777215, which still fits in the int produced by
                // Convert.ToInt32.
                if (channel.ValidatePropertyValue(true, () => (channel as CS7AChannel_MPI_PB_CIF50).MPICifTRTime, Convert.ToInt32(e.NewValue)))
                {
                    e.Cancel = false;
                }
                else
                {
                    // Error in VerifyParameter
                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
                    RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                    e.Cancel = true;
                }
            }            
        }

        private void spinEditorGapFactor_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                if (channel.ValidatePropertyValue(true, () => (channel as CS7AChannel_MPI_PB_CIF50).MPICifGap, Convert.ToInt32(e.NewValue)))
                {
                    e.Cancel = false;
                }
                else
                {
                    // Error in VerifyParameter
                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
                    RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                    e.Cancel = true;
                }
            }            
        }

        private void spinEditorRetries_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                // Retries are limited to 1 to 8 by the designer, before ValidatePropertyValue sees
                // the value.
                if (channel.ValidatePropertyValue(true, () => (channel as CS7AChannel_MPI_PB_CIF50).MPICifRetries, Convert.ToInt32(e.NewValue)))
                {
                    e.Cancel = false;
                }
                else
                {
                    // Error in VerifyParameter
                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
                    RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                    e.Cancel = true;
                }
            }            
        }

        private void btnSymbolDocWindow_Click(object sender, EventArgs e)
        {
            // The dialog title is the channel's CommWayName followed by " Channel Symbols". The
            // dialog receives the channel's driver object and the symbol table currently held by
            // the embedded symbols control.
            parent.ShowDrvSymbolDialog(channel.CommWayName + " Channel Symbols", (this.channel.DrvObject as CS7ADrv), this.channel, this.userControlDrvSymbols.SymbolTable);
        }

    } // End of class
} // End of namespace
