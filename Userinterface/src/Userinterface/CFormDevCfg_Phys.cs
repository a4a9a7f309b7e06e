/*
 * Shows the data blocks of one device as rows in a Telerik grid and lets the user edit their I/O
 * address settings: memory area, DB/OB or transfer number, start index, end index, length, data
 * type, byte order and the allow-unsolicited flag. Initialize builds the columns, then adds one
 * row per data block, stores the block in the row's Tag and subscribes to the block's change
 * events. During editing, CellBeginEdit fills the drop-down lists from static name dictionaries,
 * filtered by the channel's communication way and PLC type or address syntax.
 * SelectedIndexChanging and ValueChanging validate each proposed value against the block and
 * cancel the edit when it is rejected. Changes the block reports come back through
 * DataBlock_PropertyValueChanged and rewrite the matching cells. The shared initialization flag,
 * saved and restored through ourStack, marks cell writes made by code so that ValueChanging skips
 * them.
 */
namespace Userinterface
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Telerik.WinControls;
    using Telerik.WinControls.Data;
    using Telerik.WinControls.UI;
    using S7AClassLibrary;    //for exept classes like CResult etc.
    using ICSErrorLogger;    //for CErrorLogger
    using System.Collections.Generic;
    using System.Linq;
    using Telerik.WinControls.UI.Data;

    /// <summary>
    /// Grid form for data blocks with physical I/O addresses; it adds its own column set to the
    /// general and polling columns of CFormDevCfg_Common and keys every column by the CN_DB_*
    /// constants at the end of the class.
    /// </summary>
    public class CFormDevCfg_Phys : CFormDevCfg_Common
    {

        #region Constructor

        /// <summary>
        /// Builds only the layout that InitializeComponent applies; no parent form is passed to the
        /// base, so parent stays whatever the base constructor leaves it.
        /// </summary>
        public CFormDevCfg_Phys()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Passes the main form to the base; Initialize later drives that form's ProgressBar
        /// through parent.
        /// </summary>
        public CFormDevCfg_Phys(CFormMain parent) : base(parent)
        {
            InitializeComponent();
        }


        #endregion Constructor

        #region InitializeMethod

        /// <summary>
        /// Rebuilds the grid for one device: base initialization first, then the column set, then
        /// one row per entry of device.DataBlockList. base.Initialize runs before anything else
        /// here, and the code after it reads device and parent.
        /// </summary>
        public override void Initialize(UInt32 deviceID, RadTreeNode objectTreeViewNode, RadControl backupPanel)
        {
            try
            {
                // Saves the caller's flag and sets it to true, so cell values written while rows
                // are built are not treated as user edits by gridViewDataBlocks_ValueChanging. The
                // finally block pops the saved value back, so a caller that was already
                // initializing stays that way.
                ourStack.Push(initialization);
                initialization = true;

                base.Initialize(deviceID, objectTreeViewNode, backupPanel);

                int loop = 0;
                // The bar runs from 0 to the block count, and Value1 is set to the block's index
                // before each row; for three blocks it shows 0, 1 and 2 and never reaches the
                // maximum inside the loop.
                parent.ProgressBar.Maximum = device.DataBlockList.Count;

                // Suspends grid refreshes while columns are cleared and rows added; the matching
                // EndUpdate comes after the loop.
                gridViewDataBlocks.BeginUpdate();

                // Clears every column first so that a repeated Initialize does not add a second
                // copy of each column set.
                gridViewDataBlocks.MasterTemplate.Columns.Clear();

                //add column for both primary and backup
                AddGeneralColumsToGridView();
                // The call order sets the column order. The two Phys-specific builders index
                // ColumnGroups[1] and ColumnGroups[2] directly, so each group must already exist
                // when its builder runs; keep this sequence.
                AddPhysSpecificColumnsToGridView();

                AddPollingSetupColumsToGridView();
                AddPhysSpecificPollingSetupColumnsToGridView();

                foreach (CS7ADataBlock dataBlock in device.DataBlockList)
                {
                    // Updates and repaints the progress bar for each block, because the loop runs
                    // on the UI thread and the bar would otherwise not redraw until the loop ends.
                    parent.ProgressBar.Value1 = loop;
                    parent.ProgressBar.RootElement.UpdateLayout();
                    parent.ProgressBar.Refresh();


                    // val it the properties of the data block to make sure that the corresponding cells will be set (based on the property! but the cell might be a different one because it is not necessary that the order of properties and cells are the same) 
                    dataBlock.GetPropertyValues("Configuration");
                    // Builds the row from the block whose property values were just fetched, so
                    // the cells are filled from current values.
                    GridViewRowInfo row = InitializeChildObjectRow(dataBlock);

                    gridViewDataBlocks.Rows.Add(row);
                    // Subscribes by the block's driver object id, after the row is in the grid.
                    SubsribeForDataBlockEvents(dataBlock.DrvObjectID);
                    loop++;
                }

                gridViewDataBlocks.EndUpdate();

                // Resets the vertical scroll bar after the bulk add so that its range matches the
                // new row count.
                gridViewDataBlocks.TableElement.VScrollBar.ResetLayout(true);


                gridViewDataBlocks.MasterTemplate.Refresh();

            }
            catch (Exception ex)
            {
                // Errors are logged to the log viewer and not rethrown; the finally block still
                // restores the flag.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
            finally
            {
                // Restores the flag saved on ourStack when the method started.
                initialization = (bool)ourStack.Pop();
            }
        }

        #endregion InitializeMethod

        #region Methods

        #region Grid View Methods

        #region SetSpecificDataBlockProperties 


        /// <summary>
        /// Fills the address cells of one row from its block and binds the row to the block.
        /// CS7ADataBlockPhys blocks get every Phys column through the Initialize_* helpers.
        /// CS7ADataBlock_Alarm blocks get only their start and end address strings and their
        /// length. Any block type then gets a change subscription and the row Tag.
        /// </summary>
        protected override void SetSpecificDataBlockProperties(GridViewRowInfo dataBlockRow, CS7AObjectBase dataBlock)
        {
            try
            {
                ourStack.Push(initialization);
                initialization = true;

                if (dataBlock is CS7ADataBlockPhys)
                {
                    #region Base "CS7ADataBlockPhys"-Properties

                    // The memory area and data type cells hold display names, not enum values; the
                    // helpers turn the block's enum into its dictionary key.
                    Initialize_MemArea_Cell(dataBlockRow.Cells[CN_DB_MEM_AREA], dataBlock as CS7ADataBlockPhys);

                    Initialize_DB_OB_DS_Cell(dataBlockRow.Cells[CN_DB_DB_OB_NUMBER], dataBlock as CS7ADataBlockPhys);

                    // Index and length go in as plain numbers; the end index column is read-only
                    // and is only written by code.
                    dataBlockRow.Cells[CN_DB_START_INDEX].Value = (dataBlock as CS7ADataBlockPhys).StartIndex;
                    dataBlockRow.Cells[CN_DB_END_INDEX].Value = (dataBlock as CS7ADataBlockPhys).EndIndex;
                    dataBlockRow.Cells[CN_DB_LENGTH].Value = (dataBlock as CS7ADataBlockPhys).Length;

                    Initialize_DataType_Cell(dataBlockRow.Cells[CN_DB_DATA_TYPE], dataBlock as CS7ADataBlockPhys);


                    // get corresponding string to flags enum value and display the string in combobox
                    string byteOrderStr = string.Empty;

                    // Reverse lookup from the block's ByteOrderFlag to its display name; when no
                    // name matches, the cell keeps its previous value.
                    if (CS7ADataBlockPhys.ByteOrder_Name2FlagDictionary.TryGetKey((dataBlock as CS7ADataBlockPhys).ByteOrderFlag, out byteOrderStr))
                    {
                        dataBlockRow.Cells[CN_DB_BYTE_ORDER].Value = byteOrderStr;
                    }

                    #endregion Base "CS7ADataBlockPhys"-Properties

                    #region "CS7ADataBlock_S7_Ethernet" Properties

                    // The unsolicited cell is editable only for Ethernet blocks;
                    // InitializeUnsolCell decides this.
                    InitializeUnsolCell(dataBlockRow.Cells[CN_DB_UNSOL], dataBlock as CS7ADataBlockPhys);

                    #endregion "CS7ADataBlock_S7_Ethernet" Properties
                }
                #region CS7ADataBlock_Alarm -- Properties

                else if (dataBlock is CS7ADataBlock_Alarm)
                {

                    // Alarm blocks put their address strings into the same numeric start and end
                    // columns that Phys blocks fill with integers.
                    dataBlockRow.Cells[CN_DB_START_INDEX].Value = (dataBlock as CS7ADataBlock_Alarm).StartAddressStr;
                    dataBlockRow.Cells[CN_DB_END_INDEX].Value = (dataBlock as CS7ADataBlock_Alarm).EndAddressStr;
                    dataBlockRow.Cells[CN_DB_LENGTH].Value = (dataBlock as CS7ADataBlock_Alarm).Length;

                }

                #endregion

                // Looks up the block held in the main form's object map by id; the handler is
                // attached to that instance, so property changes it raises reach
                // DataBlock_PropertyValueChanged.
                CS7ADataBlock dataBlockInMap = CFormMain.GetObjectByIDStatic(dataBlock.DrvObjectID) as CS7ADataBlock;

                // When DataBlock Property Change
                if (dataBlockInMap != null)
                {
                    dataBlockInMap.PropertyValueChanged += DataBlock_PropertyValueChanged;
                }

                // Every edit handler finds its block through CurrentRow.Tag, and
                // DataBlock_PropertyValueChanged finds rows by comparing Tag against the map's
                // object by reference.
                dataBlockRow.Tag = dataBlock;

                // The saved flag is popped both here and in the catch block, so every path through
                // the method leaves ourStack balanced.
                initialization = (bool)ourStack.Pop();
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
                initialization = (bool)ourStack.Pop();
            }
        }

        #endregion SetSpecificDataBlockProperties

        #region gridViewDataBlocks_CellEditorInitialized

        /// <summary>
        /// Prepares the drop-down editors of the memory area, data type and byte order columns each
        /// time one opens; all other columns get only the base handling.
        /// </summary>
        protected override void gridViewDataBlocks_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            try
            {
                base.gridViewDataBlocks_CellEditorInitialized(sender, e);

                GridViewComboBoxColumn column;
                RadDropDownListEditor dropDown;

                switch (e.Column.Name)
                {
                    case CN_DB_MEM_AREA:
                    case CN_DB_DATA_TYPE:
                    case CN_DB_BYTE_ORDER: 
                        {
                            // These three columns are created as GridViewComboBoxColumn and edited
                            // with RadDropDownListEditor, so these casts hold only for these
                            // column names.
                            column = e.Column as GridViewComboBoxColumn;
                            dropDown = e.ActiveEditor as RadDropDownListEditor;

                            // if it is the filtering row, define a new datasource -> if not the Grid View will use the column datasource and only on value (the one in the row) is available
                            if (e.Row is GridViewFilteringRowInfo)
                            {
                                (dropDown.EditorElement as RadDropDownListEditorElement).DataSource = null;
                            }
                            else // normal Column Combobox
                            {
                                (dropDown.EditorElement as RadDropDownListEditorElement).SelectedIndexChanging -= radGridViewDataBlocks_SelectedIndexChanging;
                                // Add the SelectedIndexChanged event handler. Otherwise the changed value will only be changed after the cell loses the focus
                                (dropDown.EditorElement as RadDropDownListEditorElement).SelectedIndexChanging += radGridViewDataBlocks_SelectedIndexChanging;

                                (dropDown.EditorElement as RadDropDownListEditorElement).SelectedValue = null;
                            }

                            break;
                        }

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        #endregion gridViewDataBlocks_CellEditorInitialized

        #region gridViewDataBlocks_CellBeginEdit

        /// <summary>
        /// Fills the drop-down list for the cell being edited from the static name dictionaries of
        /// CS7ADataBlockPhys and preselects the block's current value. Items are added only when
        /// the block has a device and a channel; otherwise the list gets nothing from here and the
        /// selection is set to the empty string.
        /// </summary>
        protected override void gridViewDataBlocks_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            try
            {
                base.gridViewDataBlocks_CellBeginEdit(sender, e);

                // Only drop-down editors get items here; text, spin and check box editors pass
                // straight through.
                if (gridViewDataBlocks.ActiveEditor is RadDropDownListEditor)
                {
                    // Rows whose Tag is not a CS7ADataBlockPhys, such as alarm blocks, get no
                    // items.
                    CS7ADataBlockPhys dataBlock = gridViewDataBlocks.CurrentRow.Tag as CS7ADataBlockPhys;
                    if (dataBlock != null)
                    {
                        RadDropDownListEditor dropDownListEditor = gridViewDataBlocks.ActiveEditor as RadDropDownListEditor;
                        RadDropDownListEditorElement dropDown = dropDownListEditor.EditorElement as RadDropDownListEditorElement;

                        switch (e.Column.Name)
                        {
                            case CN_DB_MEM_AREA:
                                {
                                    // Default filter values; the PLC type mask combines the
                                    // S7-300/400, S7-1200 and S7-1500 flags and is replaced only
                                    // for TCP_S7 channels.
                                    CS7AChannel.ECommWayFlags_t commWayFlag = 0;
                                    CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t types_PLCTypeFlag = CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_300_400 | CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_300_400 | CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_1200 | CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_1500 | CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_300_400;

                                    string selValue = string.Empty;

                                    if (dataBlock.Device != null && dataBlock.Device.Channel != null)
                                    {
                                        commWayFlag = dataBlock.Device.Channel.CommWayFlag;
                                        // Only a TCP_S7 channel narrows the PLC filter to the
                                        // device's own primary PLC type; the device is then cast
                                        // to CS7ADevice_S7_TCP_IP.
                                        if (commWayFlag == CS7AChannel.ECommWayFlags_t.TCP_S7)
                                        {
                                            types_PLCTypeFlag = (dataBlock.Device as CS7ADevice_S7_TCP_IP).PrimaryPLCTypeFlag;
                                        }

                                        foreach (var item in CS7ADataBlockPhys.MemArea_Name2EnumDictionary)
                                        {
                                            // HasFlag(x) is true when the entry's flags contain
                                            // every bit of x. On a TCP_S7 device with primary type
                                            // S7_1200, an entry marked S7_1200 | S7_1500 is
                                            // listed. On other channels the full default mask
                                            // applies, so an entry must be marked for all of the
                                            // combined PLC types to appear.
                                            if (item.Value.commWayFlag.HasFlag(commWayFlag) &&
                                                item.Value.plcTypeFlag.HasFlag(types_PLCTypeFlag))
                                            {
                                                RadListDataItem dropDownListItem = new RadListDataItem();

                                                dropDownListItem.Text = item.Key;
                                                // The display text is the dictionary key;
                                                // SelectedIndexChanging later looks the chosen text
                                                // up again to get the enum, and Tag keeps the enum
                                                // as an int.
                                                dropDownListItem.Tag = (int)item.Value.memArea;

                                                dropDown.Items.Add(dropDownListItem);

                                                // Remembers the name that matches the block's
                                                // current area; when nothing matches, the empty
                                                // string is selected.
                                                if (dataBlock.MemArea == item.Value.memArea)
                                                {
                                                    selValue = item.Key;
                                                }
                                            }

                                        }
                                    }

                                    // select the actual value - if available
                                    dropDown.SelectedValue = selValue;
                                    break;
                                }

                            case CN_DB_DATA_TYPE:
                                {
                                    // The data type list is filtered by communication way and the
                                    // channel's I/O address syntax, not by PLC type.
                                    CS7AChannel.ECommWayFlags_t commWayFlag = 0;
                                    CICSDrvChannelPhys.EIoAddrSyntaxFlags_t ioAddrSyntaxFlag = 0;

                                    string selValue = string.Empty;

                                    if (dataBlock.Device != null && dataBlock.Device.Channel != null)
                                    {
                                        commWayFlag = dataBlock.Device.Channel.CommWayFlag;
                                        // Assumes the device's channel is a CICSDrvChannelPhys;
                                        // any other channel type makes this dereference throw, and
                                        // the catch block logs the error.
                                        ioAddrSyntaxFlag = (dataBlock.Device.Channel as CICSDrvChannelPhys).IOAddrSyntaxFlag;

                                        foreach (var item in CS7ADataBlockPhys.DataType_Name2EnumDictionary)
                                        {
                                            // Uses the same subset rule as the memory area list:
                                            // an entry is listed only when its flags contain the
                                            // channel's communication way and address syntax bits.
                                            if (item.Value.commWayFlag.HasFlag(commWayFlag) &&
                                                item.Value.ioAddrSyntaxFlags.HasFlag(ioAddrSyntaxFlag))
                                            {
                                                RadListDataItem dropDownListItem = new RadListDataItem();

                                                dropDownListItem.Text = item.Key;
                                                dropDownListItem.Tag = (int)item.Value.dataType;

                                                dropDown.Items.Add(dropDownListItem);

                                                // Compares the block's DataTypeNum with each listed
                                                // entry; the last match wins if several names share
                                                // one value.
                                                if (dataBlock.DataTypeNum == item.Value.dataType)
                                                {
                                                    selValue = item.Key;
                                                }
                                            }
                                        }

                                    }

                                    // select the actual value - if available
                                    dropDown.SelectedValue = selValue;

                                    break;
                                }

                            case CN_DB_BYTE_ORDER:
                                {
                                    // Byte order entries are not filtered by channel; every entry
                                    // is listed, but only when the block has a device and a
                                    // channel.
                                    string selValue = string.Empty;

                                    if (dataBlock.Device != null && dataBlock.Device.Channel != null)
                                    {
                                        foreach (var item in CS7ADataBlockPhys.ByteOrder_Name2FlagDictionary)
                                        {
                                            RadListDataItem dropDownListItem = new RadListDataItem();

                                            dropDownListItem.Text = item.Key;
                                            dropDownListItem.Tag = (int)item.Value;

                                            dropDown.Items.Add(dropDownListItem);

                                            // Preselects the name whose flag equals the block's
                                            // ByteOrderFlag.
                                            if (dataBlock.ByteOrderFlag == item.Value)
                                            {
                                                selValue = item.Key;
                                            }

                                        }
                                    }

                                    // select the actual value - if available
                                    dropDown.SelectedValue = selValue;

                                    break;
                                }

                            default:
                                break;
                        }


                    }

                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        #endregion gridViewDataBlocks_CellBeginEdit

        #region gridViewDataBlocks_CellEndEdit

        /// <summary>
        /// Runs after an edit is committed. Validation and writes for Phys blocks happen earlier,
        /// in ValueChanging and SelectedIndexChanging. Here, a current row whose Tag is not a
        /// CS7ADataBlockPhys is reported to the log viewer.
        /// </summary>
        protected override void gridViewDataBlocks_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            try
            {
                base.gridViewDataBlocks_CellEndEdit(sender, e);

                CS7ADataBlockPhys dataBlock = gridViewDataBlocks.CurrentRow.Tag as CS7ADataBlockPhys;

                // data block object exists
                if (dataBlock != null)
                {
                    string columnName = e.Column.Name;
                }
                else
                {
                    CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Properties.Strings.DeviceObjInvalid_Error, null, false);
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }

        }

        #endregion gridViewDataBlocks_CellEndEdit

        #region gridViewDataBlocks_CellFormatting

        /// <summary>
        /// Greys the DB/OB number cell of rows that are not current when that cell is read-only,
        /// and clears local styling everywhere else.
        /// </summary>
        protected override void gridViewDataBlocks_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            try
            {
                base.gridViewDataBlocks_CellFormatting(sender, e);

                GridViewDataColumn dataColumn = e.CellElement.ColumnInfo as GridViewDataColumn;

                // if Row isn't selected - original Color
                if (!e.CellElement.RowElement.IsCurrent)
                {
                    switch (dataColumn.Name)
                    {
                        case CN_DB_DB_OB_NUMBER:
                            // Initialize_DB_OB_DS_Cell sets this read-only flag for memory areas
                            // other than DB, OB and DS, so the grey fill follows the block's area.
                            if (e.CellElement.RowInfo.Cells[CN_DB_DB_OB_NUMBER].ReadOnly == true)
                            {
                                // NumberOfColors 1 with DrawFill gives a flat fill, so no gradient
                                // shows in place of the plain grey.
                                Color inactiveColor = Color.WhiteSmoke;

                                e.CellElement.BackColor = inactiveColor;
                                e.CellElement.NumberOfColors = 1;
                                e.CellElement.DrawFill = true;
                            }
                            else
                            {
                                // Telerik grids reuse cell elements while scrolling, so locally
                                // set colours must be reset here or they would carry over to other
                                // cells.
                                e.CellElement.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
                                e.CellElement.ResetValue(LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local);
                                e.CellElement.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
                            }

                            break;

                        default:
                            break;
                    }
                }
                else // If row is selected use default color setting
                {
                    // use the row formatting (important for the grey columns in the polling setup
                    e.CellElement.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
                    // Clearing the local values on the current row lets the row's own selection
                    // formatting show through.
                    e.CellElement.ResetValue(LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local);
                    e.CellElement.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        #endregion gridViewDataBlocks_CellFormatting

        #region gridViewDataBlocks_ValueChanging

        /// <summary>
        /// Checks a value the user is typing before the grid commits it, and cancels the change
        /// when the block rejects it. Skipped while initialization is true, so that values written
        /// by code are not validated and do not open message boxes.
        /// </summary>
        protected override void gridViewDataBlocks_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                base.gridViewDataBlocks_ValueChanging(sender, e);

                string columnName = string.Empty;
                RadCheckBoxEditor editor = null;
                GridSpinEditor spinEditor = null;

                if (initialization == false)
                {

                    // The column name comes from the sender, which differs by editor type. The
                    // first two checks are independent and the rest form one chain, so a later
                    // match overwrites the name. An unknown sender leaves the name empty, and the
                    // switch then does nothing.
                    if (sender is RadTextBoxEditor)
                    {
                        RadTextBoxEditor textboxEditor = sender as RadTextBoxEditor;
                        GridDataCellElement element = textboxEditor.OwnerElement as GridDataCellElement;
                        columnName = element.ColumnInfo.Name;
                    }
                    if (sender is GridViewCellInfo)
                    {
                        GridViewCellInfo gridViewCellInfo = sender as GridViewCellInfo;
                        columnName = gridViewCellInfo.ColumnInfo.Name;
                    }

                    if (sender is RadCheckBoxEditor)
                    {
                        editor = sender as RadCheckBoxEditor;
                        GridCheckBoxCellElement element = editor.OwnerElement as GridCheckBoxCellElement;
                        columnName = element.ColumnInfo.Name;
                    }
                    else if (sender is RadDropDownListEditor)
                    {
                        RadDropDownListEditor editor2 = sender as RadDropDownListEditor;
                        GridComboBoxCellElement element = editor2.OwnerElement as GridComboBoxCellElement;
                        columnName = element.ColumnInfo.Name;
                    }
                    else if (sender is GridSpinEditor)
                    {
                        spinEditor = sender as GridSpinEditor;
                        GridDataCellElement element = spinEditor.OwnerElement as GridDataCellElement;
                        columnName = element.ColumnInfo.Name;
                    }
                    // Important Remark: 
                    // EXTREMLEY important to get the correct cell/data block object inside the method which the notification callback calls! (because within these methods another row could be activ (because the user) already changes the value of another cell/row within the grid view
                    // But this method will be called only after the first row is edited, therefor the pointer to the corresponding datablock would not be set accordingly
                    var dataBlock = gridViewDataBlocks.CurrentRow.Tag as CS7ADataBlockPhys;

                    // The block comes from the current row, so the check applies to the row being
                    // edited now.
                    if (dataBlock != null)
                    {
                        switch (columnName)
                        {
                            case CN_DB_DB_OB_NUMBER:

                                string address = string.Empty;

                                // DB and OB areas combine the new number with the current start
                                // index into an address string; the new number 12 with StartIndex
                                // 4 gives "12.4". That string is validated as StartAddress before
                                // DB_or_OB_Number is written.
                                if(dataBlock.MemArea == CS7ADataBlockPhys.EMemArea_t.MA_DB || dataBlock.MemArea == CS7ADataBlockPhys.EMemArea_t.MA_OB)
                                {
                                    address = string.Format("{0}.{1}", Convert.ToInt32(e.NewValue), dataBlock.StartIndex);

                                    if (!dataBlock.ValidatePropertyValue<string>( true, () => dataBlock.StartAddress, address))
                                    {
                                        RadMessageBox.Show(this, Properties.Strings.StartAddrInvalid_Error, string.Empty, MessageBoxButtons.OK, RadMessageIcon.Error);

                                        e.Cancel = true;
                                    }
                                    else
                                    {
                                        dataBlock.SetPropertyValue<int?>( () => dataBlock.DB_or_OB_Number, Convert.ToInt32(e.NewValue));
                                    }
                                }
                                else if(dataBlock.MemArea == CS7ADataBlockPhys.EMemArea_t.MA_DS)
                                {
                                    // data std object is still valid
                                    if (!dataBlock.ValidatePropertyValue<UInt16>(true, () => (dataBlock as CS7ADataBlock_S7_TCP_IP).TransferDB, Convert.ToUInt16(e.NewValue)))
                                    {
                                        RadMessageBox.Show(this, Properties.Strings.TransDBNumInvalid_Error, string.Empty, MessageBoxButtons.OK, RadMessageIcon.Error);

                                        e.Cancel = true;
                                    }
                                }

                                break;

                            // Builds the address that the new start index would give: "DB.index"
                            // for DB and OB areas (DB 10 with index 20 gives "10.20"), or just the
                            // index for other areas.
                            case CN_DB_START_INDEX:

                                // bit level -> replace of address: db.bytenum/0x: "dbNum." + "ByteNum" + Bit Delemeter (deactivated: Index + "." + Bit Num */
                                if(dataBlock.MemArea == CS7ADataBlockPhys.EMemArea_t.MA_DB || dataBlock.MemArea == CS7ADataBlockPhys.EMemArea_t.MA_OB)
                                {
                                    address = string.Format("{0}.{1}", dataBlock.DB_or_OB_Number, Convert.ToInt32(e.NewValue));
                                }
                                else
                                {
                                    address = string.Format("{0}", Convert.ToInt32(e.NewValue));
                                }

                                // inform the dataBlock that an address has changed 
                                // remark: validation has to be called explizitly because the value of the corresponding property might not be set correctly. 
                                if (!dataBlock.ValidatePropertyValue<string>( true, () => dataBlock.StartAddress, address))
                                {
                                    RadMessageBox.Show(this, Properties.Strings.StartAddrInvalid_Error, string.Empty, MessageBoxButtons.OK, RadMessageIcon.Error);

                                    e.Cancel = true;
                                }
                                else
                                {
                                    // After a valid start address, StartIndex is written back,
                                    // then EndAddress is read before EndIndex is copied into the
                                    // read-only end cell and written back. The same three-step
                                    // sequence appears for length and data type changes.
                                    dataBlock.SetPropertyValue<int>( () => dataBlock.StartIndex, dataBlock.StartIndex);

                                    // also write end index back because it might be changed concerning to the new dataBlock settings
                                    dataBlock.GetPropertyValue<string>( () => dataBlock.EndAddress);
                                    gridViewDataBlocks.CurrentRow.Cells[CN_DB_END_INDEX].Value = dataBlock.EndIndex;
                                    dataBlock.SetPropertyValue<int>( () => dataBlock.EndIndex, dataBlock.EndIndex);
                                }
                                break;


                            case CN_DB_LENGTH:
                                {
                                    // end Index is updated together with the Length (just write it back here, because the data block will generate it when the length value is changed) 
                                    dataBlock.GetPropertyValue<string>( () => dataBlock.EndAddress);
                                    gridViewDataBlocks.CurrentRow.Cells[CN_DB_END_INDEX].Value = dataBlock.EndIndex;
                                    dataBlock.SetPropertyValue<int>( () => dataBlock.EndIndex, dataBlock.EndIndex);


                                    // data Length
                                    string tmp = string.Empty;
                                    // Length is validated as an int; the column itself already
                                    // limits the spin editor to 0 through 1024.
                                    if (!dataBlock.ValidatePropertyValue<int>( true, () => dataBlock.Length, Convert.ToInt32(e.NewValue)))
                                    {
                                        RadMessageBox.Show(this, Properties.Strings.LengthInvalid_Error, string.Empty, MessageBoxButtons.OK, RadMessageIcon.Error);

                                        e.Cancel = true;
                                    }

                                    break;
                                }

                            case CN_DB_UNSOL:
                                // only ethernet driver allow unsolicited flag
                                if (dataBlock is CS7ADataBlock_S7_TCP_IP && !dataBlock.ValidatePropertyValue<bool>( true, () => (dataBlock as CS7ADataBlock_S7_TCP_IP).UnsolNum, Convert.ToBoolean(e.NewValue)))
                                {
                                    RadMessageBox.Show(this, Properties.Strings.CannotSetAllowUnsolicitedFlag_Error, string.Empty, MessageBoxButtons.OK, RadMessageIcon.Error);

                                    e.Cancel = true;
                                }
                                break;


                            default:
                                break;
                        }
                    }
                    else
                    {
                        // The current row's Tag is not a CS7ADataBlockPhys, so there is nothing to
                        // validate against; the error is only logged and the change is not
                        // cancelled.
                        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Properties.Strings.DataBlockObjInvalid_Error, null, false);
                    }

                }

            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }

        }

        #endregion

        #region GridView Specific Columns

        /// <summary>
        /// Column objects of the Phys set; AddPhysSpecificColumnsToGridView and
        /// AddPhysSpecificPollingSetupColumnsToGridView replace them with new instances on every
        /// Initialize.
        /// </summary>
        GridViewComboBoxColumn gridViewComboBoxColumnMemArea;
        GridViewDecimalColumn gridViewDecimalColumnDB_or_OB_Number;
        GridViewDecimalColumn gridViewDecimalColumnStartIndex;
        GridViewDecimalColumn gridViewDecimalColumnEndIndex;
        GridViewDecimalColumn gridViewDecimalColumnLength;
        GridViewComboBoxColumn gridViewComboBoxColumnDataType;
        GridViewComboBoxColumn gridViewComboBoxColumnByteOrder;
        // Polling Setup 
        GridViewCheckBoxColumn gridViewCheckBoxColumnAllowUnsol;

        /// <summary> add channel specific columns to channel gridview control </summary>
        void AddPhysSpecificColumnsToGridView()
        {
            // Block Memory Area
            gridViewComboBoxColumnMemArea = new GridViewComboBoxColumn();
            {
                // Column setup follows; each column's Name is one of the CN_DB_* constants that
                // the handlers switch on.
                gridViewComboBoxColumnMemArea.HeaderText = Properties.Strings.BlockMemArea_HeaderText;
                gridViewComboBoxColumnMemArea.Name = CN_DB_MEM_AREA;
                gridViewComboBoxColumnMemArea.Width = 100;
            }
            //DB Number
            gridViewDecimalColumnDB_or_OB_Number = new GridViewDecimalColumn();
            {
                // set visibility depending on the data block memory area
                gridViewDecimalColumnDB_or_OB_Number.IsVisible = false;
                // Hidden by default; it is shown below only when the channel offers a DB or OB
                // memory area.
                gridViewDecimalColumnDB_or_OB_Number.Name = CN_DB_DB_OB_NUMBER;
                gridViewDecimalColumnDB_or_OB_Number.Width = 60;
                gridViewDecimalColumnDB_or_OB_Number.TextAlignment = ContentAlignment.MiddleRight;
                // s7A_Ethernet_utilities only support 16bit integer for DB numbers
                gridViewDecimalColumnDB_or_OB_Number.Minimum = 0;
                // Limits the spin editor to 0 through 65535, the unsigned 16-bit range.
                gridViewDecimalColumnDB_or_OB_Number.Maximum = 65535;
                gridViewDecimalColumnDB_or_OB_Number.DecimalPlaces = 0;
            }

            // set visibility depending on the data block memory area
            CS7AChannel.ECommWayFlags_t commWayFlag = 0;
            // Default PLC filter, the same combined mask that CellBeginEdit uses; the device's
            // primary PLC type replaces it only for TCP_S7 channels.
            CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t types_PLCTypeFlag = CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_300_400 | CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_300_400 | CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_1200 | CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_1500 | CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_300_400;

            commWayFlag = device.Channel.CommWayFlag;
            if (commWayFlag == CS7AChannel.ECommWayFlags_t.TCP_S7)
            {
                types_PLCTypeFlag = (device as CS7ADevice_S7_TCP_IP).PrimaryPLCTypeFlag;
            }

            string tmp;
            // Probes whether the memory area dictionary has a name for MA_DB with this channel and
            // PLC type. If it does, the column is shown with the DB/OB header; otherwise MA_OB is
            // tried, and a match shows the column with the object header. With neither, the column
            // stays hidden.
            CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType map_MemArae_CommWay_PLCType = new CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType(CS7ADataBlockPhys.EMemArea_t.MA_DB, commWayFlag, types_PLCTypeFlag);

            if (CS7ADataBlockPhys.MemArea_Name2EnumDictionary.TryGetKey(map_MemArae_CommWay_PLCType, out tmp))
            {
                gridViewDecimalColumnDB_or_OB_Number.HeaderText = Properties.Strings.DBOBNum_HeaderText;
                gridViewDecimalColumnDB_or_OB_Number.IsVisible = true;
            }
            else
            {
                map_MemArae_CommWay_PLCType = new CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType(CS7ADataBlockPhys.EMemArea_t.MA_OB, commWayFlag, types_PLCTypeFlag);

                if (CS7ADataBlockPhys.MemArea_Name2EnumDictionary.TryGetKey(map_MemArae_CommWay_PLCType, out tmp))
                {
                    gridViewDecimalColumnDB_or_OB_Number.HeaderText = Properties.Strings.Object_HeaderText;
                    gridViewDecimalColumnDB_or_OB_Number.IsVisible = true;
                }
            }

            // Start Index
            gridViewDecimalColumnStartIndex = new GridViewDecimalColumn();
            {
                gridViewDecimalColumnStartIndex.Name = CN_DB_START_INDEX;
                gridViewDecimalColumnStartIndex.HeaderText = Properties.Strings.StartIndex_HeaderText;
                gridViewDecimalColumnStartIndex.Width = 50;
                gridViewDecimalColumnStartIndex.TextAlignment = ContentAlignment.MiddleRight;
                gridViewDecimalColumnStartIndex.WrapText = true;

                // Start index runs from 0 to 65535 with no decimals, and is read-only only while
                // the communication way is NOT_YET_SPECIFIED.
                gridViewDecimalColumnStartIndex.Minimum = 0;
                //Remark: theoreticallz this value represents an 34bit number, however: the communication DLL only supports 16bit addressing!
                gridViewDecimalColumnStartIndex.Maximum = 65535;
                gridViewDecimalColumnStartIndex.DecimalPlaces = 0;

                if (commWayFlag == CS7AChannel.ECommWayFlags_t.NOT_YET_SPECIFIED)
                {
                    gridViewDecimalColumnStartIndex.ReadOnly = true;
                }
                else
                {
                    gridViewDecimalColumnStartIndex.ReadOnly = false;
                }
            }


            // End Index
            gridViewDecimalColumnEndIndex = new GridViewDecimalColumn();
            {
                gridViewDecimalColumnEndIndex.Name = CN_DB_END_INDEX;
                gridViewDecimalColumnEndIndex.HeaderText = Properties.Strings.EndIndex_HeaderText;
                gridViewDecimalColumnEndIndex.Width = 50;
                gridViewDecimalColumnEndIndex.TextAlignment = ContentAlignment.MiddleRight;
                gridViewDecimalColumnEndIndex.WrapText = true;

                gridViewDecimalColumnEndIndex.Minimum = 0;
                gridViewDecimalColumnEndIndex.Maximum = 65535;
                gridViewDecimalColumnEndIndex.DecimalPlaces = 0;

                // End index is never edited by the user; the handlers copy the block's EndIndex
                // into it after start, length or data type changes.
                gridViewDecimalColumnEndIndex.ReadOnly = true;

            }

            // Data Length
            gridViewDecimalColumnLength = new GridViewDecimalColumn();
            {
                gridViewDecimalColumnLength.Name = CN_DB_LENGTH;
                gridViewDecimalColumnLength.HeaderText = Properties.Strings.Length_HeaderText;
                gridViewDecimalColumnLength.Width = 50;
                gridViewDecimalColumnLength.TextAlignment = ContentAlignment.MiddleRight;

                gridViewDecimalColumnLength.Minimum = 0;
                // Length is limited to 0 through 1024 elements by the spin editor, before the
                // block's own validation in ValueChanging.
                gridViewDecimalColumnLength.Maximum = 1024;
                gridViewDecimalColumnLength.DecimalPlaces = 0;
            }


            // Data Type
            gridViewComboBoxColumnDataType = new GridViewComboBoxColumn();
            {
                gridViewComboBoxColumnDataType.HeaderText = Properties.Strings.DataType_HeaderText;
                gridViewComboBoxColumnDataType.WrapText = true;
                gridViewComboBoxColumnDataType.Name = CN_DB_DATA_TYPE;
                gridViewComboBoxColumnDataType.Width = 60;

                // Read-only when the channel's address syntax is S7M_COMP or UNKNOWN and the
                // communication way is specified. If the channel is not a CICSDrvChannelPhys, both
                // ?. comparisons are false and the column stays editable. Initialize_DataType_Cell
                // also sets a read-only flag on each cell.
                if (((device.Channel as CICSDrvChannelPhys)?.IOAddrSyntaxFlag == CICSDrvChannelPhys.EIoAddrSyntaxFlags_t.S7M_COMP || (device.Channel as CICSDrvChannelPhys)?.IOAddrSyntaxFlag == CICSDrvChannelPhys.EIoAddrSyntaxFlags_t.UNKNOWN) && commWayFlag != CS7AChannel.ECommWayFlags_t.NOT_YET_SPECIFIED)
                {
                    gridViewComboBoxColumnDataType.ReadOnly = true;
                }
                else
                {
                    gridViewComboBoxColumnDataType.ReadOnly = false;
                }
            }


            // Byte Order
            gridViewComboBoxColumnByteOrder = new GridViewComboBoxColumn();
            {
                gridViewComboBoxColumnByteOrder.HeaderText = Properties.Strings.ByteOrder_HeaderText;
                gridViewComboBoxColumnByteOrder.Name = CN_DB_BYTE_ORDER;
                gridViewComboBoxColumnByteOrder.Width = 60;

                // The byte order column is visible only while the communication way is
                // NOT_YET_SPECIFIED.
                if (commWayFlag == CS7AChannel.ECommWayFlags_t.NOT_YET_SPECIFIED)
                {
                    gridViewComboBoxColumnByteOrder.IsVisible = true;
                }
                else
                {
                    // DDE is the only interface which provides an exposed byte interface. 
                    gridViewComboBoxColumnByteOrder.IsVisible = false;
                }
            }

            // The order of this array is the left-to-right order of the I/O address columns.
            this.gridViewDataBlocks.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {                     
                this.gridViewComboBoxColumnMemArea,
                this.gridViewDecimalColumnDB_or_OB_Number,                   
                this.gridViewDecimalColumnStartIndex,
                this.gridViewDecimalColumnEndIndex,
                this.gridViewDecimalColumnLength,
                this.gridViewComboBoxColumnDataType,
                this.gridViewComboBoxColumnByteOrder});

            // add new column groups for these columns
            this.columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("I/O Address Setup"));
            // The group just added is addressed as index 1, so this relies on exactly one group
            // existing in columnGroupsView beforehand.
            this.columnGroupsView.ColumnGroups[1].Rows.Add(new GridViewColumnGroupRow());

            // Group membership is by column name, so the columns must already be in the grid,
            // which the AddRange above ensures.
            this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_MEM_AREA].Name);
            this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_DB_OB_NUMBER].Name);
            this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_START_INDEX].Name);
            this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_END_INDEX].Name);
            this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_LENGTH].Name);
            this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_DATA_TYPE].Name);
            this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_BYTE_ORDER].Name);

        }


        /// <summary> add polling setup controls to the grid view control </summary>
        void AddPhysSpecificPollingSetupColumnsToGridView()
        {
            // create new columns for the setup 
            gridViewCheckBoxColumnAllowUnsol = new GridViewCheckBoxColumn();
            {
                // Check box for the unsolicited flag, placed with the polling setup columns.
                gridViewCheckBoxColumnAllowUnsol.HeaderText = Properties.Strings.AllowUnsol_HeaderText;
                gridViewCheckBoxColumnAllowUnsol.WrapText = true;
                gridViewCheckBoxColumnAllowUnsol.Name = CN_DB_UNSOL;
                gridViewCheckBoxColumnAllowUnsol.Width = 50;
            }
            // The new column is appended to ColumnGroups[2], which is not created here and must
            // already exist.
            this.gridViewDataBlocks.MasterTemplate.Columns.Add(this.gridViewCheckBoxColumnAllowUnsol);

            // add column to the ending empty cell
            this.columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_UNSOL].Name);
        }

        #region Initialize Columns 

        /// <summary>
        /// Writes the display name of the block's memory area into the cell. The lookup key pairs
        /// the area with the channel's communication way and PLC type NONE, not the device's PLC
        /// type. When no dictionary key matches, the cell keeps its previous text.
        /// </summary>
        void Initialize_MemArea_Cell(GridViewCellInfo cell, CS7ADataBlockPhys dataBlock)
        {
            try
            {
                ourStack.Push(initialization);
                initialization = true;

                string selstr = string.Empty;
                CS7AChannel.ECommWayFlags_t commWayFlag = device.Channel.CommWayFlag;
                CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType map_MemArae_CommWay_PLCType = new CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType(dataBlock.MemArea, commWayFlag, CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.NONE);

                if (CS7ADataBlockPhys.MemArea_Name2EnumDictionary.TryGetKey(map_MemArae_CommWay_PLCType, out selstr))
                {
                    cell.Value = selstr;
                }

                initialization = (bool)ourStack.Pop();
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
                initialization = (bool)ourStack.Pop();
            }
        }

        /// <summary>
        /// DB and OB areas show DB_or_OB_Number, and DS shows the Ethernet block's TransferDB; both
        /// stay editable. Any other area clears the cell and makes it read-only, which
        /// CellFormatting then greys. ValueChanging interprets the same cell by the same area rule.
        /// </summary>
        void Initialize_DB_OB_DS_Cell(GridViewCellInfo cell, CS7ADataBlockPhys dataBlock)
        {
            try
            {
                ourStack.Push(initialization);
                initialization = true;

                if (dataBlock.MemArea == CS7ADataBlockPhys.EMemArea_t.MA_DB || dataBlock.MemArea == CS7ADataBlockPhys.EMemArea_t.MA_OB || dataBlock.MemArea == CS7ADataBlockPhys.EMemArea_t.MA_DS)
                {
                    cell.ReadOnly = false;

                    if (dataBlock.MemArea == CS7ADataBlockPhys.EMemArea_t.MA_DB || dataBlock.MemArea == CS7ADataBlockPhys.EMemArea_t.MA_OB)
                    {
                        cell.Value = dataBlock.DB_or_OB_Number;
                    }
                    else
                    {
                        // A DS block that is not a CS7ADataBlock_S7_TCP_IP makes this cast null
                        // and the access throws; the catch block logs the error and restores the
                        // flag.
                        cell.Value = (dataBlock as CS7ADataBlock_S7_TCP_IP).TransferDB;
                    }
                }
                else
                {
                    cell.Value = null;
                    cell.ReadOnly = true;
                }

                initialization = (bool)ourStack.Pop();
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
                initialization = (bool)ourStack.Pop();
            }
        }

        /// <summary>
        /// Writes the display name of the block's data type, looked up together with the channel's
        /// communication way and address syntax. The cell keeps its old text when no entry matches,
        /// and the channel must be a CICSDrvChannelPhys.
        /// </summary>
        void Initialize_DataType_Cell(GridViewCellInfo cell, CS7ADataBlockPhys dataBlock)
        {
            try
            {
                ourStack.Push(initialization);
                initialization = true;

                string selstr = string.Empty;
                CS7AChannel.ECommWayFlags_t commWayFlag = device.Channel.CommWayFlag;
                CICSDrvChannelPhys.EIoAddrSyntaxFlags_t ioAddrSyntaxFlag = (device.Channel as CICSDrvChannelPhys).IOAddrSyntaxFlag;
                CS7ADataBlockPhys.CMap_DataType_CommWay_IOAddrSyntax map_DataType_CommWay_IOAddrSyntax = new CS7ADataBlockPhys.CMap_DataType_CommWay_IOAddrSyntax(dataBlock.DataTypeNum, commWayFlag, ioAddrSyntaxFlag);

                if (CS7ADataBlockPhys.DataType_Name2EnumDictionary.TryGetKey(map_DataType_CommWay_IOAddrSyntax, out selstr))
                {
                    cell.Value = selstr;
                }

                // Per-cell rule: the data type is editable only while the communication way is
                // NOT_YET_SPECIFIED, and read-only otherwise.
                if (commWayFlag == CS7AChannel.ECommWayFlags_t.NOT_YET_SPECIFIED)
                {
                    cell.ReadOnly = false;
                }
                else
                {
                    cell.ReadOnly = true;
                }

                initialization = (bool)ourStack.Pop();
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
                initialization = (bool)ourStack.Pop();
            }
        }

        /// <summary> allow unsolicited column </summary>
        void InitializeUnsolCell(GridViewCellInfo unsolCell, CS7ADataBlockPhys dataBlock)
        {
            // Unlike the other cell helpers there is no try block here, so an exception would
            // leave the pushed flag on ourStack.
            ourStack.Push(initialization);
            initialization = true;

            // Editable only for an Ethernet block whose device has ReadUnsolicitedNum equal to 1;
            // in every other case the cell shows false and is read-only.
            if ((dataBlock is CS7ADataBlock_S7_TCP_IP) && dataBlock.Device != null && (dataBlock.Device as CS7ADevice_S7_TCP_IP).ReadUnsolicitedNum == 1)
            {
                unsolCell.Value = (dataBlock as CS7ADataBlock_S7_TCP_IP).UnsolNum;
                unsolCell.ReadOnly = false;
            }
            else
            {
                unsolCell.Value = false;
                unsolCell.ReadOnly = true;
            }

            initialization = (bool)ourStack.Pop();
        }
        #endregion Initialize Columns

        #region Update Columns on Property Changed       
        #region DataBlock_PropertyValueChanged


        /// <summary>
        /// Reacts to a property change on a block by rewriting only the affected cells of that
        /// block's row. The base handler gets the first chance; the property names below are
        /// checked only when it returns false. Returns false only when a row was found but neither
        /// handler knows the property; it returns true when no row matches.
        /// </summary>
        bool DataBlock_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            bool propChangedProcessed = true;

            // The flag is set directly, not through ourStack, so it is false when the method
            // returns, whatever it was before.
            initialization = true;

            // get all objects from map for DBObjID
            CS7ADataBlockPhys dataBlock = CFormMain.GetObjectByIDStatic(e.ObjectID) as CS7ADataBlockPhys;

            GridViewRowInfo rowInfo = null;
            foreach (GridViewRowInfo row in gridViewDataBlocks.Rows)
            {
                if (row.Tag == dataBlock)
                {
                    rowInfo = row;
                    break;

                }
            }

            if (rowInfo != null)
            {
                // if property could be handled update the row of the changed cell
                if (!base.DataBlock_PropertyValueChanged(sender, e))
                {
                    // GetPropertyName turns the lambda into the property's name, which is compared
                    // with the name carried by the event.
                    if (e.Property.Name ==  CS7AObjectBase.GetPropertyName<CS7ADataBlockPhys.EMemArea_t>(()=>dataBlock.MemArea))
                    {
                        Initialize_MemArea_Cell(rowInfo.Cells[CN_DB_MEM_AREA], dataBlock);
                        // A change of area also rewrites the DB/OB/DS cell, because that cell's
                        // value and read-only state depend on the area.
                        Initialize_DB_OB_DS_Cell(rowInfo.Cells[CN_DB_DB_OB_NUMBER], dataBlock);
                    }
                    else if (e.Property.Name == CS7AObjectBase.GetPropertyName<int?>(()=>dataBlock.DB_or_OB_Number ))
                    {
                        Initialize_DB_OB_DS_Cell(rowInfo.Cells[CN_DB_DB_OB_NUMBER], dataBlock);
                    }
                    else if (e.Property.Name == CS7AObjectBase.GetPropertyName<UInt16>(() => (dataBlock as CS7ADataBlock_S7_TCP_IP).TransferDB))
                    {
                        Initialize_DB_OB_DS_Cell(rowInfo.Cells[CN_DB_DB_OB_NUMBER], dataBlock as CS7ADataBlock_S7_TCP_IP);
                    }
                    else if (e.Property.Name == CS7AObjectBase.GetPropertyName<int>(() => dataBlock.StartIndex))
                    {
                        rowInfo.Cells[CN_DB_START_INDEX].Value = dataBlock.StartIndex;
                    }
                    else if (e.Property.Name == CS7AObjectBase.GetPropertyName<int>(() => dataBlock.EndIndex))
                    {
                        rowInfo.Cells[CN_DB_END_INDEX].Value = dataBlock.EndIndex;
                    }
                    else if (e.Property.Name == CS7AObjectBase.GetPropertyName<int>(() => dataBlock.Length))
                    {
                        rowInfo.Cells[CN_DB_LENGTH].Value = dataBlock.Length;
                    }
                    else if (e.Property.Name == CS7AObjectBase.GetPropertyName<CS7ADataBlockPhys.EDataTypeNum_t>(()=>dataBlock.DataTypeNum))
                    {
                        Initialize_DataType_Cell(rowInfo.Cells[CN_DB_DATA_TYPE], dataBlock);

                    }
                    else if (e.Property.Name == CS7AObjectBase.GetPropertyName<bool>(() => (dataBlock as CS7ADataBlock_S7_TCP_IP).UnsolNum))
                    {
                        // The unsolicited cell is rebuilt entirely, so its read-only state is
                        // recomputed along with its value.
                        InitializeUnsolCell(rowInfo.Cells[CN_DB_UNSOL], dataBlock);
                    }



                    else
                    {
                        // Unknown properties are reported back as not handled.
                        propChangedProcessed = false;
                    }
                }
            }

            initialization = false;

            return (propChangedProcessed);
        }

        #endregion DataBlock_PropertyValueChanged

        #endregion Update Columns on Property Changed

        #region gridViewDataBlocks_SelectedIndexChanging

        /// <summary> Handle the SelectedIndexChanging event </summary>
        private void radGridViewDataBlocks_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
        {
            // Fires before a drop-down changes its selection, with e.Position as the index of the
            // new item. The item text is mapped back through the same dictionaries that filled the
            // list, and the block validates the result. A rejected value shows a message box and
            // sets e.Cancel, so the previous item stays selected.
            try
            {
                if (((sender as RadDropDownListEditorElement).SelectedItem != null))
                {
                    CS7ADataBlockPhys dataBlock = gridViewDataBlocks.CurrentRow.Tag as CS7ADataBlockPhys;

                    if (dataBlock != null)
                    {

                        // Negative positions, which mean no item, are skipped.
                        if (e.Position >= 0)
                        {
                            switch (gridViewDataBlocks.CurrentCell.ColumnInfo.Name)
                            {
                                case CN_DB_MEM_AREA:
                                {
                                        // set data type and memory area
                                        CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType map;

                                        // When the text is not a dictionary key, nothing is
                                        // validated and the selection is not cancelled.
                                        if (CS7ADataBlockPhys.MemArea_Name2EnumDictionary.TryGetValue((sender as RadDropDownListEditorElement).Items[e.Position].Text, out map))
                                        {
                                            if (dataBlock.ValidatePropertyValue<CS7ADataBlockPhys.EMemArea_t>( true, () => dataBlock.MemArea, map.memArea))
                                            {
                                                // An accepted area changes which number the DB/OB/DS
                                                // cell shows and whether it is editable, so the cell
                                                // is rebuilt and the row is repainted to apply the
                                                // grey fill from CellFormatting.
                                                Initialize_DB_OB_DS_Cell(gridViewDataBlocks.CurrentRow.Cells[CN_DB_DB_OB_NUMBER], dataBlock);
                                                gridViewDataBlocks.CurrentRow.InvalidateRow();
                                            }
                                            else
                                            {
                                                RadMessageBox.Show(this, Properties.Strings.MemAreaInvalid_Error, string.Empty, MessageBoxButtons.OK, RadMessageIcon.Error);

                                                e.Cancel = true;
                                            }
                                        }

                                        break;
                                }

                                case CN_DB_DATA_TYPE:
                                    {
                                        // set data type and memory area
                                        CS7ADataBlockPhys.CMap_DataType_CommWay_IOAddrSyntax map_DataType_CommWay_IOAddrSyntax;

                                        if (CS7ADataBlockPhys.DataType_Name2EnumDictionary.TryGetValue((sender as RadDropDownListEditorElement).Items[e.Position].Text, out map_DataType_CommWay_IOAddrSyntax))
                                        {
                                            if (dataBlock.ValidatePropertyValue<CS7ADataBlockPhys.EDataTypeNum_t>(true, () => dataBlock.DataTypeNum, map_DataType_CommWay_IOAddrSyntax.dataType))
                                            {
                                                // also update the end index and length value (maybe end index is changed)
                                                dataBlock.GetPropertyValue<string>( () => dataBlock.EndAddress);
                                                // A new data type can change both the end index and
                                                // the length, so both are read from the block,
                                                // copied into their cells and written back.
                                                gridViewDataBlocks.CurrentRow.Cells[CN_DB_END_INDEX].Value = dataBlock.EndIndex;
                                                dataBlock.SetPropertyValue<int>( () => dataBlock.EndIndex, dataBlock.EndIndex);

                                                dataBlock.GetPropertyValue<int>( () => dataBlock.Length);
                                                gridViewDataBlocks.CurrentRow.Cells[CN_DB_LENGTH].Value = dataBlock.Length;
                                                dataBlock.SetPropertyValue<int>( () => dataBlock.Length, dataBlock.Length);
                                            }
                                            else
                                            {
                                                RadMessageBox.Show(this, Properties.Strings.DataTypeInvalid_Error, string.Empty, MessageBoxButtons.OK, RadMessageIcon.Error);

                                                e.Cancel = true;
                                            }
                                        }

                                        break;
                                    }

                                case CN_DB_BYTE_ORDER:
                                {
                                        // set data type and memory area
                                        CS7ADataBlockPhys.EByteOrderFlags_t byteOrderFlag;

                                        // Two lookups: the display name gives a flag, and the flag
                                        // gives the byte order number that is validated. If either
                                        // lookup fails, nothing is validated and the change goes
                                        // through.
                                        if (CS7ADataBlockPhys.ByteOrder_Name2FlagDictionary.TryGetValue((sender as RadDropDownListEditorElement).Items[e.Position].Text, out byteOrderFlag))
                                        {
                                            CS7ADataBlockPhys.EByteOrderNum_t byteOrderNum;

                                            if (CS7ADataBlockPhys.ByteOrder_Num2FlagDictionary.TryGetKey(byteOrderFlag, out byteOrderNum))
                                            {
                                                if (!dataBlock.ValidatePropertyValue<CS7ADataBlockPhys.EByteOrderNum_t>( true, () => dataBlock.ByteOrderNum, byteOrderNum))
                                                {
                                                    RadMessageBox.Show(this, Properties.Strings.ByteOrderInvalid_Error, string.Empty, MessageBoxButtons.OK, RadMessageIcon.Error);

                                                    e.Cancel = true;
                                                }
                                            }
                                        }

                                        break;
                                }
                                default:
                                    break;
                            }
                        }
                    }
                    else
                    {
                        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Properties.Strings.ChannelObjInvalid_Error, null, false);
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
                // After a failure the current edit is cancelled so the cell keeps its committed
                // value.
                this.gridViewDataBlocks.CancelEdit();
            }
        }

        #endregion gridViewDataBlocks_SelectedIndexChanging

        #endregion GridView Specific Columns

        #endregion Grid View Methods

        #region Control Panel 

        /// <summary>
        /// Container for components created by InitializeComponent; Dispose releases it before
        /// calling the base.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies resource values to the controls inherited from the base form. Every BeginInit
        /// and SuspendLayout above has a matching EndInit and ResumeLayout below, so the controls
        /// finish their initialization before layout resumes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormDevCfg_Phys));
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbPrimDevSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBackDevSettings)).BeginInit();
            this.gbBackDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDataBlockList)).BeginInit();
            this.gbDataBlockList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
            this.gbStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelDataBlocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
            this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolLoadTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolLoadTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolsLoaded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolsLoaded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gbPrimDevSettings
            // 
            resources.ApplyResources(this.gbPrimDevSettings, "gbPrimDevSettings");
            // 
            // gbBackDevSettings
            // 
            resources.ApplyResources(this.gbBackDevSettings, "gbBackDevSettings");
            // 
            // gbDataBlockList
            // 
            resources.ApplyResources(this.gbDataBlockList, "gbDataBlockList");
            // 
            // gbStatistics
            // 
            resources.ApplyResources(this.gbStatistics, "gbStatistics");
            // 
            // collapsiblePanelDataBlocks.PanelContainer
            // 
            resources.ApplyResources(this.collapsiblePanelDataBlocks.PanelContainer, "collapsiblePanelDataBlocks.PanelContainer");
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            // 
            // splitPanel1
            // 
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 338);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Fill;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -136);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 16);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.07279237F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 136);
            // 
            // pnlBase
            // 
            resources.ApplyResources(this.pnlBase, "pnlBase");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CFormDevCfg_Phys";
            // 
            // CFormDevCfg_Phys
            // 
            this.RootElement.ApplyShapeToControl = true;
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbPrimDevSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBackDevSettings)).EndInit();
            this.gbBackDevSettings.ResumeLayout(false);
            this.gbBackDevSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDataBlockList)).EndInit();
            this.gbDataBlockList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
            this.gbStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelDataBlocks)).EndInit();
            this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            this.collapsiblePanelStatistics.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolLoadTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolLoadTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolsLoaded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolsLoaded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion Methods

        #region Constants

        /// <summary>
        /// Each constant serves as a column Name, as the key for Cells[...] and as a switch label,
        /// so changing one renames the column everywhere in this class at once.
        /// </summary>
        const string CN_DB_MEM_AREA = "BlockMemArea";
        const string CN_DB_DB_OB_NUMBER = "DB_OB_Number";
        const string CN_DB_START_INDEX = "StartIndex";
        const string CN_DB_END_INDEX = "EndIndex";
        const string CN_DB_LENGTH = "Length";
        const string CN_DB_DATA_TYPE = "DataType";
        const string CN_DB_BYTE_ORDER = "ByteOrder";
        const string CN_DB_TRANSFER_DB = "TransferDB";

        /// <summary>
        /// Name of the allow-unsolicited check box column, which lives in the polling setup group
        /// rather than the I/O address group.
        /// </summary>
        const string CN_DB_UNSOL = "AllowUnsol";
        #endregion Constants

    }
}
