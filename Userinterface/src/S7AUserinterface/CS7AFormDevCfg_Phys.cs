/*
 * Configures polled devices that address data through memory areas. It adds five IO address
 * columns (memory area, start index, end index, length and data type) to the inherited data-block
 * grid, plus a collapsible symbols panel. Rows are filled from CICSDrvDataBlockPhys objects, and
 * each row keeps its object in Tag. Edit handlers fill drop-downs, validate user input against
 * that object and write back the recalculated end index and length. When the model changes, the
 * grid is updated to match. Every programmatic cell write runs with the shared initialization flag
 * set, saving and restoring the old value on ourStack, so that ValueChanging ignores writes made
 * by code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using ICSUserinterface;

namespace S7AUserinterface
{
    /// <summary>
    /// Extends the polled device form with a symbols group box and per-block address columns. The
    /// base class owns the grid, the column groups view, the device field and the initialization
    /// flag and stack used throughout.
    /// </summary>
    public class CS7AFormDevCfg_Phys : CICSFormDevCfg_Polled
    {
        #region Constant values

        /// <summary>
        /// These names serve as the grid column Name, as keys into row Cells and as the switch
        /// labels in the edit handlers, so one constant ties all three together.
        /// </summary>
        protected const string CN_DB_MEM_AREA = "BlockMemArea";
        protected const string CN_DB_START_INDEX = "StartIndex";
        protected const string CN_DB_END_INDEX = "EndIndex";
        protected const string CN_DB_LENGTH = "Length";
        protected const string CN_DB_DATA_TYPE = "DataType";

        #endregion

        #region Member variables

        /// <summary>
        /// Created in AddSpecificColumnsToGridView rather than the constructor, so these stay null
        /// until the base class asks for its specific columns.
        /// </summary>
        protected GridViewComboBoxColumn gridViewComboBoxColumnMemArea;
        protected GridViewDecimalColumn gridViewDecimalColumnStartIndex;
        protected GridViewDecimalColumn gridViewDecimalColumnEndIndex;
        protected GridViewDecimalColumn gridViewDecimalColumnLength;
        protected GridViewComboBoxColumn gridViewComboBoxColumnDataType;

        /// <summary>
        /// Built in InitializeComponent and handed to base code through SymbolGroupBox and
        /// GetAllGroupBoxesOfForm.
        /// </summary>
        protected Telerik.WinControls.UI.RadGroupBox gbSymbols;
        private RadButton btnSymbolDocWindow;
        protected Telerik.WinControls.UI.RadCollapsiblePanel collapsiblePanelSymbols;

        /// <summary>
        /// The null initializer runs before the constructor body, and InitializeComponent then
        /// replaces it, so the control exists by the time AddGroupBoxExpander and Initialize use
        /// it.
        /// </summary>
        private CUserControlDrvSymbols userControlDrvSymbols = null;

        private System.ComponentModel.IContainer components = null;

        #endregion


        /// <summary>
        /// Builds the controls only; it registers no group box expander and passes no parent to the
        /// base.
        /// </summary>
        public CS7AFormDevCfg_Phys()
        {  
            InitializeComponent();
            
        }

        /// <summary>
        /// InitializeComponent must run before the expander is registered, because gbSymbols,
        /// collapsiblePanelSymbols and userControlDrvSymbols are null until it has created them.
        /// </summary>
        public CS7AFormDevCfg_Phys(CICSFormMain parent)
            : base(parent)
        {
            InitializeComponent();

            AddGroupBoxExpander(new CGroupBoxExpander(gbSymbols, collapsiblePanelSymbols, (Control)userControlDrvSymbols, true));
            
        }

        /// <summary>
        /// Lets base-class layout code reach this form's symbols group box without knowing the
        /// field.
        /// </summary>
        public override Telerik.WinControls.UI.RadGroupBox SymbolGroupBox
        {
          get
          {
            return this.gbSymbols;
          }
        }

        /// <summary>
        /// Exposes the button that opens the symbols in a separate dialog (see
        /// btnSymbolDocWindow_Click).
        /// </summary>
        public override Telerik.WinControls.UI.RadButton SymbolDockWindowButton
        {
          get
          {
            return this.btnSymbolDocWindow;
          }
        }

        #region PLC device configuration

        #region Base Methods

        /// <summary>
        /// Wraps base loading with the initialization flag raised, so text-changed handlers return
        /// early while fields are filled. The old value is pushed and popped rather than reset to
        /// false, which keeps an outer caller's raised flag intact on nesting. Exceptions are
        /// logged and not rethrown.
        /// </summary>
        public override void Initialize(uint channelID, Telerik.WinControls.UI.RadTreeNode objectTreeViewNode)
        {
            try
            {
                // Stop recursive call from TextBox.TextChanged event
                this.ourStack.Push(initialization);
                initialization = true;

                // Perform default processing first
                base.Initialize(channelID, objectTreeViewNode);
            }
            catch (Exception exc)
            {
                CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc);
            }
            finally
            {
                // Reset the value to allow further calls
                initialization = (bool)this.ourStack.Pop();
            }
        }

        /// <summary>
        /// Same guard as the channel overload. Once base.Initialize has set device, the symbols
        /// control is loaded for that device with a fixed set of visible columns. If device is
        /// null, the symbols control keeps whatever it showed before.
        /// </summary>
        public override void Initialize(uint deviceID, Telerik.WinControls.UI.RadTreeNode objectTreeViewNode, RadControl backupPanel)
        {
            try
            {
                // Stop recursive call from TextBox.TextChanged event
                this.ourStack.Push(initialization);
                initialization = true;

                // Perform default processing first
                base.Initialize(deviceID, objectTreeViewNode, backupPanel);

                if (device != null)
                {
                    // The control is hidden while InitializeData repopulates it and shown again
                    // afterwards.
                    this.userControlDrvSymbols.Hide();
                    // EGridColumns values are OR'ed together as bit flags to choose which symbol
                    // grid columns are shown.
                    CUserControlDrvSymbols.EGridColumns dwCols = CUserControlDrvSymbols.EGridColumns.COL_ADDRESS 
                        | CUserControlDrvSymbols.EGridColumns.COL_TYPE | CUserControlDrvSymbols.EGridColumns.COL_COMMENT 
                        | CUserControlDrvSymbols.EGridColumns.COL_MARKED | CUserControlDrvSymbols.EGridColumns.COL_NAME 
                        | CUserControlDrvSymbols.EGridColumns.COL_AIN_ICON | CUserControlDrvSymbols.EGridColumns.COL_SELECTED;
                    this.userControlDrvSymbols.InitializeData(parent, device.Channel.DrvObject, dwCols, device, null);
                    this.userControlDrvSymbols.Show();
                }
            }
            catch (Exception exc)
            {
                CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc);
            }
            finally
            {
                // Reset the value to allow further calls
                initialization = (bool)this.ourStack.Pop();
            }
        }

        /// <summary>
        /// Appends the symbols box after the base boxes, so code that walks every group box of the
        /// form also reaches it.
        /// </summary>
        public override void GetAllGroupBoxesOfForm(ref List<Telerik.WinControls.UI.RadGroupBox> gbes)
        {
            base.GetAllGroupBoxesOfForm(ref gbes);
            gbes.Add(this.gbSymbols);
        }
        #endregion

        #region GridView methods

        /// <summary>
        /// Creates the five address columns, adds them to the master template in display order, and
        /// places them all in one new column group row under an IO address header. The base call
        /// comes last, so any columns it adds follow these five.
        /// </summary>
        protected override void AddSpecificColumnsToGridView()
        {
            // Set memory area
            this.gridViewComboBoxColumnMemArea = new GridViewComboBoxColumn();
            this.gridViewComboBoxColumnMemArea.HeaderText = ICSUserinterface.Properties.Strings.MemoryArea_HeaderText; // "Memory Area";
            this.gridViewComboBoxColumnMemArea.Name = CN_DB_MEM_AREA;
            this.gridViewComboBoxColumnMemArea.Width = 100;

            // Set start offset
            this.gridViewDecimalColumnStartIndex = new GridViewDecimalColumn();
            this.gridViewDecimalColumnStartIndex.Name = CN_DB_START_INDEX;
            this.gridViewDecimalColumnStartIndex.HeaderText = ICSUserinterface.Properties.Strings.StartIndex_HeaderText;  // "Start Index";
            this.gridViewDecimalColumnStartIndex.Width = 50;
            this.gridViewDecimalColumnStartIndex.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // Start index accepts whole numbers from 0 to 65535 (UInt16.MaxValue).
            this.gridViewDecimalColumnStartIndex.Minimum = 0;
            this.gridViewDecimalColumnStartIndex.Maximum = UInt16.MaxValue;
            this.gridViewDecimalColumnStartIndex.DecimalPlaces = 0;

            // Set end offset
            this.gridViewDecimalColumnEndIndex = new GridViewDecimalColumn();
            this.gridViewDecimalColumnEndIndex.Name = CN_DB_END_INDEX;
            this.gridViewDecimalColumnEndIndex.HeaderText = ICSUserinterface.Properties.Strings.EndIndex_HeaderText;  // "End Index";
            this.gridViewDecimalColumnEndIndex.Width = 50;
            this.gridViewDecimalColumnEndIndex.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gridViewDecimalColumnEndIndex.Minimum = 0;
            this.gridViewDecimalColumnEndIndex.Maximum = UInt16.MaxValue;
            this.gridViewDecimalColumnEndIndex.DecimalPlaces = 0;
            // End index is read-only to the user; code writes it from dataBlock.EndIndex after
            // start index, length or data type changes.
            this.gridViewDecimalColumnEndIndex.ReadOnly = true;

            // Set length
            this.gridViewDecimalColumnLength = new GridViewDecimalColumn();
            this.gridViewDecimalColumnLength.Name = CN_DB_LENGTH;
            this.gridViewDecimalColumnLength.HeaderText = ICSUserinterface.Properties.Strings.Length_HeaderText;  // "Length";
            this.gridViewDecimalColumnLength.Width = 50;
            this.gridViewDecimalColumnLength.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.gridViewDecimalColumnLength.Minimum = 0;
            // Length accepts whole numbers from 0 to 1024.
            this.gridViewDecimalColumnLength.Maximum = 1024;
            this.gridViewDecimalColumnLength.DecimalPlaces = 0;

            // Set data type
            this.gridViewComboBoxColumnDataType = new GridViewComboBoxColumn();
            this.gridViewComboBoxColumnDataType.HeaderText = ICSUserinterface.Properties.Strings.DataType_HeaderText;  // "Data Type";
            this.gridViewComboBoxColumnDataType.Name = CN_DB_DATA_TYPE;
            this.gridViewComboBoxColumnDataType.Width = 60;

            // Add columns to grid
            this.gridViewDataBlocks.MasterTemplate.Columns.AddRange(
                new GridViewDataColumn[] {
                                                this.gridViewComboBoxColumnMemArea,
                                                this.gridViewDecimalColumnStartIndex,
                                                this.gridViewDecimalColumnEndIndex,
                                                this.gridViewDecimalColumnLength,                                                
                                                this.gridViewComboBoxColumnDataType
            });

            // Set Columns
            this.columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup(ICSUserinterface.Properties.Strings.IOAddressSetup)); // "IO Address Setup"));
            // The group just added is the last one, so Count - 1 addresses it. Rows[0] on the next
            // lines is the row added right here.
            int index = this.columnGroupsView.ColumnGroups.Count - 1;
            this.columnGroupsView.ColumnGroups[index].Rows.Add(new GridViewColumnGroupRow());
            ColumnNameCollection groupCols = this.columnGroupsView.ColumnGroups[index].Rows[0].ColumnNames;
            // Looking up each column by constant and taking its Name gives back the same constant.
            // These lines also depend on the AddRange above having run first.
            groupCols.Add(this.gridViewDataBlocks.Columns[CN_DB_MEM_AREA].Name);
            groupCols.Add(this.gridViewDataBlocks.Columns[CN_DB_START_INDEX].Name);
            groupCols.Add(this.gridViewDataBlocks.Columns[CN_DB_END_INDEX].Name);
            groupCols.Add(this.gridViewDataBlocks.Columns[CN_DB_LENGTH].Name);
            groupCols.Add(this.gridViewDataBlocks.Columns[CN_DB_DATA_TYPE].Name);
            // Wrapping lets the headers break onto several lines in the narrow 50 to 100 pixel
            // columns.
            this.gridViewDataBlocks.Columns[CN_DB_MEM_AREA].WrapText = true;
            this.gridViewDataBlocks.Columns[CN_DB_START_INDEX].WrapText = true;
            this.gridViewDataBlocks.Columns[CN_DB_END_INDEX].WrapText = true;
            this.gridViewDataBlocks.Columns[CN_DB_LENGTH].WrapText = true;
            this.gridViewDataBlocks.Columns[CN_DB_DATA_TYPE].WrapText = true;

            base.AddSpecificColumnsToGridView();
        }

        /// <summary>
        /// Fills one grid row from a driver object after the base has filled the common cells. The
        /// flag is raised so that these cell writes do not reach validation in
        /// gridViewDataBlocks_ValueChanging. Only CICSDrvDataBlockPhys objects get the five address
        /// cells; other objects leave them as they were.
        /// </summary>
        protected override void SetSpecificDataBlockProperties(GridViewRowInfo dataBlockRow,
            BriraVan.CICSDrvObjectBase dataBlock)
        {
            try
            {
                base.SetSpecificDataBlockProperties(dataBlockRow, dataBlock);

                // To allow some methods to return (if initialization == true)
                this.ourStack.Push(initialization);
                initialization = true;

                if (dataBlock is BriraVan.CICSDrvDataBlockPhys)
                {
                    // Fill in Memory Area cell
                    this.Initialize_MemArea_Cell(dataBlockRow.Cells[CN_DB_MEM_AREA], dataBlock as BriraVan.CICSDrvDataBlockPhys);
                    // Fill in Start Index cell
                    dataBlockRow.Cells[CN_DB_START_INDEX].Value = (dataBlock as BriraVan.CICSDrvDataBlockPhys).StartIndex;
                    // Fill in End Index cell
                    dataBlockRow.Cells[CN_DB_END_INDEX].Value = (dataBlock as BriraVan.CICSDrvDataBlockPhys).EndIndex;
                    // Fill in Length cell
                    dataBlockRow.Cells[CN_DB_LENGTH].Value = (dataBlock as BriraVan.CICSDrvDataBlockPhys).Length;
                    // Fill in Data Type cell
                    this.Initialize_DataType_Cell(dataBlockRow.Cells[CN_DB_DATA_TYPE], dataBlock as BriraVan.CICSDrvDataBlockPhys);
                }

                // Tag is set for every block type. DataBlock_PropertyValueChanged finds rows by
                // reference comparison on Tag, and the edit handlers read CurrentRow.Tag with an
                // 'as' cast, which yields null for non-physical blocks.
                dataBlockRow.Tag = dataBlock;

                // Reset the value to allow further calls
                initialization = (bool)this.ourStack.Pop();
            }
            catch (Exception exc)
            {
                // The flag is popped here too, so it is restored on the failure path as well.
                CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc);
                // Reset the value to allow further calls
                initialization = (bool)this.ourStack.Pop();
            }
        }

        /// <summary>
        /// Fills the drop-down editor each time a combo cell starts editing. Items come from the
        /// block's allowed lists, and the current value is preselected by its text. For other
        /// columns, or rows without a physical block, it only runs the base handler.
        /// </summary>
        protected override void gridViewDataBlocks_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            try
            {
                base.gridViewDataBlocks_CellBeginEdit(sender, e);

                if (this.gridViewDataBlocks.ActiveEditor is RadDropDownListEditor)
                {
                    BriraVan.CICSDrvDataBlockPhys aItem = this.gridViewDataBlocks.CurrentRow.Tag as BriraVan.CICSDrvDataBlockPhys;
                    if (aItem != null)
                    {
                        RadDropDownListEditor editor = this.gridViewDataBlocks.ActiveEditor as RadDropDownListEditor;
                        RadDropDownListEditorElement dropDownEdit = editor.EditorElement as RadDropDownListEditorElement;
                        string selectedText;
                        switch (e.Column.Name)
                        {
                            case CN_DB_MEM_AREA:
                                selectedText = string.Empty;
                                // Without a device and channel, no items are added and
                                // selectedText stays empty.
                                if ((aItem.Device != null) && (aItem.Device.Channel != null))
                                {
                                    List<BriraVan.CICSDrvDataBlock.EMemArea_t> allowedMemAreas = aItem.AllowedMemAreas;

                                    foreach (BriraVan.CICSDrvDataBlock.EMemArea_t memArea in allowedMemAreas)
                                    {
                                        // Add item
                                        RadListDataItem newItem = new RadListDataItem();
                                        string tmp;
                                        // Maps an enum value back to its display name.
                                        // SelectedIndexChanging later maps that same text forward
                                        // with TryGetValue, so both directions rely on this one
                                        // dictionary.
                                        BriraVan.CICSDrvDataBlock.MemArea_Name2EnumDictionary.TryGetKey(memArea, out tmp);
                                        newItem.Text = tmp;
                                        // The memory area item stores the enum itself in Tag,
                                        // while the data type item below stores an int. Both
                                        // handlers in this class work from the item text, not from
                                        // Tag.
                                        newItem.Tag = memArea;
                                        dropDownEdit.Items.Add(newItem);
                                        if (aItem.MemArea == memArea)
                                        {
                                            selectedText = tmp;
                                        }
                                    }
                                }

                                // Select item is operation was successfull
                                dropDownEdit.SelectedValue = selectedText;

                                break;
                            case CN_DB_DATA_TYPE:
                                BriraVan.CICSDrvChannel.ECommWayFlags_t flags = 0;
                                selectedText = string.Empty;
                                if ((aItem.Device != null) && (aItem.Device.Channel != null))
                                {
                                    // add allowed datatypes
                                    List<BriraVan.CICSDrvDataBlock.EDataTypeNum_t> allowedTypes = aItem.AllowedDataTypes;

                                    // add items
                                    foreach (BriraVan.CICSDrvDataBlock.EDataTypeNum_t type in allowedTypes)
                                    {
                                        // Add item
                                        RadListDataItem newItem = new RadListDataItem();
                                        // The block produces the display text.
                                        // GetDataTypeEnumValueFromString reverses it when the
                                        // selection changes.
                                        newItem.Text = aItem.GetDataTypeNameFromNum(type);
                                        newItem.Tag = (int)type;
                                        dropDownEdit.Items.Add(newItem);
                                        // if current item
                                        if (aItem.DataTypeNum == type)
                                        {
                                            // Select it
                                            selectedText = newItem.Text;
                                        }
                                    }
                                }

                                // Select item
                                dropDownEdit.SelectedValue = selectedText;
                                break;
                            default: break;  // Do nothing
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc);
            }
        }

        #region GridView cells initialization

        /// <summary>
        /// Writes the display name of the block's memory area into the cell. If the dictionary has
        /// no name for that value, the cell keeps its previous content. It reads
        /// this.device.Channel, so a missing device or channel ends in the catch, which logs the
        /// exception and pops the flag.
        /// </summary>
        protected override void Initialize_MemArea_Cell(GridViewCellInfo cell, BriraVan.CICSDrvDataBlockPhys dataBlock)
        {
            try
            {
                // To allow some methods to return (if initialization == true)
                this.ourStack.Push(initialization);
                initialization = true;

                string tmp = string.Empty;
                BriraVan.CICSDrvChannel.ECommWayFlags_t commType = this.device.Channel.CommWayFlag;
                
                if (BriraVan.CICSDrvDataBlock.MemArea_Name2EnumDictionary.TryGetKey(dataBlock.MemArea, out tmp))
                {
                    cell.Value = tmp;
                }
                
                // Reset the value to allow further calls
                initialization = (bool)this.ourStack.Pop();
            }
            catch (Exception exc)
            {
                CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc);
                // Reset the value to allow further calls
                initialization = (bool)this.ourStack.Pop();
            }
        }

        /// <summary>
        /// Writes the data type name that the block derives from DataTypeNum into the cell, with
        /// the flag raised so that the write is not validated as a user edit.
        /// </summary>
        protected override void Initialize_DataType_Cell(GridViewCellInfo cell, BriraVan.CICSDrvDataBlockPhys dataBlock)
        {
            try
            {
                // To allow some methods to return (if initialization == true)
                this.ourStack.Push(initialization);
                initialization = true;

                // Fill in Data Type cell
                string tmp = dataBlock.GetDataTypeNameFromNum(dataBlock.DataTypeNum);
                BriraVan.CICSDrvChannel.ECommWayFlags_t commType = this.device.Channel.CommWayFlag;
                {
                    cell.Value = tmp;
                }

                // Reset the value to allow further calls
                initialization = (bool)this.ourStack.Pop();
            }
            catch (Exception exc)
            {
                CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc);
                // Reset the value to allow further calls
                initialization = (bool)this.ourStack.Pop();
            }
        }

        #endregion

        /// <summary>
        /// Updates the one grid cell that matches a changed block property. It returns true when
        /// the change was handled here or by the base, and false when the property is none of the
        /// five shown. It also returns true when no row's Tag matches the object, in which case
        /// nothing is updated.
        /// </summary>
        protected override bool DataBlock_PropertyValueChanged(object sender, BriraVan.CPropertyValueChangedEventArgs e)
        {
            bool retVal = true;

            // To allow some methods to return (if initialization == true)
            this.ourStack.Push(initialization);
            initialization = true;

            // Get the Data Block appropriate for the object to which the changed property belongs
            BriraVan.CICSDrvDataBlockPhys dataBlock = CICSFormMain.GetObjectByIDStatic(e.ObjectID) as BriraVan.CICSDrvDataBlockPhys;

            // Find appropriate gridViewRow
            Telerik.WinControls.UI.GridViewRowInfo aNode = null;
            // Reference comparison with the Tag stored in SetSpecificDataBlockProperties; the
            // first matching row wins.
            foreach (Telerik.WinControls.UI.GridViewRowInfo dvr in this.gridViewDataBlocks.Rows)
            {
                if (dvr.Tag == dataBlock)
                {
                    aNode = dvr;
                    break;
                }
            }
            if (aNode != null)
            {
                // The base handles common properties first; these checks run only when it reports
                // that the property was not its own.
                if (!base.DataBlock_PropertyValueChanged(sender, e))
                {
                    // GetPropertyName takes the name from the lambda expression, so the comparison
                    // follows the property if it is renamed.
                    if (e.Property.Name == BriraVan.CICSDrvObjectBase.GetPropertyName<BriraVan.CICSDrvDataBlock.EMemArea_t>(() => dataBlock.MemArea))
                    {
                        Initialize_MemArea_Cell(aNode.Cells[CN_DB_MEM_AREA], dataBlock);
                    }
                    else if (e.Property.Name == BriraVan.CICSDrvObjectBase.GetPropertyName<int>(() => dataBlock.StartIndex))
                    {
                        aNode.Cells[CN_DB_START_INDEX].Value = dataBlock.StartIndex;
                    }
                    else if (e.Property.Name == BriraVan.CICSDrvObjectBase.GetPropertyName<int>(() => dataBlock.EndIndex))
                    {
                        aNode.Cells[CN_DB_END_INDEX].Value = dataBlock.EndIndex;
                    }
                    else if (e.Property.Name == BriraVan.CICSDrvObjectBase.GetPropertyName<int>(() => dataBlock.Length))
                    {
                        aNode.Cells[CN_DB_LENGTH].Value = dataBlock.Length;
                    }
                    else if (e.Property.Name == BriraVan.CICSDrvObjectBase.GetPropertyName<BriraVan.CICSDrvDataBlock.EDataTypeNum_t>(() => dataBlock.DataTypeNum))
                    {
                        Initialize_DataType_Cell(aNode.Cells[CN_DB_DATA_TYPE], dataBlock);
                    }
                    else { retVal = false; }
                }
            }

            // Reset the value to allow further calls
            initialization = (bool)this.ourStack.Pop();

            return retVal;
        }

        /// <summary>
        /// Validates user edits of start index and length against the physical block and cancels
        /// rejected values. It does nothing while initialization is raised, which is what keeps
        /// programmatic writes out of validation. Other columns go to the base handler.
        /// </summary>
        protected override void gridViewDataBlocks_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                if (!this.initialization)
                {
                    // Get sender GridView column name
                    string columnName = EvraBex.CGuiUtils.GetGridViewColumnName(sender);


                    // It will be called only if edit is active, i.e. called manually through EndEdit of the editor
                    BriraVan.CICSDrvDataBlockPhys dataBlock = this.gridViewDataBlocks.CurrentRow.Tag as BriraVan.CICSDrvDataBlockPhys;
                    if (dataBlock != null)
                    {
                        switch (columnName)  // Same as e.Column.Name
                        {
                            case CN_DB_START_INDEX:  // "Start Index"
                                // With the memory area set to eDEFAULT, start index edits pass
                                // without validation or recalculation.
                                if (dataBlock.MemArea != BriraVan.CICSDrvDataBlock.EMemArea_t.eDEFAULT)
                                {
                                    string val;
                                    // The grid hands over a decimal. For example, 12m becomes 12
                                    // and then the string "12", which is validated against
                                    // StartAddress rather than StartIndex.
                                    val = string.Format("{0}", System.Convert.ToInt32(e.NewValue));
                                    if (dataBlock.ValidatePropertyValue(true, () => dataBlock.StartAddress, val))
                                    {
                                        // After a passing check, these steps use the block's own
                                        // StartIndex and EndIndex, not e.NewValue. EndAddress is
                                        // read before EndIndex, and the read-only end cell is
                                        // written before EndIndex is set on the block.
                                        dataBlock.SetPropertyValue(() => dataBlock.StartIndex, dataBlock.StartIndex);
                                        dataBlock.GetPropertyValue(() => dataBlock.EndAddress);
                                        this.gridViewDataBlocks.CurrentRow.Cells[CN_DB_END_INDEX].Value = dataBlock.EndIndex;
                                        dataBlock.SetPropertyValue(() => dataBlock.EndIndex, dataBlock.EndIndex);
                                    }
                                    else
                                    {
                                        // If value was not set - preview string item becomes displayed and current item Value is not set, so it can be valid or not.
                                        this.parent.ShowPropertyErrorMessage(dataBlock.PropertiesWithErrors);

                                        // Cancelling keeps the old cell value after the error
                                        // message has listed the block's failing properties.
                                        e.Cancel = true;
                                    }
                                }
                                break;
                            case CN_DB_LENGTH:  // "Length"
                                // Length is specified from offset relative in DB
                                string tmpStr = string.Empty;
                                // Length is validated whatever the memory area. On success only
                                // the end index is refreshed, following the same order as for
                                // start index.
                                if (dataBlock.ValidatePropertyValue(true, () => dataBlock.Length, Convert.ToInt32(e.NewValue)))
                                {
                                    dataBlock.GetPropertyValue(() => dataBlock.EndAddress);
                                    this.gridViewDataBlocks.CurrentRow.Cells[CN_DB_END_INDEX].Value = dataBlock.EndIndex;
                                    dataBlock.SetPropertyValue(() => dataBlock.EndIndex, dataBlock.EndIndex);
                                }
                                else
                                {
                                    this.parent.ShowPropertyErrorMessage(dataBlock.PropertiesWithErrors);

                                    e.Cancel = true;
                                }
                                break;
                            default: base.gridViewDataBlocks_ValueChanging(sender, e); break;
                        }
                    }
                    else
                    {
                        // The current row carries no physical block; the error goes to both the
                        // error log and the log viewer, and the edit is not cancelled.
                        string errMsg = ICSErrorLogger.CErrorLogger.GetGenericError(true);
                        ICSErrorLogger.CErrorLogger.LogError(errMsg);
                        CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, errMsg);
                    }
                }
            }
            catch (Exception exc)
            {
                CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc);
            }
        }

        /// <summary>
        /// Validates a drop-down choice before it is accepted, and cancels the selection when the
        /// block rejects it. Nothing happens while no item is selected or when the new position is
        /// negative. Any exception cancels the whole grid edit and is logged.
        /// </summary>
        protected override void gridViewDataBlocks_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            try
            {
                base.gridViewDataBlocks_SelectedIndexChanging(sender, e);

                // The sender is used as the drop-down editor element here and below to read the
                // items at the new position.
                if ((sender as RadDropDownListEditorElement).SelectedItem != null)
                {
                    // It will be called only if edit is active, i.e. called manually through EndEdit of the editor
                    BriraVan.CICSDrvDataBlockPhys dataBlock = this.gridViewDataBlocks.CurrentRow.Tag as BriraVan.CICSDrvDataBlockPhys;
                    if (dataBlock != null)
                    {
                        if (e.Position >= 0)
                        {
                            BriraVan.CICSDrvDataBlock.EMemArea_t memArea;

                            switch (this.gridViewDataBlocks.CurrentCell.ColumnInfo.Name)
                            {
                                // A name that is missing from the dictionary skips validation, so
                                // the selection goes through. A valid area is only checked here;
                                // no end index or length is recalculated for it.
                                case CN_DB_MEM_AREA:
                                    // Find out enum value corresponding to an item in dictionary
                                    if (BriraVan.CICSDrvDataBlock.MemArea_Name2EnumDictionary.TryGetValue((sender as RadDropDownListEditorElement).Items[e.Position].Text,
                                            out memArea))
                                    {
                                        // Memory area is valid
                                        if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.MemArea, memArea))
                                        {
                                            this.parent.ShowPropertyErrorMessage(dataBlock.PropertiesWithErrors);
                                            e.Cancel = true;
                                        }
                                    }
                                    break;
                                case CN_DB_DATA_TYPE:
                                    // Find out enum value corresponding to an item's text
                                    BriraVan.CICSDrvDataBlock.EDataTypeNum_t dataTypeNum = dataBlock.GetDataTypeEnumValueFromString((sender as RadDropDownListEditorElement).Items[e.Position].Text);
                                    // A choice that maps to NONE is let through without validation
                                    // or recalculation.
                                    if (dataTypeNum != BriraVan.CICSDrvDataBlock.EDataTypeNum_t.NONE)  // Can be only -1 (NONE) for S7
                                    {
                                        // Entered Data type is valid
                                        if (dataBlock.ValidatePropertyValue(true, () => dataBlock.DataTypeNum, dataTypeNum))
                                        {
                                            // Recalculate ending address for new Data Type
                                            dataBlock.GetPropertyValue(() => dataBlock.EndAddress);
                                            this.gridViewDataBlocks.CurrentRow.Cells[CN_DB_END_INDEX].Value = dataBlock.EndIndex;
                                            dataBlock.SetPropertyValue(() => dataBlock.EndIndex, dataBlock.EndIndex);

                                            // Recalculate length in Words HINT: It cannot cchange memory area!
                                            dataBlock.GetPropertyValue(() => dataBlock.Length);
                                            this.gridViewDataBlocks.CurrentRow.Cells[CN_DB_LENGTH].Value = dataBlock.Length;
                                            dataBlock.SetPropertyValue(() => dataBlock.Length, dataBlock.Length);
                                        }
                                        else
                                        {
                                            // If value was not set - preview string item becomes displayed and current item Value is not set, so it can be valid or not.                            
                                            this.parent.ShowPropertyErrorMessage(dataBlock.PropertiesWithErrors);

                                            e.Cancel = true;
                                        }
                                    }
                                    break;
                                default: break;  // Do nothing
                            }
                        }
                    }
                    else
                    {
                        string errMsg = ICSErrorLogger.CErrorLogger.GetGenericError(true);
                        ICSErrorLogger.CErrorLogger.LogError(errMsg);
                        CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, errMsg);
                    }
                }
            }
            catch (Exception exc)
            {
                this.gridViewDataBlocks.CancelEdit();
                CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc);
            }
        }

        #endregion

        #region Online data processing

        /// <summary>
        /// Passes straight to the base; this class adds no statistics handling of its own.
        /// </summary>
        public override void ProcessStatisticsObject(BriraVan.CICSDrvObjectBase icsDrvObject,
            CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
        {
            base.ProcessStatisticsObject(icsDrvObject, requestType);
        }

        #endregion

        /// <summary>
        /// Opens the symbol dialog titled with the device name plus a localized suffix. It passes
        /// the same symbol table that the embedded control holds, and it reads device and
        /// device.Channel without a null check.
        /// </summary>
        private void btnSymbolDocWindow_Click(object sender, EventArgs e)
        {
            this.parent.ShowDrvSymbolDialog(this, device.Name + ICSUserinterface.Properties.Strings.DeviceSymbols, device.Channel.DrvObject,
                device, this.userControlDrvSymbols.SymbolTable);
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal; the base then releases
            // the controls it owns.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it creates the symbol controls and suspends layout on the inherited
        /// controls while it places gbSymbols in splitPanel1. Inside gbSymbols go the button and
        /// the collapsible panel, which holds userControlDrvSymbols. The SetChildIndex calls fix
        /// the stacking order within splitPanel1. The symbols panel starts collapsed with animation
        /// turned off, and the inherited controls are resumed in roughly reverse order at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AFormDevCfg_Phys));
            this.collapsiblePanelSymbols = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.userControlDrvSymbols = new ICSUserinterface.CUserControlDrvSymbols();
            this.gbSymbols = new Telerik.WinControls.UI.RadGroupBox();
            this.btnSymbolDocWindow = new Telerik.WinControls.UI.RadButton();

            ((System.ComponentModel.ISupportInitialize)(this.gbPrimDevSettings)).BeginInit();
            this.gbPrimDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBackDevSettings)).BeginInit();
            this.gbBackDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDataBlockList)).BeginInit();
            this.gbDataBlockList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
            this.gbStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelDataBlocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelBackupDevice)).BeginInit();
            this.collapsiblePanelBackupDevice.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).BeginInit();
            this.collapsiblePanelSymbols.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).BeginInit();
            this.gbSymbols.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolDocWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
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
            // collapsiblePanelBackupDevice.PanelContainer
            // 
            resources.ApplyResources(this.collapsiblePanelBackupDevice.PanelContainer, "collapsiblePanelBackupDevice.PanelContainer");
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.gbSymbols);
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 400);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -136);
            this.splitPanel1.Controls.SetChildIndex(this.gbPrimDevSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbBackDevSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbDataBlockList, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbSymbols, 0);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.07279237F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 136);
            // 
            // pnlBase
            // 
            resources.ApplyResources(this.pnlBase, "pnlBase");
            // 
            // collapsiblePanelSymbols
            // 
            this.collapsiblePanelSymbols.AnimationFrames = 0;
            this.collapsiblePanelSymbols.AnimationInterval = 0;
            this.collapsiblePanelSymbols.IsExpanded = false;
            resources.ApplyResources(this.collapsiblePanelSymbols, "collapsiblePanelSymbols");
            this.collapsiblePanelSymbols.Name = "collapsiblePanelSymbols";
            // 
            // collapsiblePanelSymbols.PanelContainer
            // 
            this.collapsiblePanelSymbols.OwnerBoundsCache = new System.Drawing.Rectangle(13, 18, 780, 150);
            this.collapsiblePanelSymbols.PanelContainer.Controls.Add(this.userControlDrvSymbols);
            resources.ApplyResources(this.collapsiblePanelSymbols.PanelContainer, "collapsiblePanelSymbols.PanelContainer");
            this.collapsiblePanelSymbols.ShowHeaderLine = false;
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelSymbols.GetChildAt(0))).IsExpanded = false;
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelSymbols.GetChildAt(0))).AnimationInterval = 0;
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.collapsiblePanelSymbols.GetChildAt(0))).AnimationFrames = 0;
            // 
            // userControlDrvSymbols
            // 
            this.userControlDrvSymbols.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.userControlDrvSymbols, "userControlDrvSymbols");
            this.userControlDrvSymbols.Name = "userControlDrvSymbols";
            this.userControlDrvSymbols.SymbolTable = null;
            // 
            // gbSymbols
            // 
            this.gbSymbols.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbSymbols.Controls.Add(this.btnSymbolDocWindow);
            this.gbSymbols.Controls.Add(this.collapsiblePanelSymbols);
            resources.ApplyResources(this.gbSymbols, "gbSymbols");
            this.gbSymbols.Name = "gbSymbols";
            // 
            // btnSymbolDocWindow
            // 
            resources.ApplyResources(this.btnSymbolDocWindow, "btnSymbolDocWindow");
            this.btnSymbolDocWindow.Name = "btnSymbolDocWindow";
            this.btnSymbolDocWindow.Click += new System.EventHandler(this.btnSymbolDocWindow_Click);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CS7AFormDevCfg_Phys";
            this.RootElement.ApplyShapeToControl = true;

            ((System.ComponentModel.ISupportInitialize)(this.gbPrimDevSettings)).EndInit();
            this.gbPrimDevSettings.ResumeLayout(false);
            this.gbPrimDevSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBackDevSettings)).EndInit();
            this.gbBackDevSettings.ResumeLayout(false);
            this.gbBackDevSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDataBlockList)).EndInit();
            this.gbDataBlockList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
            this.gbStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelDataBlocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).EndInit();
            this.collapsiblePanelBackupDevice.PanelContainer.ResumeLayout(false);
            this.collapsiblePanelBackupDevice.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelBackupDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.collapsiblePanelSymbols.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).EndInit();
            this.gbSymbols.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolDocWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion


    }
}
