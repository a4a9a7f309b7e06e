/*
 * Keeps the device configuration form's controls and its data-block grid in step with change
 * notifications from the device model. Device_PropertyValueChanged refreshes one device control
 * for the named property, while DataBlock_NameChanged and DataBlock_PropertyValueChanged refresh
 * cells in the grid row that matches a data block. Each handler pushes the current initialization
 * flag onto ourStack, sets the flag true while it writes to controls, and pops the saved value
 * before returning, so nested calls restore the flag in reverse order. AddGeneralColumsToGridView
 * creates the grid's general columns, whose names are the same constants the handlers use to find
 * cells, so it has to run before any cell lookup by these names.
 */
using System;
using System.Collections.Generic;
using S7AClassLibrary;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using System.Drawing;

namespace Userinterface
{
    /// <summary>
    /// Common variables shared by FormDevCfg and FormTORTANORDevCfg.
    /// </summary>
    //---------------------------------------------------------------------------
    public partial class FormDevCfg_Common : BaseCfgForm
    {
        //-----------------------------------------------------------------------
        // Class constants: BLOCK COLUMN NAMES
        private const string CN_DB_NUMBER           = "BlockNumber";
        /// <summary>
        /// Column names serve as cell keys in the handlers and as column Name values in
        /// AddGeneralColumsToGridView, so changing one constant changes both sides together; the
        /// HT_ constants are header captions only.
        /// </summary>
        private const string CN_DB_ID               = "ObjectID";
        private const string CN_DB_NAME             = "BlockName";
        private const string HT_DB_NAME             = "Name";
        private const string CN_DB_DESC             = "BlockDesc";
        private const string HT_DB_DESC             = "Description";
        private const string CN_DB_ENABLED          = "BlockEnabled";
        //-----------------------------------------------------------------------
        private const string CN_DB_PRIMARY_RATE_ENAB    = "PrimRateEnab";
        /// <summary>
        /// AddGeneralColumsToGridView does not add these columns, so they have to be present in the
        /// grid before DataBlock_PropertyValueChanged indexes them for a changed rate, time, dead
        /// band or flag.
        /// </summary>
        private const string CN_DB_PRIMARY_RATE         = "PrimRate";
        private const string CN_DB_SECONDARY_RATE_ENAB  = "SecRateEnab";
        private const string CN_DB_SECONDARY_RATE       = "SecRate";
        private const string CN_DB_ACCESS_TIME_ENAB     = "AccessTimeEnab";
        private const string CN_DB_ACCESS_TIME          = "AccessTime";
        private const string CN_DB_DEAD_BAND            = "DeadBand";
        private const string CN_DB_BW_MODE              = "BlockWriteMode";
        private const string CN_DB_LATCH_DATA           = "LatchData";
        private const string CN_DB_DIS_OUTPUT           = "DisableOutputs";
        private const string CN_DB_SUPP_COMM_ALM        = "SuppressCOMMAlarms";

        //-----------------------------------------------------------------------
        protected CS7ADevice                            device;
        /// <summary>
        /// Filled by AddGeneralColumsToGridView with a single "General" group whose single row
        /// lists the six general column names in display order.
        /// </summary>
        protected ColumnGroupsViewDefinition            columnGroupsView;
        private GridViewTextBoxColumn                   gridViewTextBoxColumnBlockNumber;
        private GridViewTextBoxColumn                   gridViewTextBoxColumnBlockID;
        private GridViewTextBoxColumn                   gridViewTextBoxColumnBlockHandle;
        private GridViewTextBoxColumn                   gridViewTextBoxColumnBlockName;
        private GridViewTextBoxColumn                   gridViewTextBoxColumnBlockDescription;
        private GridViewCheckBoxColumn                  gridViewCheckBoxColumnEnabled;
        //-----------------------------------------------------------------------
        private Telerik.WinControls.UI.RadTextBox       txtDeviceName;
        /// <summary>
        /// Device-level controls that Device_PropertyValueChanged overwrites from the device
        /// object, one control per recognised property.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox       txtDeviceDesc;
        private RadCheckBox                             checkBoxEnabled;
        private RadSpinEditor                           spinEditorRetries;
        private RadTextBox                              textBoxTimeout;
        private RadTextBox                              textBoxDelay;
        //-----------------------------------------------------------------------
        protected RadGridView                           radGridViewDataBlocks;
        protected RadCheckBox                           checkBoxBackupEnabled;

        //-----------------------------------------------------------------------
        protected string                                deviceName;
        /// <summary>
        /// Holds saved initialization values; every handler pushes once on entry and pops once
        /// before returning, so the stack depth ends where it started.
        /// </summary>
        protected Stack<Object>                         ourStack;

        //-----------------------------------------------------------------------
        public override RadGridView ChildObjectListGridView
        {
            // DataBlock_NameChanged scans rows through this property, while
            // DataBlock_PropertyValueChanged reads radGridViewDataBlocks directly; both reach the
            // same grid here.
            get
            {
                return radGridViewDataBlocks;
            }
        }
        //-----------------------------------------------------------------------
        protected virtual bool Device_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // Becomes true only when the property name matches one of the seven device properties
            // handled below; any other property leaves every control untouched and returns false.
            bool returnValue = false;

            // Save the caller's flag before forcing it true, so it can be put back unchanged at
            // the end.
            ourStack.Push(this.initialization);
            this.initialization = true;

            // Store the notified object's name before GetCurrentObject is called; the branches
            // below then read their values from device.
            deviceName = e.ObjectName;

            GetCurrentObject();
       
            // Each branch compares e.Property.Name with the name GetPropertyName yields for one
            // device property; the first match wins, so at most one control changes per call.
            if (e.Property.Name == CS7AObjectBase.GetPropertyName( () => device.Name)) 
            {
                // Capture the old text before overwriting it, so the tab strip can be renamed; for
                // example, text "Dev1" and new name "Pump2" lead to UpdateNameInTabStrip("Dev1",
                // "Pump2"), while equal names skip the tab update.
                string tempDeviceName = txtDeviceName.Text;
                txtDeviceName.Text = device.Name;

                if (tempDeviceName != device.Name)
                    this.UpdateNameInTabStrip(tempDeviceName, device.Name);
                returnValue = true;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName( () => device.Description))
            {
                txtDeviceDesc.Text = device.Description;
                returnValue = true;
            }
            else if(e.Property.Name == CS7AObjectBase.GetPropertyName( () => device.EnabledNum))
            {
                // Only the value 1 checks the box; 0 or any other number leaves it unchecked.
                checkBoxEnabled.CheckState = (device.EnabledNum == 1) ? CheckState.Checked : CheckState.Unchecked;
                returnValue = true;
            }
            else if(e.Property.Name == CS7AObjectBase.GetPropertyName( () => device.BackupEnabledNum))
            {
                checkBoxBackupEnabled.CheckState = (device.BackupEnabledNum == 1) ? CheckState.Checked : CheckState.Unchecked;
                returnValue = true;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.PrimaryReplyTimeout))
            {
                // Timeout and delay are shown as the device's text values as they are, whereas
                // retries go into the spin editor's numeric Value.
                textBoxTimeout.Text = device.PrimaryReplyTimeout;
                returnValue = true;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.PrimaryRetries))
            {
                spinEditorRetries.Value = device.PrimaryRetries;
                returnValue = true;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.PrimaryDelay))
            {
                textBoxDelay.Text = device.PrimaryDelay;
                returnValue = true;
            }

            // Restore the flag saved on entry, whichever branch was taken.
            this.initialization = (bool)(ourStack.Pop());
            return returnValue;
        }
        //-----------------------------------------------------------------------
        protected bool DataBlock_NameChanged(object sender, ObjectsNameChangedEventArgs e)
        {
            ourStack.Push(this.initialization);
            this.initialization = true;

            foreach( GridViewRowInfo row in this.ChildObjectListGridView.Rows)
            {
                // The cell text is compared with the old name and the first match is renamed
                // before the loop stops, so if two rows share that name only the first one
                // changes.
                if( row.Cells[CN_DB_NAME].Value.ToString() == e.ObjectNameOld)
                {
                    row.Cells[CN_DB_NAME].Value = e.ObjectNameNew;
                    break;
                }
            }
            
            this.initialization = (bool)(ourStack.Pop());

            // Returns true whether or not a row matched the old name.
            return true;
        }
        //-----------------------------------------------------------------------
        protected bool DataBlock_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // Stays true when no row holds the data block; it turns false only when a row is found
            // but the property is none of those handled below.
            bool performedOperation = true;

            ourStack.Push(this.initialization);
            this.initialization = true;

            // The object is looked up by ID through parent and cast with as, so an object that is
            // not a CS7ADataBlock gives null here.
            CS7ADataBlock dataBlock = this.parent.GetObjectByID(e.ObjectID) as CS7ADataBlock;
            GridViewRowInfo selectedRow = null;
            foreach (GridViewRowInfo row in radGridViewDataBlocks.Rows)
            {
                // The cast to object makes this a reference comparison, so a row matches only if
                // its Tag holds this exact data block instance.
                if (row.Tag == (object)dataBlock)
                {
                    selectedRow = row;
                    break;
                }
            }

            if (selectedRow != null)
            {
                if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => dataBlock.Name))
                {
                    selectedRow.Cells[CN_DB_NAME].Value = dataBlock.Name;
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => dataBlock.Description))
                {
                    selectedRow.Cells[CN_DB_DESC].Value = dataBlock.Description;
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => dataBlock.EnabledNum))
                {
                    selectedRow.Cells[CN_DB_ENABLED].Value = dataBlock.EnabledNum;
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => dataBlock.PrimaryPollTimeAsMilliseconds))
                {
                    // Rate and access-time changes touch two cells each, the enable check box and
                    // the value, through the matching Initialize helper rather than a direct
                    // assignment.
                    InitializePrimRateCell(selectedRow.Cells[CN_DB_PRIMARY_RATE_ENAB], selectedRow.Cells[CN_DB_PRIMARY_RATE], dataBlock);
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => dataBlock.SecondaryPollTimeAsMilliseconds))
                {
                    InitializeSecRateCell(selectedRow.Cells[CN_DB_SECONDARY_RATE_ENAB], selectedRow.Cells[CN_DB_SECONDARY_RATE], dataBlock);
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => dataBlock.AccessTimeAsMilliseconds))
                {
                    InitializeAccessTimeCell(selectedRow.Cells[CN_DB_ACCESS_TIME_ENAB], selectedRow.Cells[CN_DB_ACCESS_TIME], dataBlock);
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => dataBlock.DeadBand))
                {
                    selectedRow.Cells[CN_DB_DEAD_BAND].Value = dataBlock.DeadBand;
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => dataBlock.BlockWriteModeNum))
                {
                    // Block write mode is set through its helper from the block itself instead of
                    // copying BlockWriteModeNum into the cell.
                    InitializeBlockWriteModeCell(selectedRow.Cells[CN_DB_BW_MODE], dataBlock);
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => dataBlock.LatchDataNum))
                {
                    // These check box cells take a bool: the stored number 1 becomes true and any
                    // other value false.
                    selectedRow.Cells[CN_DB_LATCH_DATA].Value = (dataBlock.LatchDataNum == 1) ? true : false;
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => dataBlock.OutputDisabledNum))
                {
                    selectedRow.Cells[CN_DB_DIS_OUTPUT].Value = (dataBlock.OutputDisabledNum == 1) ? true : false;
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => dataBlock.CommAlarmingNum))
                {
                    selectedRow.Cells[CN_DB_SUPP_COMM_ALM].Value = (dataBlock.CommAlarmingNum == 1) ? true : false;
                }
                else
                {
                    performedOperation = false;
                }
            }

            this.initialization = (bool)(ourStack.Pop());

            return performedOperation;
        }
        //-----------------------------------------------------------------------
        protected void AddGeneralColumsToGridView()
        {
            // Block index
            this.gridViewTextBoxColumnBlockNumber = new GridViewTextBoxColumn();
            // Read-only integer column, centred, showing the block's number.
            this.gridViewTextBoxColumnBlockNumber.HeaderText = "#";
            this.gridViewTextBoxColumnBlockNumber.Name = CN_DB_NUMBER;
            this.gridViewTextBoxColumnBlockNumber.Width = 40;
            this.gridViewTextBoxColumnBlockNumber.TextAlignment = ContentAlignment.MiddleCenter;
            this.gridViewTextBoxColumnBlockNumber.ReadOnly = true;
            this.gridViewTextBoxColumnBlockNumber.DataType = typeof(int);
            //-------------------------------------------------------------------
            this.gridViewTextBoxColumnBlockID = new GridViewTextBoxColumn();
            // Hidden column that holds the block's object ID.
            this.gridViewTextBoxColumnBlockID.Name = CN_DB_ID;
            this.gridViewTextBoxColumnBlockID.IsVisible = false;
            //-------------------------------------------------------------------
            this.gridViewTextBoxColumnBlockHandle = new GridViewTextBoxColumn();
            // Hidden read-only column named by the literal "Handle" instead of a constant, so the
            // group code below has to use the same literal.
            this.gridViewTextBoxColumnBlockHandle.HeaderText = "Handle";
            this.gridViewTextBoxColumnBlockHandle.Name = "Handle";
            this.gridViewTextBoxColumnBlockHandle.Width = 40;
            this.gridViewTextBoxColumnBlockHandle.TextAlignment = ContentAlignment.MiddleRight;
            this.gridViewTextBoxColumnBlockHandle.ReadOnly = true;
            this.gridViewTextBoxColumnBlockHandle.DataType = typeof(int);
            this.gridViewTextBoxColumnBlockHandle.IsVisible = false;
            //-------------------------------------------------------------------
            this.gridViewTextBoxColumnBlockName = new GridViewTextBoxColumn();
            this.gridViewTextBoxColumnBlockName.HeaderText = HT_DB_NAME;
            this.gridViewTextBoxColumnBlockName.Name = CN_DB_NAME;
            this.gridViewTextBoxColumnBlockName.Width = 80;
            // Limits typed names to the driver's maximum data-block name length.
            this.gridViewTextBoxColumnBlockName.MaxLength = CS7ADrv.CONST_MAX_NAME_LEN_DATABLOCK;
            //-------------------------------------------------------------------
            this.gridViewTextBoxColumnBlockDescription = new GridViewTextBoxColumn();
            this.gridViewTextBoxColumnBlockDescription.HeaderText = HT_DB_DESC;
            this.gridViewTextBoxColumnBlockDescription.Name = CN_DB_DESC;
            this.gridViewTextBoxColumnBlockDescription.Width = 180;
            // Limits typed descriptions to the driver's maximum description length.
            this.gridViewTextBoxColumnBlockDescription.MaxLength = CS7ADrv.CONST_MAX_OBJECT_TEXT_LEN_DESC;
            //-------------------------------------------------------------------
            this.gridViewCheckBoxColumnEnabled = new GridViewCheckBoxColumn();
            this.gridViewCheckBoxColumnEnabled.HeaderText = "Enab.";
            this.gridViewCheckBoxColumnEnabled.Name = CN_DB_ENABLED;
            this.gridViewCheckBoxColumnEnabled.Width = 40;
            //-------------------------------------------------------------------
            this.radGridViewDataBlocks.MasterTemplate.Columns.AddRange(
                this.gridViewTextBoxColumnBlockNumber, this.gridViewTextBoxColumnBlockID,this.gridViewTextBoxColumnBlockHandle,
                this.gridViewTextBoxColumnBlockName, this.gridViewTextBoxColumnBlockDescription, this.gridViewCheckBoxColumnEnabled);
            //-------------------------------------------------------------------
            this.columnGroupsView = new ColumnGroupsViewDefinition();
            this.columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("General"));
            // Group 0 gets a single row, and all six names go into row 0, so the general columns
            // appear side by side under one header.
            this.columnGroupsView.ColumnGroups[0].Rows.Add(new GridViewColumnGroupRow());
            this.columnGroupsView.ColumnGroups[0].Rows[0].ColumnNames.Add(this.radGridViewDataBlocks.Columns[CN_DB_NUMBER].Name);
            this.columnGroupsView.ColumnGroups[0].Rows[0].ColumnNames.Add(this.radGridViewDataBlocks.Columns[CN_DB_ID].Name);
            this.columnGroupsView.ColumnGroups[0].Rows[0].ColumnNames.Add(this.radGridViewDataBlocks.Columns["Handle"].Name);
            this.columnGroupsView.ColumnGroups[0].Rows[0].ColumnNames.Add(this.radGridViewDataBlocks.Columns[CN_DB_NAME].Name);
            this.columnGroupsView.ColumnGroups[0].Rows[0].ColumnNames.Add(this.radGridViewDataBlocks.Columns[CN_DB_DESC].Name);
            this.columnGroupsView.ColumnGroups[0].Rows[0].ColumnNames.Add(this.radGridViewDataBlocks.Columns[CN_DB_ENABLED].Name);
        }

    } //End class FormDevCfg_Common
}
