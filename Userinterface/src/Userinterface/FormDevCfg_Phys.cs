/*
 * Shows a device's physical data blocks in a Telerik grid and lets the user edit their I/O address
 * settings: memory area, DB/OB number, start and end index, length, data type, byte order and an
 * unsolicited-read flag. These columns are added next to the columns the base form builds.
 * Initialize rebuilds the columns and then adds one row per data block, storing the block object
 * in the row's Tag so every handler can map a row back to its block. User edits go through
 * ValueChanging and SelectedIndexChanging, which check the proposed value with the block's
 * ValidatePropertyValue and cancel the edit when it fails. Changes coming from the block return
 * through DataBlock_PropertyValueChanged, which rewrites the matching cells. The shared
 * initialization flag, saved and restored through ourStack, makes the edit handlers skip their
 * checks while the code itself writes cells.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using S7AClassLibrary;

namespace Userinterface
{
    /// <summary>
    /// Grid page for physical data blocks. It builds on FormDevCfg_Common, which supplies the grid,
    /// the column groups, the device, the logger and the initialization flag and ourStack used to
    /// silence edit handling during programmatic updates.
    /// </summary>
    public class FormDevCfg_Phys : FormDevCfg_Common
    {
        #region GridView constant strings

        // GridViewComboBoxColumn gridViewComboBoxColumnMemArea
        private const string CN_DB_MEM_AREA = "BlockMemArea";
        /// <summary>
        /// CN_ constants are the column Name values, used both to build the columns and as keys
        /// into row.Cells and in the switch statements of the event handlers. HT_ constants are the
        /// visible header texts.
        /// </summary>
        private const string HT_DB_MEM_AREA = "Memory Area";

        // GridViewDecimalColumn gridViewDecimalColumnDB_or_OB_Number
        private const string CN_DB_DB_OB_NUMBER = "DB_OB_Number";
        /// <summary>
        /// The DB/OB number column has two possible headers. AddPhysSpecificColumnsToGridView picks
        /// "DB" when the current channel offers the DB memory area, otherwise "Object" when it
        /// offers OB.
        /// </summary>
        private const string HT_DB_DB_NUMBER = "DB";
        private const string HT_DB_OB_NUMBER = "Object";

        // GridViewDecimalColumn gridViewDecimalColumnStartIndex
        private const string CN_DB_START_INDEX = "StartIndex";
        private const string HT_DB_START_INDEX = "Start Index";

        // GridViewDecimalColumn gridViewDecimalColumnEndIndex
        private const string CN_DB_END_INDEX = "EndIndex";
        private const string HT_DB_END_INDEX = "End Index";

        // GridViewDecimalColumn gridViewDecimalColumnLength
        private const string CN_DB_LENGTH = "Length";
        private const string HT_DB_LENGTH = "Length";

        // GridViewComboBoxColumn gridViewComboBoxColumnDataType
        private const string CN_DB_DATA_TYPE = "DataType";
        private const string HT_DB_DATA_TYPE = "Data Type";

        // GridViewComboBoxColumn gridViewComboBoxColumnByteOrder
        private const string CN_DB_BYTE_ORDER = "ByteOrder";
        private const string HT_DB_BYTE_ORDER = "Byte Order";

        private const string CN_DB_TRANSFER_DB = "TransferDB";
        private const string HT_DB_TRANSFER_DB = "Transfer DB";

        // GridViewCheckBoxColumn gridViewCheckBoxColumnAllowUnsol
        private const string CN_DB_UNSOL = "AllowUnsol";
        /// <summary>
        /// Header for the checkbox column that AddPhysSpecificPollingSetupColumnsToGridView places
        /// in the polling setup group, not the I/O address group.
        /// </summary>
        private const string HT_DB_UNSOL = "Allow Unsol.";

        #endregion // GridView constant strings

        #region GridView data columns
        /// <summary>
        /// These column objects are created anew each time Initialize rebuilds the grid. They also
        /// decide per channel which columns are visible or read-only.
        /// </summary>
        private GridViewComboBoxColumn gridViewComboBoxColumnMemArea;
        private GridViewDecimalColumn gridViewDecimalColumnDB_or_OB_Number;
        private GridViewDecimalColumn gridViewDecimalColumnStartIndex;
        private GridViewDecimalColumn gridViewDecimalColumnEndIndex;
        private GridViewDecimalColumn gridViewDecimalColumnLength;
        private GridViewComboBoxColumn gridViewComboBoxColumnDataType;
        private GridViewComboBoxColumn gridViewComboBoxColumnByteOrder;
        private GridViewCheckBoxColumn gridViewCheckBoxColumnAllowUnsol;
        #endregion // GridView data columns

        private System.ComponentModel.IContainer components;

        #region Construction
        /// <summary>
        /// Parameterless constructor. It only builds the designer layout and passes no parent,
        /// logger or tree node to the base.
        /// </summary>
        public FormDevCfg_Phys()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Main constructor. The base keeps parent, logger and the tree node, and
        /// InitializeComponent then applies this form's layout sizes on top of the inherited
        /// controls.
        /// </summary>
        public FormDevCfg_Phys(RadFormMain parent, CErrorLogger logger, RadTreeNode objectTreeViewNode) : base(parent, logger, objectTreeViewNode)
        {
            InitializeComponent();
        }
        #endregion // Construction

        /// <summary>
        /// Rebuilds the whole grid for the given device. The dummy control argument is not used;
        /// the base receives backupPanel instead. Any exception is logged and shown as a message
        /// box rather than passed to the caller.
        /// </summary>
        public override void Initialize(uint deviceID, RadControl dummy)
        {
            try
            {
                // While initialization is true, ValueChanging skips all checks, so filling cells
                // below does not run validation or write back to the blocks. The finally block
                // sets it to false again even after an exception, not to any earlier value.
                initialization = true;
                base.Initialize(deviceID, backupPanel);

                int counter = 0;
                // Progress is reported per block. Value1 is set to the count of rows already added
                // before each block is processed, so with 3 blocks it shows 0, 1 and 2.
                parent.ProgressBar.Maximum = device.DataBlockList.Count;
                // BeginUpdate holds back grid layout while columns and rows are rebuilt. EndUpdate
                // below releases it once, after every row is added.
                this.radGridViewDataBlocks.BeginUpdate();

                // Remove column if already exists
                radGridViewDataBlocks.MasterTemplate.Columns.Clear();

                // Add columns to the grid view
                AddGeneralColumsToGridView();
                // The order of these four calls matters. The physical columns are grouped into
                // ColumnGroups[1] right after creating that group, and the unsolicited column goes
                // into ColumnGroups[2]. So the general columns must already have created group 0,
                // and the polling setup must create group 2 before the last call.
                AddPhysSpecificColumnsToGridView();
                AddPollingSetupColumsToGridView();
                AddPhysSpecificPollingSetupColumnsToGridView();

                // One row per block, in the order of the device's DataBlockList.
                foreach (CS7ADataBlock dataBlock in device.DataBlockList)
                {
                    // Refresh repaints the progress bar right away, because the UI thread stays
                    // busy in this loop and would otherwise not redraw until it ends.
                    parent.ProgressBar.Value1 = counter;
                    parent.ProgressBar.RootElement.UpdateLayout();
                    parent.ProgressBar.Refresh();

                    // Fetches the block's "Configuration" property values before its row is
                    // created from it.
                    dataBlock.GetPropertyValues("Configuration");
                    
                    // The row is built by the base from the block and then added to the grid. The
                    // block's events are subscribed by its driver object ID.
                    GridViewRowInfo row = InitializeChieldObjectRow(dataBlock);
                    this.radGridViewDataBlocks.Rows.Add(row);
                    SubsribeForDataBlockEvents(dataBlock.DrvObjectID);
                    counter++;
                }
                this.radGridViewDataBlocks.EndUpdate();
                // Resets the vertical scrollbar layout after the batched update so that it fits
                // the new row count.
                this.radGridViewDataBlocks.TableElement.VScrollBar.ResetLayout(true);

                // Final refresh of the template after columns and rows have been replaced.
                radGridViewDataBlocks.MasterTemplate.Refresh();
            }
            catch (Exception ae)
            {
                logger.LogException(ae);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Phys::Initialize", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
            finally
            {
                initialization = false;
            }
        }

        #region Set GridView columns
        /// <summary>
        /// Creates the seven I/O address columns, sets their visibility and read-only state from
        /// the device's channel, adds them to the grid and puts them into a new "I/O Address Setup"
        /// column group. It reads device.Channel, so the base Initialize must have set device
        /// first.
        /// </summary>
        private void AddPhysSpecificColumnsToGridView()
        {
            // Mem Area column
            this.gridViewComboBoxColumnMemArea = new GridViewComboBoxColumn();
            this.gridViewComboBoxColumnMemArea.HeaderText = HT_DB_MEM_AREA;
            this.gridViewComboBoxColumnMemArea.Name = CN_DB_MEM_AREA;
            this.gridViewComboBoxColumnMemArea.Width = 100;

            // DB / OB Number column
            this.gridViewDecimalColumnDB_or_OB_Number = new GridViewDecimalColumn();
            // Hidden by default. It becomes visible below only when the memory area table has a DB
            // or OB entry for this channel and PLC type, so channels without either never show the
            // column.
            this.gridViewDecimalColumnDB_or_OB_Number.IsVisible = false;     // set it to get column names
            this.gridViewDecimalColumnDB_or_OB_Number.Name = CN_DB_DB_OB_NUMBER;
            this.gridViewDecimalColumnDB_or_OB_Number.Width = 60;
            this.gridViewDecimalColumnDB_or_OB_Number.TextAlignment = ContentAlignment.MiddleRight;
            this.gridViewDecimalColumnDB_or_OB_Number.Minimum = 0;
            this.gridViewDecimalColumnDB_or_OB_Number.Maximum = UInt16.MaxValue;
            this.gridViewDecimalColumnDB_or_OB_Number.DecimalPlaces = 0;

            // plcType stays All unless the channel is S7 TCP/IP, in which case the device's own
            // primary PLC type is used. commWay is assigned inside the if condition and reused for
            // the later column decisions.
            CS7AChannel.CommWayFlags_t commWay = CS7AChannel.CommWayFlags_t.None;
            CS7ADevice_S7_TCP_IP.PrimaryPLCTypeFlags_t plcType = CS7ADevice_S7_TCP_IP.PrimaryPLCTypeFlags_t.All;
            if ((commWay = device.Channel.CommWayFlag) == CS7AChannel.CommWayFlags_t.S7_TCP_IP)
                plcType = (device as CS7ADevice_S7_TCP_IP).PrimaryPLCTypeFlag;
            string memAreaStr;
            CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType tmp = new CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType(
                CS7ADataBlockPhys.MemArea_t.DB, commWay, plcType);
            // Reverse lookup, from a memory area, comm way and PLC type triple to its display
            // name. Only whether a name exists matters here; memAreaStr is not used afterwards. DB
            // is tried first, so when both DB and OB entries match, the header is "DB".
            if (CS7ADataBlockPhys.MemArea_Name2EnumDictionary.TryGetKey(tmp, out memAreaStr))
            {
                this.gridViewDecimalColumnDB_or_OB_Number.HeaderText = HT_DB_DB_NUMBER;
                this.gridViewDecimalColumnDB_or_OB_Number.IsVisible = true;     // set it to get column names
            }
            else
            {
                // OB fallback, tried only when no DB entry matched. If neither matches, the column
                // is added but stays hidden.
                tmp = new CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType(CS7ADataBlockPhys.MemArea_t.OB, commWay, plcType);
                if (CS7ADataBlockPhys.MemArea_Name2EnumDictionary.TryGetKey(tmp, out memAreaStr))
                {
                    this.gridViewDecimalColumnDB_or_OB_Number.HeaderText = HT_DB_OB_NUMBER;
                    this.gridViewDecimalColumnDB_or_OB_Number.IsVisible = true;     // set it to get column names
                }
            }

            // Start cell Index  column
            this.gridViewDecimalColumnStartIndex = new GridViewDecimalColumn();
            this.gridViewDecimalColumnStartIndex.Name = CN_DB_START_INDEX;
            this.gridViewDecimalColumnStartIndex.HeaderText = HT_DB_START_INDEX;
            this.gridViewDecimalColumnStartIndex.Width = 50;
            this.gridViewDecimalColumnStartIndex.TextAlignment = ContentAlignment.MiddleRight;
            this.gridViewDecimalColumnStartIndex.Minimum = 0;
            this.gridViewDecimalColumnStartIndex.Maximum = UInt16.MaxValue;
            this.gridViewDecimalColumnStartIndex.DecimalPlaces = 0;
            // With AutomationDesk the start index cannot be edited in the grid; on every other
            // comm way it can.
            if (commWay == CS7AChannel.CommWayFlags_t.AutomationDesk)
                this.gridViewDecimalColumnStartIndex.ReadOnly = true;
            else
                this.gridViewDecimalColumnStartIndex.ReadOnly = false;

            // EndIndex column
            this.gridViewDecimalColumnEndIndex = new GridViewDecimalColumn();
            this.gridViewDecimalColumnEndIndex.Name = CN_DB_END_INDEX;
            this.gridViewDecimalColumnEndIndex.HeaderText = HT_DB_END_INDEX;
            this.gridViewDecimalColumnEndIndex.Width = 50;
            this.gridViewDecimalColumnEndIndex.TextAlignment = ContentAlignment.MiddleRight;
            this.gridViewDecimalColumnEndIndex.Minimum = 0;
            this.gridViewDecimalColumnEndIndex.Maximum = UInt16.MaxValue;
            this.gridViewDecimalColumnEndIndex.DecimalPlaces = 0;
            // The end index is never edited directly. It is derived by the block and written back
            // by the start index, length and data type handlers.
            this.gridViewDecimalColumnEndIndex.ReadOnly = true;

            // Length column
            this.gridViewDecimalColumnLength = new GridViewDecimalColumn();
            this.gridViewDecimalColumnLength.Name = CN_DB_LENGTH;
            this.gridViewDecimalColumnLength.HeaderText = HT_DB_LENGTH;
            this.gridViewDecimalColumnLength.Width = 50;
            this.gridViewDecimalColumnLength.TextAlignment = ContentAlignment.MiddleRight;
            this.gridViewDecimalColumnLength.Minimum = 0;
            // Length is capped at 1024, while the index columns allow up to UInt16.MaxValue
            // (65535).
            this.gridViewDecimalColumnLength.Maximum = 1024;
            this.gridViewDecimalColumnLength.DecimalPlaces = 0;

            // Datatype column
            this.gridViewComboBoxColumnDataType = new GridViewComboBoxColumn();
            this.gridViewComboBoxColumnDataType.HeaderText = HT_DB_DATA_TYPE;
            this.gridViewComboBoxColumnDataType.Name = CN_DB_DATA_TYPE;
            this.gridViewComboBoxColumnDataType.Width = 60;
            // Column-level lock for the Siemens S7 and S7 300/400 address syntaxes, except on
            // AutomationDesk. Initialize_DataType_Cell also sets each cell's ReadOnly so that only
            // AutomationDesk rows are editable.
            if ((device.Channel.IOAddrSyntaxFlag == CS7AChannel.IoAddrSyntaxFlags_t.Siemens_S7 ||
                 device.Channel.IOAddrSyntaxFlag == CS7AChannel.IoAddrSyntaxFlags_t.Siemens_S7_300_400) &&
                     commWay != CS7AChannel.CommWayFlags_t.AutomationDesk)
                this.gridViewComboBoxColumnDataType.ReadOnly = true;
            else
                this.gridViewComboBoxColumnDataType.ReadOnly = false;

            // Byte Order column
            this.gridViewComboBoxColumnByteOrder = new GridViewComboBoxColumn();
            this.gridViewComboBoxColumnByteOrder.HeaderText = HT_DB_BYTE_ORDER;
            this.gridViewComboBoxColumnByteOrder.Name = CN_DB_BYTE_ORDER;
            this.gridViewComboBoxColumnByteOrder.Width = 60;
            // Byte order is shown only for AutomationDesk channels; it is hidden everywhere else.
            if (commWay == CS7AChannel.CommWayFlags_t.AutomationDesk)
                this.gridViewComboBoxColumnByteOrder.IsVisible = true;
            else
                this.gridViewComboBoxColumnByteOrder.IsVisible = false;

            // Add generated columns to grid view
            this.radGridViewDataBlocks.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
                                    this.gridViewComboBoxColumnMemArea,
                                    this.gridViewDecimalColumnDB_or_OB_Number,
                                    this.gridViewDecimalColumnStartIndex,
                                    this.gridViewDecimalColumnEndIndex,
                                    this.gridViewDecimalColumnLength,
                                    this.gridViewComboBoxColumnDataType,
                                    this.gridViewComboBoxColumnByteOrder});

            // Set columns grouping
            this.columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("I/O Address Setup"));
            // The group added on the previous line is addressed as index 1. This only holds when
            // exactly one group, the general one, exists before it.
            this.columnGroupsView.ColumnGroups[1].Rows.Add(new GridViewColumnGroupRow());

            // Each lookup gives back the constant name itself. It depends on AddRange above having
            // already added every column.
            this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.radGridViewDataBlocks.Columns[CN_DB_MEM_AREA].Name);
            this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.radGridViewDataBlocks.Columns[CN_DB_DB_OB_NUMBER].Name);
            this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.radGridViewDataBlocks.Columns[CN_DB_START_INDEX].Name);
            this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.radGridViewDataBlocks.Columns[CN_DB_END_INDEX].Name);
            this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.radGridViewDataBlocks.Columns[CN_DB_LENGTH].Name);
            this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.radGridViewDataBlocks.Columns[CN_DB_DATA_TYPE].Name);
            this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.radGridViewDataBlocks.Columns[CN_DB_BYTE_ORDER].Name);
        }

        /// <summary>
        /// Adds the unsolicited-read checkbox column and puts it in ColumnGroups[2]. That group and
        /// its first row must already exist, created by the base's polling setup columns.
        /// </summary>
        private void AddPhysSpecificPollingSetupColumnsToGridView()
        {
            // Allow unsolicited column
            this.gridViewCheckBoxColumnAllowUnsol = new GridViewCheckBoxColumn();
            this.gridViewCheckBoxColumnAllowUnsol.HeaderText = HT_DB_UNSOL;
            this.gridViewCheckBoxColumnAllowUnsol.WrapText = true;
            this.gridViewCheckBoxColumnAllowUnsol.Name = CN_DB_UNSOL;
            this.gridViewCheckBoxColumnAllowUnsol.Width = 50;
            this.radGridViewDataBlocks.MasterTemplate.Columns.Add(this.gridViewCheckBoxColumnAllowUnsol);

            // Set columns grouping
            this.columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(
                this.radGridViewDataBlocks.Columns[CN_DB_UNSOL].Name);
        }
        #endregion // Set GridView columns

        #region Data Block event handlers
        /// <summary>
        /// Fills the type-specific cells of one row. Physical blocks get all address cells; alarm
        /// blocks only get start, end and length. It then subscribes to the block's property
        /// changes and stores the block in the row Tag, which every later handler uses to find the
        /// block for a row.
        /// </summary>
        protected override void SetSpecificDataBlockProperties(GridViewRowInfo dataBlockRow, CS7AObjectBase dataBlock)
        {
            try
            {
                // The previous flag value is pushed and popped, not simply reset. The helper
                // methods called here push and pop as well, so when they finish, initialization is
                // still true for the rest of this method and returns to the caller's value at the
                // end.
                ourStack.Push(initialization);
                initialization = true;    // avoid calculated column update

                // Setup physical block properties
                if (dataBlock is CS7ADataBlockPhys)
                {
                    // Setup properties
                    Initialize_MemArea_Cell(dataBlockRow.Cells[CN_DB_MEM_AREA], dataBlock as CS7ADataBlockPhys);
                    Initialize_DB_OB_DS_Cell(dataBlockRow.Cells[CN_DB_DB_OB_NUMBER], dataBlock as CS7ADataBlockPhys);
                    dataBlockRow.Cells[CN_DB_START_INDEX].Value = (dataBlock as CS7ADataBlockPhys).StartIndex;
                    dataBlockRow.Cells[CN_DB_END_INDEX].Value = (dataBlock as CS7ADataBlockPhys).EndIndex;
                    dataBlockRow.Cells[CN_DB_LENGTH].Value = (dataBlock as CS7ADataBlockPhys).Length;
                    Initialize_DataType_Cell(dataBlockRow.Cells[CN_DB_DATA_TYPE], dataBlock as CS7ADataBlockPhys);
                    string tmp = string.Empty;
                    // Byte order is shown by name. When the block's flag has no name in the
                    // dictionary, the cell keeps whatever value it already had.
                    if (CS7ADataBlockPhys.ByteOrder_Name2FlagDictionary.TryGetKey((dataBlock as CS7ADataBlockPhys).ByteOrderFlag, out tmp))
                        dataBlockRow.Cells[CN_DB_BYTE_ORDER].Value = tmp;

                    // Setup physical properties
                    InitializeUnsolCell(dataBlockRow.Cells[CN_DB_UNSOL], dataBlock as CS7ADataBlockPhys);
                }
                else if (dataBlock is CS7ADataBlock_Alarm)
                {
                    // Alarm blocks fill the index columns with their address strings rather than
                    // integer indices, and leave memory area, DB/OB, data type and byte order
                    // untouched.
                    dataBlockRow.Cells[CN_DB_START_INDEX].Value = (dataBlock as CS7ADataBlock_Alarm).StartAddressStr;
                    dataBlockRow.Cells[CN_DB_END_INDEX].Value = (dataBlock as CS7ADataBlock_Alarm).EndAddressStr;
                    dataBlockRow.Cells[CN_DB_LENGTH].Value = (dataBlock as CS7ADataBlock_Alarm).Length;
                }


                // Add property change event handler
                CS7ADataBlock tmpDb = (CS7ADataBlock)this.parent.GetObjectByID(dataBlock.DrvObjectID);
                // Subscribes the object the parent returns for this block's ID, which is then
                // matched to its row by Tag in DataBlock_PropertyValueChanged.
                if (tmpDb != null)
                    tmpDb.PropertyValueChanged += new PropertyValueChangedEventHandler(DataBlock_PropertyValueChanged);

                // Set tag for later use
                dataBlockRow.Tag = dataBlock;
                // Restores the caller's flag value. The catch block pops as well, so the stack
                // stays balanced on both paths.
                initialization = (bool)ourStack.Pop();
            }
            catch (Exception ae)
            {
                logger.LogException(ae);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Phys::SetSpecificDataBlockProperties", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                initialization = (bool)ourStack.Pop();
            }
        }

        /// <summary>
        /// Shows the block's memory area by name. The lookup key combines the block's memory area
        /// with the channel's comm way, and the PLC type flags are passed as zero. When no name is
        /// found the cell is left unchanged.
        /// </summary>
        private void Initialize_MemArea_Cell(GridViewCellInfo cell, CS7ADataBlockPhys dataBlock)
        {
            try
            {
                ourStack.Push(initialization);
                initialization = true;    // avoid calculated column update

                string tmp = string.Empty;
                CS7AChannel.CommWayFlags_t commWay = device.Channel.CommWayFlag;
                CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType tmp2Cmap = new CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType(dataBlock.MemArea, commWay,
                                                                            (CS7ADevice_S7_TCP_IP.PrimaryPLCTypeFlags_t)0);

                if (CS7ADataBlockPhys.MemArea_Name2EnumDictionary.TryGetKey(tmp2Cmap, out tmp))
                    cell.Value = tmp;

                initialization = (bool)ourStack.Pop();
            }
            catch (Exception ae)
            {
                logger.LogException(ae);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Common::Initialize_MemArea_Cell", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                initialization = (bool)ourStack.Pop();
            }
        }

        /// <summary>
        /// Sets the DB/OB number cell from the block's memory area. DB and OB show DB_or_OB_Number.
        /// DB_DSB shows the S7 TCP/IP block's TransferDB. Any other area clears the cell and locks
        /// it. CellFormatting greys the cell whenever it is read-only.
        /// </summary>
        private void Initialize_DB_OB_DS_Cell(GridViewCellInfo cell, CS7ADataBlockPhys dataBlock)
        {
            try
            {
                ourStack.Push(initialization);
                initialization = true;    // avoid calculated column update
                if (dataBlock.MemArea == CS7ADataBlockPhys.MemArea_t.DB ||      // DB
                    dataBlock.MemArea == CS7ADataBlockPhys.MemArea_t.OB ||      // OB
                    dataBlock.MemArea == CS7ADataBlockPhys.MemArea_t.DB_DSB)    // DB_DSB
                {
                    // The cell is made editable again here because an earlier memory area change
                    // may have locked it.
                    cell.ReadOnly = false;
                    if (dataBlock.MemArea == CS7ADataBlockPhys.MemArea_t.DB ||
                        dataBlock.MemArea == CS7ADataBlockPhys.MemArea_t.OB)
                        cell.Value = dataBlock.DB_or_OB_Number;     // OB & DB
                    else
                        cell.Value = (dataBlock as CS7ADataBlock_S7_TCP_IP).TransferDB;     // DB_DSB
                }
                else
                {
                    // For example, a block switched to a memory area other than DB, OB or DB_DSB
                    // ends up with an empty, read-only, greyed number cell.
                    cell.Value = null;
                    cell.ReadOnly = true;
                }
                initialization = (bool)ourStack.Pop();
            }
            catch (Exception ae)
            {
                logger.LogException(ae);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Common::Initialize_DB_OB_DS_Cell", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                initialization = (bool)ourStack.Pop();
            }
        }

        /// <summary>
        /// Shows the block's data type by name, looked up by data type, comm way and I/O address
        /// syntax together. If nothing matches, the old value stays. The cell is writable only for
        /// AutomationDesk channels.
        /// </summary>
        private void Initialize_DataType_Cell(GridViewCellInfo cell, CS7ADataBlockPhys dataBlock)
        {
            try
            {
                ourStack.Push(initialization);
                initialization = true;    // avoid calculated column update
                string tmp = string.Empty;
                CS7AChannel.CommWayFlags_t commWay = device.Channel.CommWayFlag;
                CS7AChannel.IoAddrSyntaxFlags_t ioAddrSyntax = device.Channel.IOAddrSyntaxFlag;

                // The same data type can have different names depending on the channel, so all
                // three values form the key.
                CS7ADataBlockPhys.CMap_DataType_CommWay_IOAddrSyntax tmpCmp = new CS7ADataBlockPhys.CMap_DataType_CommWay_IOAddrSyntax(dataBlock.DataTypeNum, commWay, ioAddrSyntax);
                if (CS7ADataBlockPhys.DataType_Name2EnumDictionary.TryGetKey(tmpCmp, out tmp))
                    cell.Value = tmp;

                if (commWay == CS7AChannel.CommWayFlags_t.AutomationDesk)
                    cell.ReadOnly = false;
                else
                    cell.ReadOnly = true;

                initialization = (bool)ourStack.Pop();
            }
            catch (Exception ae)
            {
                logger.LogException(ae);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Common::Initialize_DataType_Cell", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                initialization = (bool)ourStack.Pop();
            }
        }

        /// <summary>
        /// Sets the unsolicited checkbox. It is editable and shows UnsolNum only for an S7 TCP/IP
        /// block whose device has ReadUnsolicitedNum equal to 1; every other block shows an
        /// unchecked, read-only box.
        /// </summary>
        private void InitializeUnsolCell(GridViewCellInfo unsolCell, CS7ADataBlockPhys dataBlock)
        {
            ourStack.Push(initialization);
            initialization = true;    // avoid calculated column update

            if (dataBlock is CS7ADataBlock_S7_TCP_IP && dataBlock.Device != null && (dataBlock.Device as CS7ADevice_S7_TCP_IP).ReadUnsolicitedNum == 1)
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

        /// <summary>
        /// Handler for property changes raised by a block. It returns true when the change is
        /// treated as handled. It finds the row whose Tag is the same block object and rewrites
        /// only the cells tied to the changed property. initialization is set to true for the whole
        /// call and then to false, not to its earlier value.
        /// </summary>
        private bool DataBlock_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            bool handled = true;        // set return value
            initialization = true;         // avoid column update
            // The block is fetched by the event's object ID. Rows are then matched by reference to
            // the Tag set in SetSpecificDataBlockProperties.
            CS7ADataBlockPhys dataBlock = this.parent.GetObjectByID(e.ObjectID) as CS7ADataBlockPhys;

            // Find grid row with given object
            GridViewRowInfo rowInfo = null;
            foreach (GridViewRowInfo row in this.radGridViewDataBlocks.Rows)
            {
                if (row.Tag == dataBlock)
                {
                    rowInfo = row;
                    break;
                }
            }

            // The base gets the first chance. If it returns true, or no row matches, nothing is
            // updated here and handled stays true. Only an unrecognised property name on a found
            // row returns false.
            if (rowInfo != null && !base.DataBlock_PropertyValueChanged(sender, e))
            {
                // Property names come from lambda expressions rather than string literals, so they
                // follow the actual property names. A memory area change refreshes both its own
                // cell and the DB/OB cell, because the area decides what that cell shows and
                // whether it is editable.
                if (e.Property.Name == CS7ADataBlockPhys.GetPropertyName<CS7ADataBlockPhys.MemArea_t>(() => dataBlock.MemArea))
                {
                    this.Initialize_MemArea_Cell(rowInfo.Cells[CN_DB_MEM_AREA], dataBlock);
                    this.Initialize_DB_OB_DS_Cell(rowInfo.Cells[CN_DB_DB_OB_NUMBER], dataBlock);
                }
                else if (e.Property.Name == CS7ADataBlockPhys.GetPropertyName<int?>(() => dataBlock.DB_or_OB_Number))     // DB_or_OB
                {
                    this.Initialize_DB_OB_DS_Cell(rowInfo.Cells[CN_DB_DB_OB_NUMBER], dataBlock);
                }
                else if (e.Property.Name == CS7ADataBlock_S7_TCP_IP.GetPropertyName<UInt16>(() => (dataBlock as CS7ADataBlock_S7_TCP_IP).TransferDB))     // DB_DSB
                {
                    this.Initialize_DB_OB_DS_Cell(rowInfo.Cells[CN_DB_DB_OB_NUMBER], dataBlock as CS7ADataBlock_S7_TCP_IP);
                }
                else if (e.Property.Name == CS7ADataBlockPhys.GetPropertyName<int>(() => dataBlock.StartIndex))     // StartIndex
                {
                    // Plain value properties are copied straight into their cells; the looked-up
                    // names and cell locks are handled by the Initialize_ helpers.
                    rowInfo.Cells[CN_DB_START_INDEX].Value = dataBlock.StartIndex;
                }
                else if (e.Property.Name == CS7ADataBlockPhys.GetPropertyName<int>(() => dataBlock.EndIndex))    // EndIndex
                {
                    rowInfo.Cells[CN_DB_END_INDEX].Value = dataBlock.EndIndex;
                }
                else if (e.Property.Name == CS7ADataBlockPhys.GetPropertyName<int>(() => dataBlock.Length))    // Length
                {
                    rowInfo.Cells[CN_DB_LENGTH].Value = dataBlock.Length;
                }
                else if (e.Property.Name == CS7ADataBlockPhys.GetPropertyName<CS7ADataBlockPhys.dataTypeNum_t>(() => dataBlock.DataTypeNum))      // Data type
                {
                    this.Initialize_DataType_Cell(rowInfo.Cells[CN_DB_DATA_TYPE], dataBlock);
                }
                else if (e.Property.Name == CS7ADataBlock_S7_TCP_IP.GetPropertyName<bool>(()=>(dataBlock as CS7ADataBlock_S7_TCP_IP).UnsolNum))     // Unsol
                {
                    InitializeUnsolCell(rowInfo.Cells[CN_DB_UNSOL], dataBlock);
                }
                else
                    handled = false;
            }

            initialization = false;
            return handled;
        }
        #endregion // Data Block event handlers

        #region GridView event handlers
        /// <summary>
        /// Prepares the drop-down editor of the three combo columns each time it opens. Filter-row
        /// editors get no data source. For data rows, any subscription to SelectedIndexChanging is
        /// removed before being added again, so a reused editor is not subscribed twice, and any
        /// selection is cleared.
        /// </summary>
        protected override void radGridViewDataBlocks_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            try
            {
                base.radGridViewDataBlocks_CellEditorInitialized(sender, e);

                //Add drop items only if the event is fired in the active row. It is not efficient to add them for the whole 
                //grid as it will cost some resources. This logic is applied only to the combo box column.
                switch (e.Column.Name)
                {
                    case CN_DB_MEM_AREA:
                    case CN_DB_DATA_TYPE:
                    case CN_DB_BYTE_ORDER:
                        {
                            GridViewComboBoxColumn column = e.Column as GridViewComboBoxColumn;
                            RadDropDownListEditor editor = e.ActiveEditor as RadDropDownListEditor;
                            // A filtering row has no data block behind it, so its editor is left
                            // without a list.
                            if (e.Row is GridViewFilteringRowInfo)
                            {
                                editor.EditorElement.DataSource = null;
                            }
                            else
                            {
                                editor.EditorElement.SelectedIndexChanging -= new Telerik.WinControls.UI.Data.PositionChangingEventHandler(radGridViewDataBlocks_SelectedIndexChanging);
                                editor.EditorElement.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(radGridViewDataBlocks_SelectedIndexChanging);
                                editor.EditorElement.SelectedValue = null;
                            }
                        }
                        break;
                }
            }
            catch (Exception ae)
            {
                logger.LogException(ae);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Phys::radGridViewDevices_CellEditorInitialized", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        protected override void radGridViewDataBlocks_CellBeginEdit(object sender, Telerik.WinControls.UI.GridViewCellCancelEventArgs e)
        {
            try
            {
                base.radGridViewDataBlocks_CellBeginEdit(sender, e);

                // Fills the active drop-down with the choices allowed for the current row's
                // channel and preselects the block's current value. Rows whose Tag is not a
                // physical block, such as alarm rows, get no list.
                if (this.radGridViewDataBlocks.ActiveEditor is RadDropDownListEditor)
                {
                    // Read data property block
                    CS7ADataBlockPhys dataBlock = this.radGridViewDataBlocks.CurrentRow.Tag as CS7ADataBlockPhys;
                    if (dataBlock == null)
                        return;

                    RadDropDownListEditor ed = this.radGridViewDataBlocks.ActiveEditor as RadDropDownListEditor;
                    RadDropDownListEditorElement elem = ed.EditorElement as RadDropDownListEditorElement;

                    switch (e.Column.Name)
                    {
                        case CN_DB_MEM_AREA:
                            {
                                #region CN_DB_MEM_AREA
                                CS7AChannel.CommWayFlags_t commWay = CS7AChannel.CommWayFlags_t.None;
                                CS7ADevice_S7_TCP_IP.PrimaryPLCTypeFlags_t plcType = CS7ADevice_S7_TCP_IP.PrimaryPLCTypeFlags_t.All;
                                string editCell = string.Empty;
                                if (dataBlock.Device != null && dataBlock.Device.Channel != null)
                                {
                                    commWay = dataBlock.Device.Channel.CommWayFlag;
                                    if (commWay == CS7AChannel.CommWayFlags_t.S7_TCP_IP)
                                        plcType = (dataBlock.Device as CS7ADevice_S7_TCP_IP).PrimaryPLCTypeFlag;
                                    // HasFlag is true when the entry has every bit of the argument
                                    // set. So an entry shows only if its comm way and PLC type
                                    // flags include all bits of the current ones. With commWay
                                    // None (0) every entry passes the comm way check. With plcType
                                    // left at All, an entry must include every PLC type bit.
                                    foreach (KeyValuePair<string, CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType> item in CS7ADataBlockPhys.MemArea_Name2EnumDictionary)
                                    {
                                        if (item.Value.commWayFlag.HasFlag(commWay) && item.Value.plcTypeFlag.HasFlag(plcType))
                                        {
                                            RadListDataItem lv = new RadListDataItem();
                                            lv.Text = item.Key;
                                            // The Tag holds the enum value as an int; the text is
                                            // the name shown to the user.
                                            lv.Tag = (int)item.Value.memArea;
                                            elem.Items.Add(lv);
                                            if (dataBlock.MemArea == item.Value.memArea)
                                                editCell = item.Key;
                                        }
                                    }
                                }
                                // Preselects the current area by name. If no listed entry matches
                                // the block's area, or the block has no device or channel, this is
                                // an empty string.
                                elem.SelectedValue = editCell;
                                #endregion // CN_DB_MEM_AREA
                            }
                            break;
                        case CN_DB_DATA_TYPE:
                            {
                                #region CN_DB_DATA_TYPE
                                CS7AChannel.CommWayFlags_t commWay = CS7AChannel.CommWayFlags_t.None;
                                CS7AChannel.IoAddrSyntaxFlags_t ioAddrSyntax = CS7AChannel.IoAddrSyntaxFlags_t.None;
                                string editCell = string.Empty;
                                if (dataBlock.Device != null && dataBlock.Device.Channel != null)
                                {
                                    commWay = dataBlock.Device.Channel.CommWayFlag;
                                    ioAddrSyntax = dataBlock.Device.Channel.IOAddrSyntaxFlag;

                                    foreach (KeyValuePair<string, CS7ADataBlockPhys.CMap_DataType_CommWay_IOAddrSyntax> item in CS7ADataBlockPhys.DataType_Name2EnumDictionary)
                                    {
                                        // Same filtering as for memory areas, using the channel's
                                        // comm way and I/O address syntax flags.
                                        if (item.Value.commWayFlag.HasFlag(commWay) && item.Value.ioAddrSyntaxFlags.HasFlag(ioAddrSyntax))
                                        {
                                            RadListDataItem lv = new RadListDataItem();
                                            lv.Text = item.Key;
                                            lv.Tag = (int)item.Value.dataType;
                                            elem.Items.Add(lv);
                                            if (dataBlock.DataTypeNum == item.Value.dataType)
                                                editCell = item.Key;
                                        }
                                    }
                                }
                                elem.SelectedValue = editCell;
                                #endregion // CN_DB_DATA_TYPE
                            }
                            break;
                        case CN_DB_BYTE_ORDER:
                            {
                                #region CN_DB_BYTE_ORDER
                                string editString = string.Empty;
                                if (dataBlock.Device != null && dataBlock.Device.Channel != null)
                                {
                                    // Byte order choices are not filtered by channel; every
                                    // dictionary entry is listed whenever device and channel
                                    // exist.
                                    foreach (KeyValuePair<string, CS7ADataBlockPhys.ByteOrderFlags_t> item in CS7ADataBlockPhys.ByteOrder_Name2FlagDictionary)
                                    {
                                        RadListDataItem lv = new RadListDataItem();
                                        lv.Text = item.Key;
                                        lv.Tag = (int)item.Value;
                                        elem.Items.Add(lv);
                                        if (dataBlock.ByteOrderFlag == item.Value)
                                            editString = item.Key;
                                    }
                                }
                                elem.SelectedValue = editString;
                                #endregion // CN_DB_BYTE_ORDER
                            }
                            break;
                    }
                }
            }
            catch (Exception ae)
            {
                logger.LogException(ae);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Phys::radGridViewDevices_CellBeginEdit!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// After the base handles the end of an edit, this only checks that the current row holds a
        /// physical block. The value itself was already checked in ValueChanging or
        /// SelectedIndexChanging.
        /// </summary>
        protected override void radGridViewDataBlocks_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            try
            {
                base.radGridViewDataBlocks_CellEndEdit(sender, e);

                CS7ADataBlockPhys dataBlock = this.radGridViewDataBlocks.CurrentRow.Tag as CS7ADataBlockPhys;

                if (dataBlock != null)
                {
                    switch (e.Column.Name)
                    {
                        case CN_DB_MEM_AREA:
                            break;
                        case CN_DB_DATA_TYPE:
                            break;
                        case CN_DB_BYTE_ORDER:
                            break;
                    }
                }
                else
                {
                    // Reached when the current row's Tag is not a CS7ADataBlockPhys. The problem
                    // is logged and shown to the user.
                    string msg = string.Format("Runtime error in FormDevCfg_Phys::radGridViewDataBlocks_CellEndEdit! Device object is null!");
                    logger.LogError(msg);
                    RadMessageBox.Show(this, msg, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                }
            }
            catch (Exception ae)
            {
                logger.LogException(ae);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Phys::radGridViewDataBlocks_CellEndEdit", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Greys the DB/OB number cell of rows that are not current when that cell is read-only,
        /// and removes the grey from editable cells and from every cell of the current row.
        /// </summary>
        protected override void radGridViewDataBlocks_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            try
            {
                base.radGridViewDataBlocks_CellFormatting(sender, e);
                GridViewDataColumn column = e.CellElement.ColumnInfo as GridViewDataColumn;

                // Telerik reuses cell elements while the grid scrolls, so locally set colours are
                // reset explicitly. Otherwise the grey fill would stay on whatever cell reuses the
                // element next.
                if (!e.CellElement.RowElement.IsCurrent)
                {
                    switch (column.Name)
                    {
                        case CN_DB_DB_OB_NUMBER:
                            {
                                if (e.CellElement.RowInfo.Cells[CN_DB_DB_OB_NUMBER].ReadOnly)
                                {
                                    Color col = Color.WhiteSmoke;
                                    e.CellElement.BackColor = col;
                                    e.CellElement.NumberOfColors = 1;
                                    e.CellElement.DrawFill = true;
                                }
                                else
                                {
                                    e.CellElement.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
                                    e.CellElement.ResetValue(LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local);
                                    e.CellElement.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
                                }
                            }
                            break;
                    }
                }
                else
                {
                    e.CellElement.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
                    e.CellElement.ResetValue(LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local);
                    e.CellElement.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
                }
            }
            catch (Exception ae)
            {
                logger.LogException(ae);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Phys::radGridViewDataBlocks_CellFormatting!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }
        #endregion // GridView event handlers

        /// <summary>
        /// Checks a user's proposed cell value before the grid accepts it, and cancels the change
        /// with a message when the block rejects it. The whole check is skipped while
        /// initialization is true, which is how code-driven cell writes avoid it.
        /// </summary>
        protected override void radGridViewDataBlocks_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                base.radGridViewDataBlocks_ValueChanging(sender, e);

                string column = string.Empty;
                RadCheckBoxEditor checkBoxEditor = null;
                GridSpinEditor gridSpinEditor = null;
                if (!initialization)
                {
                    // Finds the column name from whichever editor or cell raised the event. If
                    // none of these sender types match, column stays empty and no case below
                    // applies.
                    if (sender is RadTextBoxEditor)
                    {
                        RadTextBoxEditor txtEditor = sender as RadTextBoxEditor;
                        GridDataCellElement gridDataCellElement = txtEditor.OwnerElement as GridDataCellElement;
                        column = gridDataCellElement.ColumnInfo.Name;
                    }
                    if (sender is GridViewCellInfo)
                    {
                        GridViewCellInfo gridCell = sender as GridViewCellInfo;
                        column = gridCell.ColumnInfo.Name;
                    }
                    if (sender is RadCheckBoxEditor)
                    {
                        checkBoxEditor = sender as RadCheckBoxEditor;
                        GridCheckBoxCellElement gridCheckBoxCellElement = checkBoxEditor.OwnerElement as GridCheckBoxCellElement;
                        column = gridCheckBoxCellElement.ColumnInfo.Name;
                    }
                    else if (sender is RadDropDownListEditor)
                    {
                        RadDropDownListEditor gridDropDownListEditor = sender as RadDropDownListEditor;
                        GridComboBoxCellElement gridComboBoxCellElement = gridDropDownListEditor.OwnerElement as GridComboBoxCellElement;
                        column = gridComboBoxCellElement.ColumnInfo.Name;
                    }
                    else if (sender is GridSpinEditor)
                    {
                        gridSpinEditor = sender as GridSpinEditor;
                        GridDataCellElement gridSpinEditorCellElement = gridSpinEditor.OwnerElement as GridDataCellElement;
                        column = gridSpinEditorCellElement.ColumnInfo.Name;
                    }

                    // The data block comes from the current row, so this assumes the value being
                    // changed belongs to the current row.
                    CS7ADataBlockPhys dataBlock = this.radGridViewDataBlocks.CurrentRow.Tag as CS7ADataBlockPhys;
                    if (dataBlock != null)
                    {
                        switch (column)
                        {
                            case CN_DB_DB_OB_NUMBER:
                                {
                                    string propName = string.Empty;
                                    // For DB and OB the start address is written as
                                    // "number.index". For example, a new DB number of 12 with
                                    // StartIndex 4 is checked as "12.4" against StartAddress.
                                    if (dataBlock.MemArea == CS7ADataBlockPhys.MemArea_t.DB || 
                                        dataBlock.MemArea == CS7ADataBlockPhys.MemArea_t.OB)    // DB & OB
                                    {
                                        #region DB or OB
                                        // DB or OB
                                        propName = string.Format("{0}.{1}", Convert.ToInt32(e.NewValue), dataBlock.StartIndex);

                                        // Start address validation
                                        if (false == dataBlock.ValidatePropertyValue<string>(true, () => dataBlock.StartAddress, propName))
                                        {
                                            RadMessageBox.Show(this, "Start address is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                            e.Cancel = true;
                                            // A break inside a case block leaves the whole switch,
                                            // so a rejected value skips every update that follows.
                                            break;
                                        }

                                        // Update DB_or_OB
                                        dataBlock.SetPropertyValue<int?>(() => dataBlock.DB_or_OB_Number, dataBlock.DB_or_OB_Number);     // DB_or_OB

                                        #endregion // DB or OB
                                    }
                                    else if (dataBlock.MemArea == CS7ADataBlockPhys.MemArea_t.DB_DSB)
                                    {
                                        #region DB_DSB
                                        // Convert.ToUInt16 throws for values outside 0..65535;
                                        // such a throw is caught below and reported as a runtime
                                        // error.
                                        if (false == dataBlock.ValidatePropertyValue<UInt16>(true, (() => (dataBlock as CS7ADataBlock_S7_TCP_IP).TransferDB), Convert.ToUInt16(e.NewValue)))
                                        {
                                            RadMessageBox.Show(this, "Transfer DB No. is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                            e.Cancel = true;
                                            break;
                                        }
                                        #endregion // DB_DSB
                                    }
                                    break;
                                }
                            case CN_DB_START_INDEX:
                                {
                                    // Update start address
                                    string startAddressTmp = string.Empty;
                                    // The address combines the current DB/OB number with the new
                                    // index for DB and OB, for example DB 5 and index 10 give
                                    // "5.10". For other areas the index alone is used, for example
                                    // "10".
                                    if (dataBlock.MemArea == CS7ADataBlockPhys.MemArea_t.DB ||  // DB
                                        dataBlock.MemArea == CS7ADataBlockPhys.MemArea_t.OB)    // OB
                                        startAddressTmp = string.Format("{0}.{1}", dataBlock.DB_or_OB_Number, Convert.ToInt32(e.NewValue));
                                    else
                                        startAddressTmp = string.Format("{0}", Convert.ToInt32(e.NewValue));

                                    // Start address validation
                                    if (false == dataBlock.ValidatePropertyValue<string>(true, () => dataBlock.StartAddress, startAddressTmp))
                                    {
                                        RadMessageBox.Show(this, "Start address is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                        e.Cancel = true;
                                        break;
                                    }

                                    // Update start index
                                    dataBlock.SetPropertyValue<int>(() => dataBlock.StartIndex, dataBlock.StartIndex);

                                    // Update end address
                                    string endAddress = dataBlock.GetPropertyValue<string>(() => dataBlock.EndAddress);

                                    // Update GRID end index
                                    this.radGridViewDataBlocks.CurrentRow.Cells[CN_DB_END_INDEX].Value = dataBlock.EndIndex;

                                    // Update data block end index
                                    dataBlock.SetPropertyValue<int>(() => dataBlock.EndIndex, dataBlock.EndIndex);

                                    break;
                                }
                            // A valid length is followed by the same end address and end index
                            // refresh as a start index change.
                            case CN_DB_LENGTH:      // Could be editable because of asynchronous DAT communication
                                {
                                    if (dataBlock.ValidatePropertyValue<int>(true, () => dataBlock.Length, Convert.ToInt32(e.NewValue)))
                                    {
                                        // Update end address
                                        string endAddress = dataBlock.GetPropertyValue<string>(() => dataBlock.EndAddress);

                                        // Update GRID end index
                                        this.radGridViewDataBlocks.CurrentRow.Cells[CN_DB_END_INDEX].Value = dataBlock.EndIndex;

                                        // Update data block end index
                                        dataBlock.SetPropertyValue<int>(() => dataBlock.EndIndex, dataBlock.EndIndex);
                                    }
                                    else
                                    {
                                        RadMessageBox.Show(this, "Length is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                        e.Cancel = true;
                                        break;
                                    }
                                }
                                break;
                            case CN_DB_UNSOL:
                                {
                                    // Only S7 TCP/IP blocks are checked. For any other physical
                                    // block the new checkbox value is not validated here.
                                    if (dataBlock is CS7ADataBlock_S7_TCP_IP && false == dataBlock.ValidatePropertyValue<bool>(true, () => (dataBlock as CS7ADataBlock_S7_TCP_IP).UnsolNum, Convert.ToBoolean(e.NewValue)))
                                    {
                                        RadMessageBox.Show(this, "Allow unsolicited flag cannot be set!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                        e.Cancel = true;
                                        break;
                                    }
                                }
                                break;
                        }
                    }
                    else
                    {
                        string msg = string.Format("Runtime error in FormDevCfg_Phys::radGridViewDataBlocks_ValueChanging! Data Block object is null!");
                        logger.LogError(msg);
                        RadMessageBox.Show(this, msg, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                    }
                }
            }
            catch (Exception ae)
            {
                logger.LogException(ae);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Phys::radGridViewDevices_ValueChanging!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Checks a drop-down choice while the selection is moving. The chosen text is mapped back
        /// to its value through the name dictionaries and passed to the block's
        /// ValidatePropertyValue. A rejected choice cancels the move. Any exception cancels the
        /// whole cell edit.
        /// </summary>
        private void radGridViewDataBlocks_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            try
            {
                if ((sender as RadDropDownListEditorElement).SelectedItem != null)
                {
                    CS7ADataBlockPhys dataBlock = this.radGridViewDataBlocks.CurrentRow.Tag as CS7ADataBlockPhys;
                    if (dataBlock != null)
                    {
                        // Negative positions, which mean no item is selected, are ignored.
                        if (e.Position >= 0)
                        {
                            switch (this.radGridViewDataBlocks.CurrentCell.ColumnInfo.Name)
                            {
                                case CN_DB_MEM_AREA:
                                    {
                                        CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType memArea;
                                        // Forward lookup from the chosen display name to its
                                        // memory area entry. Names not in the dictionary are
                                        // ignored without a message.
                                        if (CS7ADataBlockPhys.MemArea_Name2EnumDictionary.TryGetValue((sender as RadDropDownListEditorElement).Items[e.Position].Text, out memArea))
                                        {
                                            if (false == dataBlock.ValidatePropertyValue<CS7ADataBlockPhys.MemArea_t>(true, () => dataBlock.MemArea, memArea.memArea))
                                            {
                                                RadMessageBox.Show(this, "Memory Area is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                                e.Cancel = true;
                                                break;
                                            }

                                            // Initialize DB_OB_DS cell
                                            Initialize_DB_OB_DS_Cell(this.radGridViewDataBlocks.CurrentRow.Cells[CN_DB_DB_OB_NUMBER], dataBlock);
                                            this.radGridViewDataBlocks.CurrentRow.InvalidateRow();
                                        }
                                    }
                                    break;
                                case CN_DB_DATA_TYPE:
                                    {
                                        CS7ADataBlockPhys.CMap_DataType_CommWay_IOAddrSyntax dataType;
                                        if (CS7ADataBlockPhys.DataType_Name2EnumDictionary.TryGetValue((sender as RadDropDownListEditorElement).Items[e.Position].Text, out dataType))
                                        {
                                            if (false == dataBlock.ValidatePropertyValue<CS7ADataBlockPhys.dataTypeNum_t>(true, () => dataBlock.DataTypeNum, dataType.dataType))
                                            {
                                                RadMessageBox.Show(this, "Data Type is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                                e.Cancel = true;
                                                break;
                                            }

                                            // Update end address
                                            string endAddress = dataBlock.GetPropertyValue<string>(() => dataBlock.EndAddress);

                                            // Update GRID end index
                                            this.radGridViewDataBlocks.CurrentRow.Cells[CN_DB_END_INDEX].Value = dataBlock.EndIndex;

                                            // Update data block end index
                                            dataBlock.SetPropertyValue<int>(() => dataBlock.EndIndex, dataBlock.EndIndex);

                                            // Update length
                                            int length = dataBlock.GetPropertyValue<int>(() => dataBlock.Length);

                                            // Update GRID length
                                            this.radGridViewDataBlocks.CurrentRow.Cells[CN_DB_LENGTH].Value = dataBlock.Length;

                                            // Update data block length
                                            dataBlock.SetPropertyValue<int>(() => dataBlock.Length, dataBlock.Length);
                                        }
                                    }
                                    break;
                                case CN_DB_BYTE_ORDER:
                                    {
                                        CS7ADataBlockPhys.ByteOrderFlags_t byteOrderFlags;
                                        CS7ADataBlockPhys.ByteOrderNum_t byteOrderNum;
                                        // A name is mapped to a byte order flag and then, through
                                        // a reverse lookup, to its number. Both lookups must
                                        // succeed before the number is validated.
                                        if (CS7ADataBlockPhys.ByteOrder_Name2FlagDictionary.TryGetValue((sender as RadDropDownListEditorElement).Items[e.Position].Text, out byteOrderFlags) &&
                                            CS7ADataBlockPhys.ByteOrder_Num2FlagDictionary.TryGetKey(byteOrderFlags, out byteOrderNum))
                                        {
                                            if (false == dataBlock.ValidatePropertyValue<CS7ADataBlockPhys.ByteOrderNum_t>(true, () => dataBlock.ByteOrderNum, byteOrderNum))
                                            {
                                                RadMessageBox.Show(this, "Byte order is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                                e.Cancel = true;
                                                break;
                                            }
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Reached when the current row holds no CS7ADataBlockPhys while a
                        // drop-down selection is changing.
                        string msg = string.Format("Runtime error in FormDevCfg_Phys::radGridViewDataBlocks_SelectedIndexChanging! Channel object is null!");
                        logger.LogError(msg);
                        RadMessageBox.Show(this, msg, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                    }
                }
            }
            catch (Exception ae)
            {
                // Editing is cancelled before the error is logged and shown, so the grid does not
                // keep the half-applied selection.
                this.radGridViewDataBlocks.CancelEdit();
                logger.LogException(ae);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Phys::radGridViewDataBlocks_SelectedIndexChanging!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base dispose the inherited
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies this form's layout sizes to the controls it inherits. Every BeginInit and
        /// SuspendLayout is paired with an EndInit and ResumeLayout. The split panels fill the
        /// 834-pixel height: splitPanel1 is fixed at 400, splitPanel2 starts at 404 and is 430
        /// tall, and 400 + 4 + 430 = 834.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.grpPrimDevSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxBackDevSettings)).BeginInit();
            this.groupBoxBackDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDataBlockList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBackupEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BasePanel)).BeginInit();
            this.BasePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Size = new System.Drawing.Size(928, 834);
            // 
            // splitPanel1
            // 
            this.splitPanel1.Size = new System.Drawing.Size(928, 400);
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 400);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -136);
            // 
            // splitPanel2
            // 
            this.splitPanel2.Location = new System.Drawing.Point(0, 404);
            this.splitPanel2.Size = new System.Drawing.Size(928, 430);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.07279237F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 136);
            // 
            // BasePanel
            // 
            this.BasePanel.Size = new System.Drawing.Size(928, 834);
            // 
            // FormDevCfg_Phys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 834);
            this.Name = "FormDevCfg_Phys";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "FormDevCfg_Phys";
            ((System.ComponentModel.ISupportInitialize)(this.grpPrimDevSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxBackDevSettings)).EndInit();
            this.groupBoxBackDevSettings.ResumeLayout(false);
            this.groupBoxBackDevSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDataBlockList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBackupEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BasePanel)).EndInit();
            this.BasePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
