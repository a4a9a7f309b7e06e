/*
 * Presents an MPI/PROFIBUS CIF channel's settings and its devices' primary and backup address,
 * rack and slot for editing. The parent-aware constructor fills the drop-down lists from the
 * channel class's name dictionaries. Initialize then copies the channel's values into the controls
 * and builds the device grid. Each control's changing handler passes the new value to
 * ValidatePropertyValue; when it returns false, the handler shows the reported errors and cancels
 * the change. Changes made to the model elsewhere come back through Channel_PropertyValueChanged
 * and Device_PropertyValueChanged. The shared initialization flag is set while code writes to
 * controls, so those writes are not validated as user edits.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using S7AClassLibrary;
using BriraVan;
using System.Drawing;
using ICSUserinterface;
using ICSUserinterface.ChannelForms;
using ICSUserinterface.BaseForms;
using System.Collections.Generic;
using ICSErrorLogger;
using System.ComponentModel;
using EvraBex;

namespace S7AUserinterface
{
    public partial class CS7AFormChanCfg_MPI_PB_CIF : CS7AFormChanCfg_PhysSymb
    {
        /// <summary>
        /// The connection type
        /// </summary>
        private S7AClassLibrary.CS7AChannel_MPI_PB_CIF.EConnTypeMPICifNum_t connType =
        S7AClassLibrary.CS7AChannel_MPI_PB_CIF.EConnTypeMPICifNum_t.MPI_CIF_PG_PC;

        /// <summary>
        /// Each CN_ constant is both the grid column Name and the key used to reach that column's
        /// cells and to pick the validation case in gridViewDevices_ValueChanging. Each HT_
        /// constant is only header text. Primary and backup pairs share the same header text
        /// because their column groups tell them apart.
        /// </summary>
        private const string CN_DEV_PRIM_MPI_PB_ADDR = "Prim_MPI_PB_Addr";
        private const string HT_DEV_PRIM_MPI_PB_ADDR = "MPI/PB Addr";

        private const string CN_DEV_PRIM_RACK = "Prim_Rack";
        private const string HT_DEV_PRIM_RACK = "Rack";

        private const string CN_DEV_PRIM_SLOT = "Prim_Slot";
        private const string HT_DEV_PRIM_SLOT = "Slot";

        /// <summary>
        /// The backup names differ from the primary ones, and all six must stay unique, or the
        /// Columns and Cells lookups by name would reach the wrong column.
        /// </summary>
        private const string CN_DEV_BACK_MPI_PB_ADDR = "Back_MPI_PB_Addr";
        private const string HT_DEV_BACK_MPI_PB_ADDR = "MPI/PB Addr";

        private const string CN_DEV_BACK_RACK = "Back_Rack";
        private const string HT_DEV_BACK_RACK = "Rack";

        private const string CN_DEV_BACK_SLOT = "Back_Slot";
        private const string HT_DEV_BACK_SLOT = "Slot";

        #region Constructor + Destructor

        /// <summary>
        /// Only builds the designer layout. It fills no drop-down list and registers no help
        /// controls, so the lists stay empty.
        /// </summary>
        public CS7AFormChanCfg_MPI_PB_CIF()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the layout, then loads each drop-down list from the channel class's name-to-enum
        /// dictionaries and registers help topics. The lists must be filled before Initialize
        /// selects entries in them by name.
        /// </summary>
        public CS7AFormChanCfg_MPI_PB_CIF(CS7AFormMain parent)
            :
            base(parent)
        {
            InitializeComponent();

            (radPopupContainer1).BackColor = ColorTranslator.FromHtml("#336699");
            // Item Text is the dictionary key and Tag is the enum cast to int. The
            // SelectedIndexChanging handlers look the Text up again in the same dictionary, so
            // Text must stay equal to the key.
            foreach (KeyValuePair<string, CS7AChannel_MPI_PB_CIF.EBoardMPICif_t> item in CS7AChannel_MPI_PB_CIF.BoardName2EnumDictionary)
            {
                RadListDataItem newItem = new RadListDataItem();
                newItem.Text = item.Key;
                newItem.Tag = (int)item.Value;
                dropDownListCifBoard.Items.Add(newItem);
            }

            // Same pattern for connection types; dropDownListConnType_SelectedIndexChanging maps
            // the Text back through ConnTypeName2EnumDictionary.
            foreach (KeyValuePair<string, CS7AChannel_MPI_PB_CIF.EConnTypeMPICifNum_t> item in CS7AChannel_MPI_PB_CIF.ConnTypeName2EnumDictionary)
            {
                RadListDataItem newItem = new RadListDataItem();
                newItem.Text = item.Key;
                newItem.Tag = (int)item.Value;
                dropDownListConnType.Items.Add(newItem);
            }

            // Baud rate names, read back by dropDownListBaudrate_SelectedIndexChanging through
            // BaudrateName2EnumDictionary.
            foreach (KeyValuePair<string, CS7AChannel_MPI_PB_CIF.EMPIBaudMPICif_t> item in CS7AChannel_MPI_PB_CIF.BaudrateName2EnumDictionary)
            {
                RadListDataItem newItem = new RadListDataItem();
                newItem.Text = item.Key;
                newItem.Tag = (int)item.Value;
                dropDownListBaudrate.Items.Add(newItem);
            }

            // HSA names, read back by dropDownListHSA_SelectedIndexChanging.
            foreach (KeyValuePair<string, CS7AChannel_MPI_PB_CIF.EHSAMPICif_t> item in CS7AChannel_MPI_PB_CIF.HSAName2EnumDictionary)
            {
                RadListDataItem newItem = new RadListDataItem();
                newItem.Text = item.Key;
                newItem.Tag = (int)item.Value;
                dropDownListHSA.Items.Add(newItem);
            }

            // Profile names; the chosen profile also decides whether the bus timing editors are
            // enabled.
            foreach (KeyValuePair<string, CS7AChannel_MPI_PB_CIF.EProfileMPICifNum_t> item in CS7AChannel_MPI_PB_CIF.ProfileName2EnumDictionary)
            {
                RadListDataItem newItem = new RadListDataItem();
                newItem.Text = item.Key;
                newItem.Tag = (int)item.Value;
                dropDownListProfile.Items.Add(newItem);
            }

            // The same postfix feeds the form's help topics and the statistics control's; in
            // AddHelpControls below it becomes the topic "Channel_MPI_PB_CIF".
            string topicPostfix = "MPI_PB_CIF";
            AddHelpControls(topicPostfix);
            userControlChanStat_MPI_PB_CIF.AddHelpControls(topicPostfix);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Copies the channel's settings into the controls and rebuilds the device grid. The flag
        /// is set after the base call and cleared in finally, so the changing handlers skip
        /// validation while these assignments raise their events. If channel is not a
        /// CS7AChannel_MPI_PB_CIF, the as-cast yields null and the first property read throws. The
        /// catch logs that exception, and the controls stay partly filled.
        /// </summary>
        public override void Initialize(uint channelID, RadTreeNode objectTreeViewNode)
        {
            try
            {
                base.Initialize(channelID, objectTreeViewNode);
                initialization = true;

                spinEditorTimeout.Value = Convert.ToDecimal((channel as CS7AChannel_MPI_PB_CIF).TmoMPICif);

                // When the stored enum has no display name, TryGetValue fails and the list keeps
                // its current selection. The same holds for the board, profile, HSA and baud rate
                // lists below.
                if (CS7AChannel_MPI_PB_CIF.ConnTypeEnum2NameDictionary.TryGetValue((channel as CS7AChannel_MPI_PB_CIF).ConnTypeMPICifNum, out string ctstr))
                {
                    dropDownListConnType.SelectedValue = ctstr;
                }

                if (CS7AChannel_MPI_PB_CIF.BoardEnum2NameDictionary.TryGetValue((channel as CS7AChannel_MPI_PB_CIF).BoardMPICif, out string bstr))
                {
                    dropDownListCifBoard.SelectedValue = bstr;
                }
                if (CS7AChannel_MPI_PB_CIF.ProfileEnum2NameDictionary.TryGetValue((channel as CS7AChannel_MPI_PB_CIF).ProfileMPICifNum, out string pstr))
                {
                    dropDownListProfile.SelectedValue = pstr;
                }
                // The enable state must be set here because
                // dropDownListProfile_SelectedIndexChanged does nothing while initialization is
                // true. Only the MPI_PB_CIF_PG_PC profile enables the bus timing editors.
                if ((channel as CS7AChannel_MPI_PB_CIF).ProfileMPICifNum == CS7AChannel_MPI_PB_CIF.EProfileMPICifNum_t.MPI_PB_CIF_PG_PC)
                {
                    SetEnableStateOfBusparameterFields(true);
                }
                else
                {
                    SetEnableStateOfBusparameterFields(false);
                }



                // The designer caps this spin editor at 126.
                spinEditorOwnAddress.Value = Convert.ToDecimal((channel as CS7AChannel_MPI_PB_CIF).OwnAddrMPICif);

                if (CS7AChannel_MPI_PB_CIF.HSAEnum2NameDictionary.TryGetValue((channel as CS7AChannel_MPI_PB_CIF).HSAMPICif, out string hsastr))
                {
                    dropDownListHSA.SelectedValue = hsastr;
                }

                // The channel stores the flag as an int. Exactly 1 checks the box; any other
                // value, such as 0 or 2, unchecks it.
                checkBoxOnlyMaster.CheckState = ((channel as CS7AChannel_MPI_PB_CIF).OnlyMstMPICif == 1 ? CheckState.Checked : CheckState.Unchecked);

                if (CS7AChannel_MPI_PB_CIF.BaudrateEnum2NameDictionary.TryGetValue((channel as CS7AChannel_MPI_PB_CIF).MPIBaudMPICif, out string bstr1))
                {
                    dropDownListBaudrate.SelectedValue = bstr1;
                }

                // Bus timing values are written even when their editors are disabled, so the
                // stored numbers are already shown if the profile later enables them.
                spinEditorSlotTime.Value = Convert.ToDecimal((channel as CS7AChannel_MPI_PB_CIF).MPICifSlotTime);
                spinEditorStationDelayMin.Value = Convert.ToDecimal((channel as CS7AChannel_MPI_PB_CIF).MPICifStatDlyMin);
                spinEditorStationDelayMax.Value = Convert.ToDecimal((channel as CS7AChannel_MPI_PB_CIF).MPICifStatDlyMax);
                spinEditorQuietTime.Value = Convert.ToDecimal((channel as CS7AChannel_MPI_PB_CIF).MPICifQuietTime);
                spinEditorSetupTime.Value = Convert.ToDecimal((channel as CS7AChannel_MPI_PB_CIF).MPICifSetupTime);
                spinEditorTargetRotationTime.Value = Convert.ToDecimal((channel as CS7AChannel_MPI_PB_CIF).MPICifTRTime);
                spinEditorGapFactor.Value = Convert.ToDecimal((channel as CS7AChannel_MPI_PB_CIF).MPICifGap);
                spinEditorRetries.Value = Convert.ToDecimal((channel as CS7AChannel_MPI_PB_CIF).MPICifRetries);

                // Adds the MPI/PB columns and their column groups on this call, then the rows are
                // rebuilt from scratch.
                AddSpecificColumsToGridView();
                gridViewDevices.Rows.Clear();

                // Each device is cast directly. A device of another type throws
                // InvalidCastException, which the catch logs, and the devices after it get no row.
                foreach (CICSDrvDevice baseObj in channel.DeviceList)
                {
                    CS7ADevice_MPI_PB_CIF dev = (CS7ADevice_MPI_PB_CIF)baseObj;
                    GridViewRowInfo newRow = InitializeChildObjectRow(dev);
                    gridViewDevices.Rows.Add(newRow);
                }

            }
            catch (Exception ex)
            {
                // Any failure is logged instead of propagating, and finally still clears
                // initialization so later user edits are validated.
                CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR,
                    CErrorLogger.GetGenericError(true),
                    ex);
            }
            finally
            {
                initialization = false;
            }
        }

        /// <summary>
        /// Only STATISTICS requests are forwarded to the statistics control; this form ignores any
        /// other request type.
        /// </summary>
        public override void ProcessStatisticsObject(CICSDrvObjectBase s7aObject,
            CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
        {
            if (requestType == CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.STATISTICS)
            {
                // process statistic objects
                userControlChanStat_MPI_PB_CIF.ProcessStatisticsObject(s7aObject, requestType);
            }
        }

        /// <summary>
        /// Appends this form's specific settings box after the boxes the base collected. The box is
        /// skipped while gbSpecificSettings is null.
        /// </summary>
        public override void GetAllGroupBoxesOfForm(ref List<RadGroupBox> gbes)
        {
            base.GetAllGroupBoxesOfForm(ref gbes);
            if (gbSpecificSettings != null)
                gbes.Add(gbSpecificSettings);
        }

        /// <summary>
        /// Registers the specific settings box as a help container and maps single controls to
        /// topic keys under "Channel_" plus the postfix. For example, both the timeout editor and
        /// its label open key "TIMEOUT" in topic "Channel_MPI_PB_CIF".
        /// </summary>
        protected override void AddHelpControls(string topicPostfix)
        {
            base.AddHelpControls(topicPostfix);

            string helpTopic = "Channel_" + topicPostfix;

            CHelpHandler.AddHelpContainerControl(gbSpecificSettings, helpTopic);
            // The bus parameter popup is mapped as a whole through popupEditorProfibus. For the
            // board, only lblCifBoard is mapped, not dropDownListCifBoard.
            CHelpHandler.AddHelpControls(helpTopic, new Dictionary<Control, string>
            {
                {spinEditorTimeout, "TIMEOUT"},
                {lblTimeout, "TIMEOUT"},
                {dropDownListConnType, "CONNECTION_TYPE"},
                {lblConnType, "CONNECTION_TYPE"},
                {lblCifBoard, "CIF_BOARD"},
                {popupEditorProfibus, "BUS_PARAMETERS"},
            });
        }

        #region Property handling

        /// <summary>
        /// Refreshes the timeout editor when the channel's TmoMPICif changes. When the base returns
        /// true, it has handled the change and this method stops at once.
        /// </summary>
        protected override bool Channel_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            if (base.Channel_PropertyValueChanged(sender, e))
                return true;

            // The previous flag is pushed and later popped from ourStack. This keeps the spin
            // editor assignment below from being validated, and an outer initialization stays set
            // once this method returns.
            ourStack.Push(initialization);
            initialization = true;
            if (base.Channel_PropertyValueChanged(sender, e))
                return true;

            // Names are compared through GetPropertyName on a lambda. In this method only the
            // timeout is written back to a control; other channel properties are not refreshed
            // here.
            if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (channel as CS7AChannel_MPI_PB_CIF).TmoMPICif))
            { spinEditorTimeout.Value = Convert.ToDecimal((channel as CS7AChannel_MPI_PB_CIF).TmoMPICif); }

            initialization = (bool)ourStack.Pop();
            // Returns true whether or not the property is one this form shows.
            return true;
        }

        /// <summary>
        /// Updates the matching grid cell when one of a device's six address, rack or slot
        /// properties changes. Initialization is set during the cell writes so
        /// gridViewDevices_ValueChanging does not validate values coming from the model.
        /// </summary>
        protected override bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            if (base.Device_PropertyValueChanged(sender, e))
                return true;

            initialization = true;
            // The as-cast gives null when the ID resolves to an object of another type.
            CS7ADevice_MPI_PB_CIF device = CICSFormMain.GetObjectByIDStatic(e.ObjectID) as CS7ADevice_MPI_PB_CIF;

            GridViewRowInfo row = null;
            // Rows are matched by reference on Tag with a linear scan. If no row holds the device,
            // no cell is touched.
            foreach (GridViewRowInfo r in gridViewDevices.Rows)
            {
                if (r.Tag == device)
                {
                    row = r;
                    break;
                }
            }

            if (row != null)
            {
                // The primary and backup checks form two separate if/else-if chains, so each
                // notification is tested against all six names. Since one name matches at most one
                // property, at most one cell is written, addressed by its CN_ column name.
                if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.PrimaryStation))
                {
                    row.Cells[CN_DEV_PRIM_MPI_PB_ADDR].Value = device.PrimaryStation;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.PrimaryRack))
                {
                    row.Cells[CN_DEV_PRIM_RACK].Value = device.PrimaryRack;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.PrimarySlot))
                {
                    row.Cells[CN_DEV_PRIM_SLOT].Value = device.PrimarySlot;
                }
                if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.BackupStation))
                {
                    row.Cells[CN_DEV_BACK_MPI_PB_ADDR].Value = device.BackupStation;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.BackupRack))
                {
                    row.Cells[CN_DEV_BACK_RACK].Value = device.BackupRack;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.BackupSlot))
                {
                    row.Cells[CN_DEV_BACK_SLOT].Value = device.BackupSlot;
                }
            }
            initialization = false;

            // Returns true even when no row matched the device.
            return true;
        }
        #endregion

        #region Device Events (Radgridview)

        /// <summary>
        /// Does nothing inside its try. The base implementation is not called, so whatever the base
        /// does here does not run for this form.
        /// </summary>
        protected override void gridViewDevices_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR,
                    CErrorLogger.GetGenericError(true),
                    ex);
            }
        }

        /// <summary>
        /// Delegates to the base and logs any exception it throws instead of letting it leave the
        /// grid event.
        /// </summary>
        protected override void gridViewDevices_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            try
            {
                base.gridViewDevices_CellBeginEdit(sender, e);

            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR,
                    CErrorLogger.GetGenericError(true),
                    ex);
            }
        }

        /// <summary>
        /// Runs the base end-edit handling. The switch has only a default case, so no column gets
        /// extra processing after an edit.
        /// </summary>
        protected override void gridViewDevices_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            try
            {

                base.gridViewDevices_CellEndEdit(sender, e);
                switch (e.Column.Name)
                {
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR,
                    CErrorLogger.GetGenericError(true),
                    ex);
            }
        }

        /// <summary>
        /// Checks a device cell edit before the grid accepts it. Nothing is checked while
        /// initialization is set, so cell writes from Initialize or Device_PropertyValueChanged
        /// pass through unvalidated.
        /// </summary>
        protected override void gridViewDevices_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                if (!initialization)
                {
                    base.gridViewDevices_ValueChanging(sender, e);
                    // columnName stays empty when the sender is none of the editor types below.
                    // The switch then takes the default case, and the edit goes through.
                    string columnName = string.Empty;
                    RadCheckBoxEditor checkBoxEditor = null;

                    if (sender is RadTextBoxEditor)
                    {
                        RadTextBoxEditor senderEditor = sender as RadTextBoxEditor;
                        GridDataCellElement cell = senderEditor.OwnerElement as GridDataCellElement;
                        columnName = cell.ColumnInfo.Name;
                    }
                    // The first two checks are independent ifs, while the checkbox, drop-down and
                    // spin checks form one chain. A later match overwrites an earlier columnName.
                    if (sender is GridViewCellInfo)
                    {
                        GridViewCellInfo senderEditor = sender as GridViewCellInfo;
                        columnName = senderEditor.ColumnInfo.Name;
                    }

                    if (sender is RadCheckBoxEditor)
                    {
                        // checkbox in gridview
                        checkBoxEditor = sender as RadCheckBoxEditor;
                        // If the owner element is not of the expected cell type, the as-cast
                        // yields null and reading ColumnInfo throws. The catch logs this, and this
                        // method does not cancel the edit.
                        GridCheckBoxCellElement gridCheckBoxCell = checkBoxEditor.OwnerElement as GridCheckBoxCellElement;
                        columnName = gridCheckBoxCell.ColumnInfo.Name;
                    }
                    else
                    if (sender is RadDropDownListEditor)
                    {
                        // combobox in gridview
                        RadDropDownListEditor dropDownListEditor = sender as RadDropDownListEditor;
                        GridComboBoxCellElement gridDropDownCell = dropDownListEditor.OwnerElement as GridComboBoxCellElement;
                        columnName = gridDropDownCell.ColumnInfo.Name;
                    }
                    else if (sender is GridSpinEditor)
                    {
                        // spineditor in gridview
                        GridSpinEditor gridSpinEditor = sender as GridSpinEditor;
                        GridDataCellElement gridSpinCell = gridSpinEditor.OwnerElement as GridDataCellElement;
                        columnName = gridSpinCell.ColumnInfo.Name;
                    }

                    // The device comes from the grid's current row, so the edited cell must belong
                    // to that row. A null CurrentRow throws, and the exception is logged.
                    CS7ADevice_MPI_PB_CIF device = gridViewDevices.CurrentRow.Tag as CS7ADevice_MPI_PB_CIF;
                    if (device != null)
                    {
                        switch (columnName)
                        {
                            // Each case passes the new value as a string. On a false result, the
                            // case shows the device's PropertiesWithErrors and cancels the edit so
                            // the cell keeps its old value.
                            case CN_DEV_PRIM_MPI_PB_ADDR:
                                if (!device.ValidatePropertyValue(true,
                                    () => device.PrimaryStation,
                                    Convert.ToString(e.NewValue)))
                                {
                                    parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                                    e.Cancel = true;
                                }
                                break;
                            case CN_DEV_PRIM_RACK:
                                if (!device.ValidatePropertyValue(true,
                                    () => device.PrimaryRack,
                                    Convert.ToString(e.NewValue)))
                                {
                                    parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                                    e.Cancel = true;
                                }
                                break;
                            case CN_DEV_PRIM_SLOT:
                                if (!device.ValidatePropertyValue(true,
                                        () => device.PrimarySlot,
                                        Convert.ToString(e.NewValue)))
                                {
                                    parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                                    e.Cancel = true;
                                }
                                break;
                            // The backup columns are checked the same way against the Backup
                            // properties. At grid level, the backup address column allows -1,
                            // while the primary one starts at 0.
                            case CN_DEV_BACK_MPI_PB_ADDR:
                                if (!device.ValidatePropertyValue(true,
                                    () => device.BackupStation,
                                    Convert.ToString(e.NewValue)))
                                {
                                    parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                                    e.Cancel = true;
                                }
                                break;
                            case CN_DEV_BACK_RACK:
                                if (!device.ValidatePropertyValue(true,
                                    () => device.BackupRack,
                                    Convert.ToString(e.NewValue)))
                                {
                                    parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                                    e.Cancel = true;
                                }
                                break;
                            case CN_DEV_BACK_SLOT:
                                if (!device.ValidatePropertyValue(true,
                                    () => device.BackupSlot,
                                    Convert.ToString(e.NewValue)))
                                {
                                    parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                                    e.Cancel = true;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        // A current row whose Tag is not a CS7ADevice_MPI_PB_CIF is only logged;
                        // the edit is not cancelled.
                        CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                        CErrorLogger.GetGenericError(false) + ICSUserinterface.Properties.Strings.DeviceObjInvalid_Error);
                    }
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR,
                    CErrorLogger.GetGenericError(true),
                    ex);
            }
        }

        protected override void gridViewDevices_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            base.gridViewDevices_SortChanged(sender, e);
        }

        /// <summary>
        /// Uses the shared child-object context menu handler instead of the base grid handler.
        /// </summary>
        protected override void gridViewDevices_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            ChildObjectGridView_ContextMenuOpening(sender, e);
        }
        #endregion

        #region private Methods

        /// <summary>
        /// Adds the columns to the specific device objects
        /// </summary>
        private void AddSpecificColumsToGridView()
        {
            // Adds two column groups with three decimal columns each. The fixed indices assume one
            // group already exists at index 0, so Primary lands at 1 and Backup at 2. They also
            // assume AddTimeoutColumsToGridView(true) adds no group in between; otherwise
            // ColumnGroups[2] would name another group or throw.
            try
            {
                columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("MPI/PB CIF/cifX Primary"));
                // A group needs a row before column names can be attached to it at Rows[0].
                columnGroupsView.ColumnGroups[1].Rows.Add(new GridViewColumnGroupRow());
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimStation = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimStation.HeaderText = HT_DEV_PRIM_MPI_PB_ADDR;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimStation.Name = CN_DEV_PRIM_MPI_PB_ADDR;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimStation.Width = 100;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimStation.TextAlignment = ContentAlignment.MiddleCenter;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimStation.Minimum = 0;
                // DecimalPlaces 0 shows whole numbers only. No Maximum is set here, so upper
                // limits come from ValidatePropertyValue in gridViewDevices_ValueChanging.
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimStation.DecimalPlaces = 0;


                gridViewDecimalColumnDev_MPI_PB_CIF_PrimRack = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimRack.HeaderText = HT_DEV_PRIM_RACK;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimRack.Name = CN_DEV_PRIM_RACK;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimRack.Width = 50;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimRack.TextAlignment = ContentAlignment.MiddleCenter;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimRack.IsVisible = true;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimRack.Minimum = 0;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimRack.DecimalPlaces = 0;

                gridViewDecimalColumnDev_MPI_PB_CIF_PrimSlot = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimSlot.HeaderText = HT_DEV_PRIM_SLOT;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimSlot.Name = CN_DEV_PRIM_SLOT;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimSlot.Width = 50;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimSlot.TextAlignment = ContentAlignment.MiddleCenter;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimSlot.IsVisible = true;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimSlot.Minimum = 0;
                gridViewDecimalColumnDev_MPI_PB_CIF_PrimSlot.DecimalPlaces = 0;

                // The columns must be in MasterTemplate before the group rows refer to them. The
                // Columns lookups by name below return null for an absent column, and reading its
                // Name then throws.
                gridViewDevices.MasterTemplate.Columns.AddRange(
                    gridViewDecimalColumnDev_MPI_PB_CIF_PrimStation,
                    gridViewDecimalColumnDev_MPI_PB_CIF_PrimRack,
                    gridViewDecimalColumnDev_MPI_PB_CIF_PrimSlot
                );

                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_PRIM_MPI_PB_ADDR].Name);
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_PRIM_RACK].Name);
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_PRIM_SLOT].Name);

                // This is called with true between the two groups and again with false after the
                // backup group.
                base.AddTimeoutColumsToGridView(true);

                columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("MPI/PB CIF/cifX Backup"));
                columnGroupsView.ColumnGroups[2].Rows.Add(new GridViewColumnGroupRow());

                gridViewDecimalColumnDev_MPI_PB_CIF_BackStation = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_MPI_PB_CIF_BackStation.HeaderText = HT_DEV_BACK_MPI_PB_ADDR;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackStation.Name = CN_DEV_BACK_MPI_PB_ADDR;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackStation.Width = 100;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackStation.TextAlignment = ContentAlignment.MiddleCenter;
                // At -1, the lowest backup address the grid editor accepts is one below the
                // primary minimum.
                gridViewDecimalColumnDev_MPI_PB_CIF_BackStation.Minimum = -1;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackStation.DecimalPlaces = 0;

                gridViewDecimalColumnDev_MPI_PB_CIF_BackRack = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_MPI_PB_CIF_BackRack.HeaderText = HT_DEV_BACK_RACK;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackRack.Name = CN_DEV_BACK_RACK;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackRack.Width = 50;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackRack.TextAlignment = ContentAlignment.MiddleCenter;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackRack.IsVisible = true;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackRack.Minimum = 0;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackRack.DecimalPlaces = 0;

                gridViewDecimalColumnDev_MPI_PB_CIF_BackSlot = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_MPI_PB_CIF_BackSlot.HeaderText = HT_DEV_BACK_SLOT;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackSlot.Name = CN_DEV_BACK_SLOT;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackSlot.Width = 50;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackSlot.TextAlignment = ContentAlignment.MiddleCenter;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackSlot.IsVisible = true;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackSlot.Minimum = 0;
                gridViewDecimalColumnDev_MPI_PB_CIF_BackSlot.DecimalPlaces = 0;

                gridViewDevices.MasterTemplate.Columns.AddRange(
                        gridViewDecimalColumnDev_MPI_PB_CIF_BackStation,
                        gridViewDecimalColumnDev_MPI_PB_CIF_BackRack,
                        gridViewDecimalColumnDev_MPI_PB_CIF_BackSlot
                );

                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_BACK_MPI_PB_ADDR].Name);
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_BACK_RACK].Name);
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(gridViewDevices.Columns[CN_DEV_BACK_SLOT].Name);
                base.AddTimeoutColumsToGridView(false);
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR,
                     CErrorLogger.GetGenericError(true),
                     ex);
            }
        }

        /// <summary>
        /// Switches all eight bus timing editors together. The own address, HSA, baud rate and
        /// only-master controls are not touched.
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
        /// Shifts the popup left by its own width minus the editor's width, so it opens with its
        /// right edge level with the editor's right edge. For example, X 500, container width 400
        /// and editor width 150 give 500 - 400 + 150 = 250. The popup then ends at 650, where an
        /// editor starting at 500 also ends. The event args must be RadPopupOpeningEventArgs, or
        /// args is null and the next line throws.
        /// </summary>
        private void radPopupEditorProfibus_PopupOpening(object sender, CancelEventArgs e)
        {

            RadPopupOpeningEventArgs args = e as RadPopupOpeningEventArgs;
            int ctLength = this.radPopupContainer1.Width;
            args.CustomLocation = new Point(args.CustomLocation.X - ctLength + this.popupEditorProfibus.Width, args.CustomLocation.Y);
        }

        #endregion

        #region UI Event Handling

        /// <summary>
        /// Checks the new timeout against the channel before the editor accepts it; the designer
        /// limits this editor to 1000 through 60000 in steps of 500. Convert.ToInt32 rounds a
        /// decimal to the nearest integer with halves to even, so 1000.5 becomes 1000.
        /// </summary>
        private void spinEditorTimeout_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                if (!this.channel.ValidatePropertyValue(true,
                                                        () => (this.channel as CS7AChannel_MPI_PB_CIF).TmoMPICif,
                                                        Convert.ToInt32(e.NewValue)))
                {
                    this.parent.ShowPropertyErrorMessage(this.channel.PropertiesWithErrors);
                    e.Cancel = true;
                }
                else
                {
                    // Cancel is set false explicitly on success, so a valid value is accepted.
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Checks a newly picked connection type against the channel. Positions below zero, such as
        /// a cleared selection, pass without a check. Names not found in
        /// ConnTypeName2EnumDictionary also pass without one.
        /// </summary>
        private void dropDownListConnType_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (!initialization)
            {
                if (e.Position >= 0)
                {
                    if (S7AClassLibrary.CS7AChannel_MPI_PB_CIF.ConnTypeName2EnumDictionary.TryGetValue(
                    dropDownListConnType.Items[e.Position].Text,
                    out S7AClassLibrary.CS7AChannel_MPI_PB_CIF.EConnTypeMPICifNum_t ct))
                    {
                        // Only failure sets Cancel; on success the event args are left as they
                        // came in.
                        if (!channel.ValidatePropertyValue(true,
                            () => (channel as CS7AChannel_MPI_PB_CIF).ConnTypeMPICifNum,
                            ct))
                        {
                            parent.ShowPropertyErrorMessage(channel.PropertiesWithErrors);
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same check for the CIF board, mapping the item's Text through BoardName2EnumDictionary
        /// to EBoardMPICif_t.
        /// </summary>
        private void dropDownListCifBoard_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (!initialization)
            {
                if (e.Position >= 0)
                {
                    if (S7AClassLibrary.CS7AChannel_MPI_PB_CIF.BoardName2EnumDictionary.TryGetValue(
                    dropDownListCifBoard.Items[e.Position].Text,
                    out S7AClassLibrary.CS7AChannel_MPI_PB_CIF.EBoardMPICif_t ct))
                    {
                        if (!channel.ValidatePropertyValue(true,
                            () => (channel as CS7AChannel_MPI_PB_CIF).BoardMPICif,
                            ct))
                        {
                            parent.ShowPropertyErrorMessage(channel.PropertiesWithErrors);
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same check for the profile. The matching enable state of the bus fields is applied
        /// afterwards in dropDownListProfile_SelectedIndexChanged.
        /// </summary>
        private void dropDownListProfile_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (!initialization)
            {
                if (e.Position >= 0)
                {
                    if (S7AClassLibrary.CS7AChannel_MPI_PB_CIF.ProfileName2EnumDictionary.TryGetValue(
                    dropDownListProfile.Items[e.Position].Text,
                    out S7AClassLibrary.CS7AChannel_MPI_PB_CIF.EProfileMPICifNum_t ct))
                    {
                        if (!channel.ValidatePropertyValue(true,
                            () => (channel as CS7AChannel_MPI_PB_CIF).ProfileMPICifNum,
                            ct))
                        {
                            parent.ShowPropertyErrorMessage(channel.PropertiesWithErrors);
                            e.Cancel = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reads the profile from the channel, not from the list, and enables the bus timing
        /// editors only for MPI_PB_CIF_PG_PC. The result therefore follows whatever value the
        /// channel holds when this event fires.
        /// </summary>
        private void dropDownListProfile_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            try
            {
                if (!initialization)
                {
                    if ((channel as CS7AChannel_MPI_PB_CIF).ProfileMPICifNum == CS7AChannel_MPI_PB_CIF.EProfileMPICifNum_t.MPI_PB_CIF_PG_PC)
                    {
                        SetEnableStateOfBusparameterFields(true);
                    }
                    else
                    {
                        SetEnableStateOfBusparameterFields(false);
                    }
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR,
                    CErrorLogger.GetGenericError(true),
                    ex);
            }
        }

        /// <summary>
        /// Checks the own address against the channel; the designer caps the editor at 126.
        /// </summary>
        private void spinEditorOwnAddress_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                if (!this.channel.ValidatePropertyValue(true,
                                                        () => (this.channel as CS7AChannel_MPI_PB_CIF).OwnAddrMPICif,
                                                        Convert.ToInt32(e.NewValue)))
                {
                    this.parent.ShowPropertyErrorMessage(this.channel.PropertiesWithErrors);
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }

        }

        /// <summary>
        /// Same as the other lists, except that a valid HSA sets Cancel to false explicitly.
        /// </summary>
        private void dropDownListHSA_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (!initialization)
            {
                if (e.Position >= 0)
                {
                    if (S7AClassLibrary.CS7AChannel_MPI_PB_CIF.HSAName2EnumDictionary.TryGetValue(
                    dropDownListHSA.Items[e.Position].Text,
                    out S7AClassLibrary.CS7AChannel_MPI_PB_CIF.EHSAMPICif_t ct))
                    {
                        if (!channel.ValidatePropertyValue(true,
                            () => (channel as CS7AChannel_MPI_PB_CIF).HSAMPICif,
                            ct))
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
            }
        }
        /// <summary>
        /// Checked maps to 1, and both unchecked and indeterminate map to 0. No check runs when the
        /// value equals the channel's current one, for example unchecking while OnlyMstMPICif is
        /// already 0.
        /// </summary>
        private void checkBoxOnlyMaster_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            if (!initialization)
            {
                int newValue = args.NewValue == CheckState.Checked ? 1 : 0;
                if (newValue != (channel as CS7AChannel_MPI_PB_CIF).OnlyMstMPICif)
                {
                    if (!channel.ValidatePropertyValue(true,
                             () => (channel as CS7AChannel_MPI_PB_CIF).OnlyMstMPICif,
                              newValue))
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

        /// <summary>
        /// Same pattern for the baud rate, read through BaudrateName2EnumDictionary.
        /// </summary>
        private void dropDownListBaudrate_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (!initialization)
            {
                if (e.Position >= 0)
                {
                    if (S7AClassLibrary.CS7AChannel_MPI_PB_CIF.BaudrateName2EnumDictionary.TryGetValue(
                    dropDownListBaudrate.Items[e.Position].Text,
                    out S7AClassLibrary.CS7AChannel_MPI_PB_CIF.EMPIBaudMPICif_t br))
                    {
                        if (!channel.ValidatePropertyValue(true,
                            () => (channel as CS7AChannel_MPI_PB_CIF).MPIBaudMPICif,
                            br))
                        {
                            parent.ShowPropertyErrorMessage(channel.PropertiesWithErrors);
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The designer gives slot time a range of 52 to 65535 in steps of 10; the channel check
        /// decides within that range.
        /// </summary>
        private void spinEditorSlotTime_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                if (!this.channel.ValidatePropertyValue(true,
                                                        () => (this.channel as CS7AChannel_MPI_PB_CIF).MPICifSlotTime,
                                                        Convert.ToInt32(e.NewValue)))
                {
                    this.parent.ShowPropertyErrorMessage(this.channel.PropertiesWithErrors);
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// The minimum and maximum station delay are checked separately, each with a designer range
        /// of 20 to 65535. This handler does not compare the two.
        /// </summary>
        private void spinEditorStationDelayMin_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                if (!this.channel.ValidatePropertyValue(true,
                                                        () => (this.channel as CS7AChannel_MPI_PB_CIF).MPICifStatDlyMin,
                                                        Convert.ToInt32(e.NewValue)))
                {
                    this.parent.ShowPropertyErrorMessage(this.channel.PropertiesWithErrors);
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Checks only the maximum's own value against the channel, not its relation to the
        /// minimum.
        /// </summary>
        private void spinEditorStationDelayMax_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                if (!this.channel.ValidatePropertyValue(true,
                                                        () => (this.channel as CS7AChannel_MPI_PB_CIF).MPICifStatDlyMax,
                                                        Convert.ToInt32(e.NewValue)))
                {
                    this.parent.ShowPropertyErrorMessage(this.channel.PropertiesWithErrors);
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// The designer sets a maximum of 255 for quiet time and no explicit minimum.
        /// </summary>
        private void spinEditorQuietTime_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                if (!this.channel.ValidatePropertyValue(true,
                                                        () => (this.channel as CS7AChannel_MPI_PB_CIF).MPICifQuietTime,
                                                        Convert.ToInt32(e.NewValue)))
                {
                    this.parent.ShowPropertyErrorMessage(this.channel.PropertiesWithErrors);
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// The designer limits setup time to 1 through 255.
        /// </summary>
        private void spinEditorSetupTime_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                if (!this.channel.ValidatePropertyValue(true,
                                                        () => (this.channel as CS7AChannel_MPI_PB_CIF).MPICifSetupTime,
                                                        Convert.ToInt32(e.NewValue)))
                {
                    this.parent.ShowPropertyErrorMessage(this.channel.PropertiesWithErrors);
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Target rotation time ranges from 20 to 16777215, and Convert.ToInt32 holds that maximum
        /// without overflow.
        /// </summary>
        private void spinEditorTargetRotationTime_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                if (!this.channel.ValidatePropertyValue(true,
                                                        () => (this.channel as CS7AChannel_MPI_PB_CIF).MPICifTRTime,
                                                        Convert.ToInt32(e.NewValue)))
                {
                    this.parent.ShowPropertyErrorMessage(this.channel.PropertiesWithErrors);
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// The designer gives the gap factor a minimum of 1 and sets no maximum.
        /// </summary>
        private void spinEditorGapFactor_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                if (!this.channel.ValidatePropertyValue(true,
                                                        () => (this.channel as CS7AChannel_MPI_PB_CIF).MPICifGap,
                                                        Convert.ToInt32(e.NewValue)))
                {
                    this.parent.ShowPropertyErrorMessage(this.channel.PropertiesWithErrors);
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// The designer limits retries to 1 through 8.
        /// </summary>
        private void spinEditorRetries_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                if (!this.channel.ValidatePropertyValue(true,
                                                        () => (this.channel as CS7AChannel_MPI_PB_CIF).MPICifRetries,
                                                        Convert.ToInt32(e.NewValue)))
                {
                    this.parent.ShowPropertyErrorMessage(this.channel.PropertiesWithErrors);
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
        }

        #endregion

        #endregion
    }
}
