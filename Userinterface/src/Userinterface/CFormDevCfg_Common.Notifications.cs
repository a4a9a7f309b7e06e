/*
 * Keeps the common device configuration form in step with property and name changes reported for a
 * device and its data blocks, and builds the general columns of the data block grid. Each
 * notification handler pushes the current initialization flag onto ourStack, sets the flag to true
 * while it writes into controls or grid cells, and pops the saved value back before returning.
 * Because the flag is restored rather than cleared, a handler that runs while the flag is already
 * true leaves it true. The device handler refreshes text boxes, check boxes and a spin editor. The
 * data block handlers locate one grid row, by name text or by row Tag, and update its cells. Each
 * handler's boolean result reports whether the property was one the form displays.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq.Expressions;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using S7AClassLibrary;


namespace Userinterface
{
    public partial class CFormDevCfg_Common : CBaseCfgForm
    {
        #region Notification Handling
        /// <summary>
        /// Receiving notification of the property value change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        protected virtual bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // Stays false when the changed property matches none of the branches below, so the
            // caller learns that nothing on this form was refreshed.
            bool valueChanged = false;

            // The saved flag is popped back at the end of the method; the push and the pop must
            // stay paired on every path so the stack does not grow or lose entries.
            this.ourStack.Push(this.initialization);
            this.initialization = true;

            // deviceName is set from the event before GetCurrentObject runs, and every branch
            // below reads the new value from this.device rather than from the event arguments.
            this.deviceName = e.ObjectName;
            GetCurrentObject();

            // GetPropertyName turns the lambda into the property's name, so each branch is an
            // exact string match against e.Property.Name and the first match wins.
            if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => this.device.Name))
            {
                //Special Case - update tab label
                string saveDeviceName = this.txtDeviceName.Text;
                // The old box text is saved first so the tab strip can be given both names; for
                // example, renaming "PLC1" to "PLC2" calls UpdateNameInTabStrip("PLC1", "PLC2"),
                // while a repeated notice with an unchanged name only rewrites the text box.
                this.txtDeviceName.Text = (device as CS7AObjectBase).Name;

                if (saveDeviceName != (device as CS7AObjectBase).Name)
                {
                    this.UpdateNameInTabStrip(saveDeviceName, (device as CS7AObjectBase).Name);
                }

                valueChanged = true;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => this.device.Description))
            {
                // Device Description
                this.txtDeviceDesc.Text = this.device.Description;
                valueChanged = true;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<short>(() => this.device.EnabledNum))
            {
                // Only the value 1 checks the box; 0 or any other number, such as 2, leaves it
                // unchecked.
                this.cbEnabled.CheckState = (this.device.EnabledNum == 1 ? CheckState.Checked : CheckState.Unchecked);
                valueChanged = true;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<short>(() => this.device.BackupEnabledNum))
            {
                // Same mapping as for EnabledNum: 1 gives Checked, and every other value gives
                // Unchecked.
                this.cbBackupEnabled.CheckState = (this.device.BackupEnabledNum == 1 ? CheckState.Checked : CheckState.Unchecked);
                valueChanged = true;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => this.device.PrimaryReplyTimeout))
            {
                // Timeout
                this.txtTimeout.Text = this.device.PrimaryReplyTimeout;
                valueChanged = true;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<int>(() => this.device.PrimaryRetries))
            {
                // Retries
                this.spinEditorRetries.Value = this.device.PrimaryRetries;
                valueChanged = true;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => this.device.PrimaryDelay))
            {
                // Delay After Connect
                this.txtDelay.Text = this.device.PrimaryDelay;
                valueChanged = true;
            }

            // Restores whatever the flag was on entry, which may still be true if an outer handler
            // had already set it.
            this.initialization = (bool)this.ourStack.Pop();
            return valueChanged;
        }

        /// <summary>
        /// Renames the data block row in ChildObjectListGridView whose name cell text equals the
        /// old name. The loop stops at the first match, so only one row changes even if several
        /// share that name. The method returns true whether or not a row was found.
        /// </summary>
        protected bool DataBlock_NameChanged(object sender, CObjectsNameChangedEventArgs e)
        {
            this.ourStack.Push(this.initialization);
            this.initialization = true;

            //# Determine which row contains the data block.
            foreach (GridViewRowInfo row in ChildObjectListGridView.Rows)
            {
                // The comparison is on the cell value's text, so the match is exact and case
                // sensitive.
                if (row.Cells[CN_DB_NAME].Value.ToString() == e.ObjectNameOld)
                {
                    row.Cells[CN_DB_NAME].Value = e.ObjectNameNew;
                    break;
                }
            }

            this.initialization = (bool)this.ourStack.Pop();
            return true;
        }

        /// <summary>
        /// Searches gridViewDataBlocks, not the grid used for renames, and identifies the row by
        /// the data block object itself rather than by its name.
        /// </summary>
        protected bool DataBlock_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // Starts true and becomes false only when the row is found but the property is not one
            // of those handled below; if no row holds the block, the result is still true.
            bool handled = true;

            this.ourStack.Push(this.initialization);
            this.initialization = true;

            // The as-cast yields null for any object that is not a CS7ADataBlock.
            CS7ADataBlock dataBlock = CFormMain.GetObjectByIDStatic(e.ObjectID) as CS7ADataBlock;

            //# Find the row belonging to the Data Block
            GridViewRowInfo rowToChange = null;
            foreach (GridViewRowInfo row in gridViewDataBlocks.Rows)
            {
                // Reference comparison: a row matches only if its Tag holds this same data block
                // instance.
                if (row.Tag == dataBlock)
                {
                    rowToChange = row;
                    break;
                }
            }

            if (rowToChange != null)
            {
                if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => dataBlock.Name))
                {
                    rowToChange.Cells[CN_DB_NAME].Value = dataBlock.Name;
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => dataBlock.Description))
                {
                    rowToChange.Cells[CN_DB_DESC].Value = dataBlock.Description;
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName<short>(() => dataBlock.EnabledNum))
                {
                    rowToChange.Cells[CN_DB_ENABLED].Value = dataBlock.EnabledNum;
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName<bool>(() => dataBlock.PrimaryPollTimeDisabled))
                {
                    // The disabled flag and the millisecond value share one initializer, which
                    // receives both the enable cell and the rate cell, so a change to either
                    // refreshes the pair together.
                    InitializePrimRateCell(rowToChange.Cells[CN_DB_PRIMARY_RATE_ENAB], rowToChange.Cells[CN_DB_PRIMARY_RATE], dataBlock);
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName<UInt32>(() => dataBlock.PrimaryPollTimeAsMilliseconds))
                {
                    // Same refresh as for the disabled flag.
                    InitializePrimRateCell(rowToChange.Cells[CN_DB_PRIMARY_RATE_ENAB], rowToChange.Cells[CN_DB_PRIMARY_RATE], dataBlock);
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName<bool>(() => dataBlock.SecondaryPollTimeDisabled))
                {
                    InitializeSecRateCell(rowToChange.Cells[CN_DB_SECONDARY_RATE_ENAB], rowToChange.Cells[CN_DB_SECONDARY_RATE], dataBlock);
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName<UInt32>(() => dataBlock.SecondaryPollTimeAsMilliseconds))
                {
                    // Same refresh as for SecondaryPollTimeDisabled.
                    InitializeSecRateCell(rowToChange.Cells[CN_DB_SECONDARY_RATE_ENAB], rowToChange.Cells[CN_DB_SECONDARY_RATE], dataBlock);
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName<bool>(() => dataBlock.AccessTimeDisabled))
                {
                    InitializeAccessTimeCell(rowToChange.Cells[CN_DB_ACCESS_TIME_ENAB], rowToChange.Cells[CN_DB_ACCESS_TIME], dataBlock);
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName<UInt32>(() => dataBlock.AccessTimeAsMilliseconds))
                {
                    // Same refresh as for AccessTimeDisabled.
                    InitializeAccessTimeCell(rowToChange.Cells[CN_DB_ACCESS_TIME_ENAB], rowToChange.Cells[CN_DB_ACCESS_TIME], dataBlock);
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName<float>(() => dataBlock.DeadBand))
                {
                    rowToChange.Cells[CN_DB_DEAD_BAND].Value = dataBlock.DeadBand;
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName<CS7ADataBlock.EBlockWriteModeNum_t>(() => dataBlock.BlockWriteModeNum))
                {
                    // The cell is filled by InitializeBlockWriteModeCell from the block's
                    // EBlockWriteModeNum_t value rather than by a plain value copy.
                    InitializeBlockWriteModeCell(rowToChange.Cells[CN_DB_BW_MODE], dataBlock);
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName<short>(() => dataBlock.LatchDataNum))
                {
                    // The grid holds a bool here while the block stores a short: 1 becomes true,
                    // and 0 or any other value becomes false.
                    rowToChange.Cells[CN_DB_LATCH_DATA].Value = dataBlock.LatchDataNum == 1 ? true : false;
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName<short>(() => dataBlock.OutputDisabledNum))
                {
                    rowToChange.Cells[CN_DB_DIS_OUTPUT].Value = dataBlock.OutputDisabledNum == 1 ? true : false;
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName<short>(() => dataBlock.CommAlarmingNum))
                {
                    rowToChange.Cells[CN_DB_SUPP_COMM_ALM].Value = dataBlock.CommAlarmingNum == 1 ? true : false;
                }
                else
                {
                    // Reached only for a matched row; unlisted properties leave the row untouched.
                    handled = false;
                }
            }

            this.initialization = (bool)this.ourStack.Pop();
            return handled;
        }
        #endregion

        /// <summary>
        /// Creates six columns, adds them to the master template in a fixed order, and then lists
        /// all six names in a single row of one column group titled "General". The grouping step
        /// looks columns up by name in the grid, so it must follow the AddRange call.
        /// </summary>
        protected void AddGeneralColumsToGridView()
        {
            //Hide leftmost row-cell. Used to be main row indicators (<>*), but not needed with just a single expansion level
            this.gridViewDataBlocks.ShowRowHeaderColumn = false;

            //# Add to column collection: Number
            this.gridViewTextBoxColumnBlockNumber = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.gridViewTextBoxColumnBlockNumber.HeaderText = Userinterface.Properties.Strings.Number_HeaderText;
            this.gridViewTextBoxColumnBlockNumber.Name = CN_DB_NUMBER;
            // Widths here are fixed pixel values: 40 for the number, handle and enabled columns,
            // 80 for the name and 180 for the description.
            this.gridViewTextBoxColumnBlockNumber.Width = 40;
            this.gridViewTextBoxColumnBlockNumber.TextAlignment = ContentAlignment.MiddleCenter;
            this.gridViewTextBoxColumnBlockNumber.ReadOnly = true;
            // With DataType set to int, the number column sorts and compares numerically, so 10
            // comes after 9.
            this.gridViewTextBoxColumnBlockNumber.DataType = typeof(int);

            //# Add to column collection: Record Instance Identifier
            this.gridViewTextBoxColumnBlockID = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.gridViewTextBoxColumnBlockID.Name = CN_DB_ID;
            // Hidden, with no header text, width or data type set.
            this.gridViewTextBoxColumnBlockID.IsVisible = false;       //Not surfaced to UI

            //# Add to column collection: CS7A Object Hndl
            this.gridViewTextBoxColumnBlockHandle = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.gridViewTextBoxColumnBlockHandle.HeaderText = Userinterface.Properties.Strings.Handle_HeaderText;
            this.gridViewTextBoxColumnBlockHandle.Name = CN_DB_HANDLE;
            this.gridViewTextBoxColumnBlockHandle.Width = 40;
            this.gridViewTextBoxColumnBlockHandle.TextAlignment = ContentAlignment.MiddleRight;
            this.gridViewTextBoxColumnBlockHandle.ReadOnly = true;
            this.gridViewTextBoxColumnBlockHandle.DataType = typeof(int);
            // Hidden like the ID column, yet it still gets a header, width and int type, so it is
            // ready if made visible.
            this.gridViewTextBoxColumnBlockHandle.IsVisible = false;  // Don't show it in the UI

            //# Add to column collection: Name
            this.gridViewTextBoxColumnBlockName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.gridViewTextBoxColumnBlockName.HeaderText = Userinterface.Properties.Strings.BlockName_HeaderText;
            this.gridViewTextBoxColumnBlockName.Name = CN_DB_NAME;
            this.gridViewTextBoxColumnBlockName.Width = 80;
            // Caps typed names at the driver's data block name length, so an edit in the grid
            // cannot exceed what the driver accepts.
            this.gridViewTextBoxColumnBlockName.MaxLength = S7AClassLibrary.CS7ADrv.CONST_MAX_NAME_LEN_DATABLOCK;

            //# Add to column collection: Description
            this.gridViewTextBoxColumnBlockDescription = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.gridViewTextBoxColumnBlockDescription.HeaderText = Userinterface.Properties.Strings.BlockDesc_HeaderText;
            this.gridViewTextBoxColumnBlockDescription.Name = CN_DB_DESC;
            this.gridViewTextBoxColumnBlockDescription.Width = 180;
            // The description is limited to the driver's object description length.
            this.gridViewTextBoxColumnBlockDescription.MaxLength = S7AClassLibrary.CS7ADrv.CONST_MAX_OBJECT_TEXT_LEN_DESC;

            //# Add to column collection: Enabled
            this.gridViewCheckBoxColumnEnabled = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            this.gridViewCheckBoxColumnEnabled.HeaderText = Userinterface.Properties.Strings.BlockEnabled_HeaderText;
            this.gridViewCheckBoxColumnEnabled.Name = CN_DB_ENABLED;
            // A check box column; the property handler writes the block's EnabledNum short into
            // this column.
            this.gridViewCheckBoxColumnEnabled.Width = 40;

            //# Add defined columns to master template
            this.gridViewDataBlocks.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[]
            {
                this.gridViewTextBoxColumnBlockNumber,
                this.gridViewTextBoxColumnBlockID,
                this.gridViewTextBoxColumnBlockHandle,
                this.gridViewTextBoxColumnBlockName,
                this.gridViewTextBoxColumnBlockDescription,
                this.gridViewCheckBoxColumnEnabled
            });

            //# Add column groupings
            this.columnGroupsView = new Telerik.WinControls.UI.ColumnGroupsViewDefinition();
            // The hidden ID and handle columns are also named in this group, alongside the visible
            // ones.
            this.columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("General"));
            this.columnGroupsView.ColumnGroups[0].Rows.Add(new GridViewColumnGroupRow());
            // Reading Columns[...].Name depends on the AddRange above having added the column; a
            // name absent from the collection would fail here.
            this.columnGroupsView.ColumnGroups[0].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_NUMBER].Name);
            this.columnGroupsView.ColumnGroups[0].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_ID].Name);
            this.columnGroupsView.ColumnGroups[0].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_HANDLE].Name);
            this.columnGroupsView.ColumnGroups[0].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_NAME].Name);
            this.columnGroupsView.ColumnGroups[0].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_DESC].Name);
            this.columnGroupsView.ColumnGroups[0].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_ENABLED].Name);
        }
    }
}
