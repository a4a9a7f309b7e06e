/*
 * Handles the data block grid and the device-level controls of the common device configuration
 * form. Grid edits go through ValueChanging. It finds the edited column from the editor or cell
 * that raised the event, reloads the current row's data block by its DrvObjectID and validates the
 * new value against it, cancelling the edit when validation fails. CellFormatting then grays cells
 * that are read-only or whose timing value has been blanked. Sorting the grid sends the displayed
 * order to the device, and only if the device accepts it are the grid rows moved to match. The
 * shared initialization flag makes the change handlers skip writes while the form fills its own
 * controls.
 */
using ICSErrorLogger;
using EvraBex;
using S7AClassLibrary;
using Userinterface.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Userinterface
{
    public partial class CFormDevCfg_Common : CBaseCfgForm
    {
        #region GridView routines
        /******************************************************************************************/
        protected virtual void gridViewDataBlocks_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Any exception while styling a cell is written to the log viewer and swallowed, so
            // the grid keeps painting.
            try
            {
                // Styling is chosen per column. Read-only columns, and the three time columns when
                // their value is null, get a flat WhiteSmoke fill in rows that are not current.
                GridViewDataColumn col = e.CellElement.ColumnInfo as GridViewDataColumn;
                if (!e.CellElement.RowElement.IsCurrent)     // when not current cell
                {
                    if (col.ReadOnly)                           /* Grid cell that are read only, gray them out */
                    {
                        // NumberOfColors = 1 with DrawFill on makes the element paint BackColor as
                        // one solid fill instead of its theme fill.
                        Color cellColor = Color.WhiteSmoke;
                        e.CellElement.BackColor = cellColor;
                        e.CellElement.NumberOfColors = 1;
                        e.CellElement.DrawFill = true;
                    }
                    else switch (col.Name)
                        {
                            case CN_DB_PRIMARY_RATE:                        // Make blank if it is disabled 
                            case CN_DB_SECONDARY_RATE:
                            case CN_DB_ACCESS_TIME:
                                // ValueChanging stores null in these cells when the matching
                                // enable checkbox is cleared, so a null value here means that
                                // timing is switched off.
                                if (e.CellElement.Value == null)    // Disabled, gray it out
                                {
                                    Color cellColor = Color.WhiteSmoke;
                                    e.CellElement.BackColor = cellColor;
                                    e.CellElement.NumberOfColors = 1;
                                    e.CellElement.DrawFill = true;
                                    break;
                                }
                                // Telerik reuses cell elements while scrolling, so a fill set
                                // locally for another cell must be cleared here or it would also
                                // appear on an enabled cell.
                                e.CellElement.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
                                e.CellElement.ResetValue(LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local);
                                e.CellElement.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
                                break;
                            default:
                                break;
                        }
                }
                else
                {
                    // The current row always returns to the theme colours, so the gray fill does
                    // not cover the selection highlight.
                    e.CellElement.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
                    e.CellElement.ResetValue(LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local);
                    e.CellElement.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        // Issue when directly setting property via gridView.Rows[xx].Cells[yy].Value (DATA BINDING ISSUE?)
        protected virtual void gridViewDataBlocks_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // The grid raises this before it commits the value; setting e.Cancel keeps the old
            // cell value.
            try
            {
                string columnName = String.Empty;
                RadCheckBoxEditor checkbox = null;
                GridSpinEditor spinEditor = null;

                // Get the Column name of the parameter to change
                if (!initialization)
                {
                    // The column name comes from whichever sender type matches. If none matches,
                    // columnName stays empty and the switch below matches no case.
                    if (sender is RadTextBoxEditor editor)      // when sender is edtor
                    {
                        GridDataCellElement cell = editor.OwnerElement as GridDataCellElement;
                        columnName = cell.ColumnInfo.Name;
                    }

                    if (sender is GridViewCellInfo)                 // when sender is cell
                    {
                        GridViewCellInfo item = sender as GridViewCellInfo;
                        columnName = item.ColumnInfo.Name;
                    }

                    if (sender is RadCheckBoxEditor)                // For CheckBoxes in grid
                    {
                        checkbox = sender as RadCheckBoxEditor;
                        GridCheckBoxCellElement cell = checkbox.OwnerElement as GridCheckBoxCellElement;
                        columnName = cell.ColumnInfo.Name;
                    }
                    else if (sender is RadDropDownListEditor)       // For DropDownList in grid
                    {
                        RadDropDownListEditor dropdown = sender as RadDropDownListEditor;
                        GridComboBoxCellElement cell = dropdown.OwnerElement as GridComboBoxCellElement;
                        columnName = cell.ColumnInfo.Name;
                    }
                    else if (sender is GridSpinEditor)              // For changing of spinner in grid
                    {
                        spinEditor = sender as GridSpinEditor;
                        GridDataCellElement cell = spinEditor.OwnerElement as GridDataCellElement;
                        columnName = cell.ColumnInfo.Name;
                    }

                    // Set the device property with new value
                    if (gridViewDataBlocks.CurrentRow != null)
                    {
                        // The Tag holds the row's data block. It is looked up again through
                        // CFormMain by its DrvObjectID, so validation runs against the object
                        // returned for that ID. A null result is logged below.
                        CS7ADataBlock db = this.gridViewDataBlocks.CurrentRow.Tag as CS7ADataBlock;
                        db = (CS7ADataBlock)CFormMain.GetObjectByIDStatic(db.DrvObjectID);
                        if (db != null)
                        {
                            switch (columnName)
                            {
                                case CN_DB_ENABLED:
                                    {
                                        // The checkbox's bool is turned into the short EnabledNum:
                                        // true gives 1, false gives 0.
                                        if (!db.ValidatePropertyValue(true, () => db.EnabledNum, (Convert.ToBoolean(e.NewValue) ? (short)1 : (short)0)))
                                        {
                                            // With exactly one failing property, the driver's own
                                            // message for that property is shown; with none or
                                            // several, a generic enable-state error is shown.
                                            if(db.PropertiesWithErrors.Count == 1)
                                            {
                                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(db.PropertiesWithErrors[0]);
                                                RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                                            }
                                            else
                                            {
                                                RadMessageBox.Show(this, Strings.SetDataBlockEnableStateFailed_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                            }
                                            e.Cancel = true;
                                        }
                                        // As there will not be a buffer refresh for grid, we update the state of the B_S face
                                        else
                                        {
                                            OnObjectEnableStateChanged(db.Name, db.EnabledNum);
                                        }
                                        break;
                                    }
                                case CN_DB_PRIMARY_RATE:
                                    {
                                        // A null value means the rate is switched off (see the
                                        // enable case below), so there is nothing to validate.
                                        if (e.NewValue != null)
                                        {
                                            // The cell holds seconds and the driver property holds
                                            // milliseconds. The decimal is scaled before the cast
                                            // truncates it, so 2.5 s gives 2500 ms and 0.0015 s
                                            // gives 1 ms.
                                            if (!db.ValidatePropertyValue(true, () => db.PrimaryPollTimeAsMilliseconds, (uint)(Convert.ToDecimal(e.NewValue) * 1000)))
                                            {
                                                e.Cancel = true;
                                            }
                                            else
                                            {
                                                db.SetPropertyValue(() => db.PrimaryPollTimeAsMilliseconds, db.PrimaryPollTimeAsMilliseconds);
                                            }
                                        }
                                        break;
                                    }
                                case CN_DB_PRIMARY_RATE_ENAB:
                                    {
                                        // The column shows "enabled" while the driver stores
                                        // "disabled", so the value is inverted: a checked box
                                        // gives Disable = false.
                                        bool Disable = !Convert.ToBoolean(e.NewValue);
                                        if (!db.ValidatePropertyValue(true, () => db.PrimaryPollTimeDisabled, Disable))
                                        {
                                            e.Cancel = true;
                                        }
                                        else
                                        {
                                            // Re-enabling restores the stored rate in seconds and
                                            // makes the cell editable; disabling blanks the cell
                                            // and locks it. CellFormatting grays the cell because
                                            // its value is null, and InvalidateRow makes the row
                                            // repaint right away.
                                            if (!Disable)
                                            {
                                                gridViewDataBlocks.CurrentRow.Cells[CN_DB_PRIMARY_RATE].Value = db.PrimaryPollTimeInSeconds;
                                                gridViewDataBlocks.CurrentRow.Cells[CN_DB_PRIMARY_RATE].ReadOnly = false;
                                            }
                                            else
                                            {
                                                gridViewDataBlocks.CurrentRow.Cells[CN_DB_PRIMARY_RATE].Value = null;
                                                gridViewDataBlocks.CurrentRow.Cells[CN_DB_PRIMARY_RATE].ReadOnly = true;
                                            }
                                            gridViewDataBlocks.CurrentRow.InvalidateRow();

                                            db.SetPropertyValue(() => db.PrimaryPollTimeAsMilliseconds, db.PrimaryPollTimeAsMilliseconds);
                                        }
                                        break;
                                    }
                                // The secondary rate uses the same seconds-to-milliseconds scaling
                                // and null skip as the primary rate.
                                case CN_DB_SECONDARY_RATE:
                                    {
                                        if (e.NewValue != null)
                                        {
                                            if (!db.ValidatePropertyValue(true, () => db.SecondaryPollTimeAsMilliseconds, (uint)(Convert.ToDecimal(e.NewValue) * 1000)))
                                            {
                                                e.Cancel = true;
                                            }
                                            else
                                            {
                                                db.SetPropertyValue(() => db.SecondaryPollTimeAsMilliseconds, db.SecondaryPollTimeAsMilliseconds);
                                            }
                                        }
                                        break;
                                    }
                                // Mirrors the primary-rate enable case, but for the secondary rate
                                // cell.
                                case CN_DB_SECONDARY_RATE_ENAB:
                                    {
                                        bool Disable = !Convert.ToBoolean(e.NewValue);
                                        if (!db.ValidatePropertyValue(true, () => db.SecondaryPollTimeDisabled, Disable))
                                        {
                                            e.Cancel = true;
                                        }
                                        else
                                        {
                                            if (!Disable)
                                            {
                                                gridViewDataBlocks.CurrentRow.Cells[CN_DB_SECONDARY_RATE].Value = db.SecondaryPollTimeInSeconds;
                                                gridViewDataBlocks.CurrentRow.Cells[CN_DB_SECONDARY_RATE].ReadOnly = false;
                                            }
                                            else
                                            {
                                                gridViewDataBlocks.CurrentRow.Cells[CN_DB_SECONDARY_RATE].Value = null;
                                                gridViewDataBlocks.CurrentRow.Cells[CN_DB_SECONDARY_RATE].ReadOnly = true;
                                            }
                                            gridViewDataBlocks.CurrentRow.InvalidateRow();

                                            db.SetPropertyValue(() => db.SecondaryPollTimeAsMilliseconds, db.SecondaryPollTimeAsMilliseconds);
                                        }
                                        break;
                                    }
                                case CN_DB_ACCESS_TIME:
                                    {
                                        if (e.NewValue != null)
                                        {
                                            // Here the value becomes a whole uint before scaling,
                                            // so fractions are lost. For a fractional number,
                                            // Convert.ToUInt32 rounds to nearest with ties to
                                            // even: 2.5 gives 2 and then 2000 ms, while 3.5 gives
                                            // 4 and then 4000 ms.
                                            if (!db.ValidatePropertyValue(true, () => db.AccessTimeAsMilliseconds, (Convert.ToUInt32(e.NewValue) * 1000)))
                                            {
                                                e.Cancel = true;
                                            }
                                            else
                                            {
                                                db.SetPropertyValue(() => db.AccessTimeAsMilliseconds, db.AccessTimeAsMilliseconds);
                                            }
                                        }
                                        break;
                                    }
                                // Same enable pattern for the access time cell. After success it
                                // writes back AccessTimeDisabled rather than the millisecond
                                // value.
                                case CN_DB_ACCESS_TIME_ENAB:
                                    {
                                        bool Disable = !Convert.ToBoolean(e.NewValue);
                                        if (!db.ValidatePropertyValue(true, () => db.AccessTimeDisabled, Disable))
                                        {
                                            e.Cancel = true;
                                        }
                                        else
                                        {
                                            if (!Disable)
                                            {
                                                gridViewDataBlocks.CurrentRow.Cells[CN_DB_ACCESS_TIME].Value = db.AccessTimeInSeconds;
                                                gridViewDataBlocks.CurrentRow.Cells[CN_DB_ACCESS_TIME].ReadOnly = false;
                                            }
                                            else
                                            {
                                                gridViewDataBlocks.CurrentRow.Cells[CN_DB_ACCESS_TIME].Value = null;
                                                gridViewDataBlocks.CurrentRow.Cells[CN_DB_ACCESS_TIME].ReadOnly = true;
                                            }
                                            gridViewDataBlocks.CurrentRow.InvalidateRow();

                                            db.SetPropertyValue(() => db.AccessTimeDisabled, db.AccessTimeDisabled);
                                        }
                                        break;
                                    }
                                case CN_DB_LATCH_DATA:
                                    {
                                        // The three flag columns convert the new cell value to
                                        // short and only validate it. A failure shows a message
                                        // for that column and cancels the edit.
                                        if (!db.ValidatePropertyValue(true, () => db.LatchDataNum, Convert.ToInt16(e.NewValue)))
                                        {
                                            RadMessageBox.Show(this, Strings.CannotSetLatchDataFlag_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                            e.Cancel = true;
                                        }
                                        break;
                                    }
                                case CN_DB_DIS_OUTPUT:
                                    {
                                        if (!db.ValidatePropertyValue(true, () => db.OutputDisabledNum, Convert.ToInt16(e.NewValue)))
                                        {
                                            RadMessageBox.Show(this, Strings.CannotSetDisableOutputFlag_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                            e.Cancel = true;
                                        }
                                        break;
                                    }
                                case CN_DB_SUPP_COMM_ALM:
                                    {
                                        if (!db.ValidatePropertyValue(true, () => db.CommAlarmingNum, Convert.ToInt16(e.NewValue)))
                                        {
                                            RadMessageBox.Show(this, Strings.CannotSetDisableCOMMAlarmsFlag_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                            e.Cancel = true;
                                        }
                                        break;
                                    }
                            }
                        }
                        else
                        {
                            // Reached when CFormMain returns no object for the row's ID. The
                            // failure is logged and the edit is not cancelled.
                            CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                                CErrorLogger.GetGenericError(false) + Strings.DataBlockObjInvalid_Error, null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a current row whose Tag is not a data block, is logged
                // here and the edit is not cancelled.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        /// <summary>
        /// Runs when the grid's sort changes, and pushes the displayed order of data blocks to the
        /// device.
        /// </summary>
        protected virtual void gridViewDataBlocks_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            GridViewTemplate template = e.GridViewTemplate;
            if (template != null)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.INFORMATION, Userinterface.Properties.Strings.ResortDataBlockList);

                // ChildRows is the order the grid now shows, while Rows is the underlying order.
                // The names are gathered in the shown order.
                string[] dataBlockNames = new string[template.Rows.Count];
                int index = 0;

                // Relocate the Tag in the RadGridViewRowInfo (or rebuilt list)
                if (template.Rows.Count == template.ChildRows.Count)
                {
                    // The two counts match only when the view shows every row. Otherwise the name
                    // list would be incomplete, so the sort request is refused with a message.
                    foreach (GridViewRowInfo childRow in template.ChildRows)
                    {
                        dataBlockNames[index++] = (childRow.Tag as CS7AObjectBase).Name;
                    }
                    // The device must accept the new order first. Only then are listeners told and
                    // the grid rows moved.
                    if (device.SortDataBlocks(dataBlockNames))
                    {
                        // A new list is built from the array, so listeners get their own copy of
                        // the names.
                        OnChildListOrderChanged(device.Name, new List<string>(dataBlockNames));
                        // Rows is reordered to match the view: each ChildRows[i] is found in Rows
                        // and moved to slot i. Example: with Rows A,B,C and view C,A,B, step i=0
                        // moves C from 2 to 0, giving C,A,B; steps i=1 and i=2 already match.
                        for (int i = 0; i < template.ChildRows.Count; i++)
                        {
                            GridViewRowInfo gridViewRowInfo = template.ChildRows[i];
                            int moveIndex = -1;
                            for (int j = 0; j < template.Rows.Count; j++)
                            {
                                if (template.Rows[j] == template.ChildRows[i])
                                {
                                    moveIndex = j;
                                    break;
                                }
                            }
                            template.Rows.Move(moveIndex, i);
                        }
                    }
                    else
                    {
                        // The device's Last_COM_HResult is formatted into the failure message.
                        DialogResult dr = RadMessageBox.Show(this, string.Format(Userinterface.Properties.Strings.SendSortReqFailed_Error,device.Last_COM_HResult), "", 
                            MessageBoxButtons.OK, RadMessageIcon.Error);
                    }
                }
                else
                {
                    DialogResult dr = RadMessageBox.Show(this, Userinterface.Properties.Strings.UnableSendSortReq_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                }

            }
        }

        protected virtual void gridViewDataBlocks_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            // Delegates to the shared child-list context menu handler.
            ChildObjectGridView_ContextMenuOpening(sender, e);
        }

        #endregion
        /******************************************************************************************/

        #region Cut/Duplicate/Paste
        protected override bool MoveObjectInS7ADRV(int moveHandle, bool insertBefore, int targetHandle)
        {
            // Returns the device's result for moving the block with moveHandle before or after the
            // block with targetHandle.
            return device.MoveDataBlock(moveHandle, insertBefore, targetHandle);
        }
        #endregion
        /******************************************************************************************/

        #region Child List Context Menus
        protected override void EditObject(uint objectID)
        {
            // The block to edit is taken from the first selected row; with no selection nothing
            // happens.
            if ((gridViewDataBlocks.SelectedRows != null) && (gridViewDataBlocks.SelectedRows.Count > 0))
            {
                CS7ADataBlock block = gridViewDataBlocks.SelectedRows[0].Tag as CS7ADataBlock;
                parent.EditDataBlock(block.DrvObjectID);
            }
        }

        protected override void DuplicateObject(uint objectID)
        {
            // As with editing, the first selected row's data block is the one duplicated.
            if (gridViewDataBlocks.SelectedRows != null && gridViewDataBlocks.SelectedRows.Count > 0)
            {
                CS7ADataBlock block = gridViewDataBlocks.SelectedRows[0].Tag as CS7ADataBlock;
                parent.DuplicateDataBlock(block.DrvObjectID);
            }
        }

        protected override void AppendObject(uint dataBlockObjectID)
        {
            // Integer division drops the last four decimal digits, rounding the ID down to a
            // multiple of 10000. For example 30017 gives 30000, which is passed as the device ID
            // for the new block.
            uint deviceObjectID = (dataBlockObjectID / 10000) * 10000;
            parent.AddDataBlock(deviceObjectID);
        }

        protected override void InsertObjectAbove(uint objectID)
        {
            // With a selection, the new block goes above the selected block; without one, 0 is
            // passed as the reference block ID together with deviceID.
            if ((gridViewDataBlocks.SelectedRows != null) && (gridViewDataBlocks.SelectedRows.Count > 0))
            {
                CS7ADataBlock block = gridViewDataBlocks.SelectedRows[0].Tag as CS7ADataBlock;
                parent.InsertDataBlock(CS7AObjectBase.EAdd_Positions.above, deviceID, block.DrvObjectID);
            }
            else
            {
                parent.InsertDataBlock(CS7AObjectBase.EAdd_Positions.above, deviceID, 0);
            }
        }

        protected override void InsertObjectBelow(uint objectID)
        {
            // Same choice as InsertObjectAbove, placing the new block below.
            if ((gridViewDataBlocks.SelectedRows != null) && (gridViewDataBlocks.SelectedRows.Count > 0))
            {
                CS7ADataBlock block = gridViewDataBlocks.SelectedRows[0].Tag as CS7ADataBlock;
                parent.InsertDataBlock(CS7AObjectBase.EAdd_Positions.below, deviceID, block.DrvObjectID);
            }
            else
            {
                parent.InsertDataBlock(CS7AObjectBase.EAdd_Positions.below, deviceID, 0);
            }
        }

        protected override bool DeleteObject(uint objectID)
        {
            // Returns whether the parent reports the deletion as done.
            return parent.DeleteDataBlock(objectID);
        }
        #endregion
        /******************************************************************************************/

        private void FormDevCfg_Common_Load(object sender, EventArgs e)
        {
            // The panel heights at load time are stored as their collapsed heights.
            collapsedHeightGBDataBlockList = collapsiblePanelDataBlocks.Height;
            collapsedHeightGBStatistics = collapsiblePanelStatistics.Height;
            // Single full-row selection fits the context menu handlers, which act only on the
            // first selected row.
            gridViewDataBlocks.AllowRowReorder = true;
            gridViewDataBlocks.SelectionMode = GridViewSelectionMode.FullRowSelect;
            gridViewDataBlocks.MultiSelect = false;
            gridViewDataBlocks.AutoScroll = true;
            // Filtering stays off. A filtered view has fewer child rows than rows, and the sort
            // handler refuses that case.
            gridViewDataBlocks.EnableFiltering = false;

            if(CollapsiblePanelBackupDevice != null)
            {
                CollapsiblePanelBackupDevice.Enabled = true;
            }

            // Each Load adds one timer1_Tick handler to timer.
            timer.Tick += new EventHandler(timer1_Tick);
        }

        #region Form Controls events
        /******************************************************************************************/
        private void HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help keyword registered for the control that raised the event is passed along
            // with the help namespace.
            CHelpHandler.HelpRequested(this, helpProvider.HelpNamespace, helpProvider.GetHelpKeyword((Control)sender));
        }

        private void FormDevCfg_Common_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each row's ID cell is used to unsubscribe that data block, before the form's device
            // events are removed.
            foreach (GridViewRowInfo row in this.ChildObjectListGridView.Rows)
            {
                UnsubsribeForDataBlockEvents(Convert.ToUInt32(row.Cells[CN_DB_ID].Value));
            }
            UnsubscribeEvents();
        }

        private void SubscribeEvents()
        {
            // Removing before adding leaves one subscription even if this runs more than once.
            // Delegates to the same method on the same instance compare equal, so the removal
            // matches.
            device.PropertyValueChanged -= new PropertyValueChangedEventHandler(Device_PropertyValueChanged);
            device.PropertyValueChanged += new PropertyValueChangedEventHandler(Device_PropertyValueChanged);
            device.ObjectListChanged -= new ObjectListChangedEventHandler(DriverObject_ChildListChanged);
            device.ObjectListChanged += new ObjectListChangedEventHandler(DriverObject_ChildListChanged);
        }

        private bool Channel_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            bool handled = false;

            // The previous flag value is pushed and the flag is set, so handlers triggered during
            // the channel lookup skip their writes. Popping restores the outer value, which keeps
            // nested calls correct.
            ourStack.Push(initialization);
            initialization = true;

            channel = parent.GetChannel(e.ObjectName);

            initialization = (bool)ourStack.Pop();
            // handled is never changed, so false is returned in every case.
            return handled;
        }

        #region Device Name/Description routines
        /********************************************************************/
        private void txtDeviceName_Validating(object sender, CancelEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    // Only a changed name is validated; an unchanged name passes without checks.
                    if (txtDeviceName.Text != device.Name)
                    {
                        string OldObjectName = device.Name;
                        // On success the new name is passed on in order: the local deviceName, the
                        // parent's dictionary key, the tab label, then the property and
                        // name-change notifications on the form and on the device.
                        if (device.ValidatePropertyValue(false, () => device.Name, txtDeviceName.Text))
                        {
                            deviceName = device.Name;
                            // Very important otherwise will get dublicate object when deleting it from the configuration
                            parent.UpdateDeviceNameInDictionary(OldObjectName, device.Name);

                            // Change the Tab name
                            UpdateNameInTabStrip(OldObjectName, device.Name);
                            OnObjectPropertyValueChanged(device, () => device.Name);
                            OnObjectNameChanged(OldObjectName, device.Name);
                            device.OnObjectNameChanged(OldObjectName, device.Name);

                            e.Cancel = false;
                        }
                        else
                        {
                            RadMessageBox.Show(this, Strings.DeviceNameInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                            // Cancelling Validating keeps focus in the name box until a valid name
                            // is entered.
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        private void txtDeviceDesc_Validating(object sender, CancelEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    if (txtDeviceDesc.Text != device.Description)
                    {
                        // Validating only checks the text. It is assigned in
                        // txtDeviceDesc_Validated, which WinForms raises only when Validating was
                        // not cancelled.
                        if (device.ValidatePropertyValue(true, () => device.Description, txtDeviceDesc.Text))
                        {
                            e.Cancel = false;
                        }
                        else
                        {
                            RadMessageBox.Show(this, Strings.DeviceDescriptionInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        private void txtDeviceDesc_Validated(object sender, EventArgs e)
        {
            if (!initialization)
            {
                // Runs even when the text is unchanged, assigning the same value again.
                device.Description = txtDeviceDesc.Text;
            }
        }
        /********************************************************************/
        #endregion

        private void cbEnabled_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    // Checked maps to 1; unchecked or indeterminate maps to 0.
                    short newEnableState = args.NewValue == CheckState.Checked ? (short)1 : (short)0;
                    // Only a real change is validated. On success the new enable state is
                    // announced; on failure the checkbox keeps its old state.
                    if (newEnableState != device.EnabledNum)
                    {
                        if (device.ValidatePropertyValue(true, () => device.EnabledNum, newEnableState))
                        {
                            args.Cancel = false;
                            OnObjectEnableStateChanged(device.Name, device.EnabledNum);
                        }
                        else
                        {
                            RadMessageBox.Show(this, Strings.DeviceEnableStateInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                            args.Cancel = true;
                        }
                    }
                }
            }
        }
        private void cbSimulated_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    // Same mapping as the enabled box: only Checked gives 1.
                    short newSimulateState = args.NewValue == CheckState.Checked ? (short)1 : (short)0;
                    if (newSimulateState != device.SimulatedNum)
                    {
                        if (device.ValidatePropertyValue(true, () => device.SimulatedNum, newSimulateState))
                        {
                            args.Cancel = false;
                            // The device's new simulate state is copied, as the same short value,
                            // to each data block in DataBlockList.
                            foreach (CS7ADataBlock db in device.DataBlockList)
                            {
                                db.SetPropertyValue(() => db.SimulatedNum, newSimulateState);
                            }
                        }
                        else
                        {
                            RadMessageBox.Show(this, "Device simulate state is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                            args.Cancel = true;
                        }
                    }
                }
            }
        }

        /******************************************************************************************/

        #endregion
    }
}
