/*
 * Builds the columns of the symbol grid, lets the user reorder symbols by dragging rows within
 * that grid, and keeps the symbols held by driverOrChannelOrDevice in step with the bound
 * symbolTable list. Which columns exist depends on a service-mode flag and on whether channel and
 * device are set, so InitializeGridViewColums must run after those fields are assigned. A drop
 * collects the selected rows into symbolClipBoard, moves each of them inside symbolTable to the
 * drop position, and revalidates each moved item. symbolTable_ItemRemoving passes the removed
 * item's handle to driverOrChannelOrDevice, and symbolTable_ListChanged creates a symbol for each
 * added item, linked to the handles of its list neighbours.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.GridView;
using Telerik.WinControls.UI;
using S7AClassLibrary;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Userinterface;
using EvraBex;

namespace Userinterface
{
    public partial class CUserControlDrvSymbols : UserControl
    {
        /// <summary>
        /// Adds the columns in a fixed left-to-right order: validity icon, EGU type, name, the
        /// optional linking columns, the device, the physical address, the optional address-detail
        /// columns, and finally the current value. Example: with channel set and device null, both
        /// the device column and the address-detail columns appear; with both null, only the device
        /// column appears; with a device set, only the address-detail columns appear.
        /// </summary>
        private void InitializeGridViewColums()
        {
            // Only the columns built below are shown, so a property of CSymbolGridItemPhys without
            // a column here stays hidden.
            gridViewSymbols.AutoGenerateColumns = false;
            gridViewSymbols.MultiSelect = true;

            // Clearing first means a repeated call rebuilds the column set instead of appending a
            // second copy of every column.
            gridViewSymbols.MasterTemplate.Columns.Clear();

            gridViewSymbols.ShowRowHeaderColumn = false;
            gridViewSymbols.TableElement.TableHeaderHeight = 50;

            // Fill mode stretches columns to the grid width within each column's MinWidth and
            // MaxWidth. AutoSize also makes the grid's height follow its rows, which
            // AdaptOurHeightToHeightOfGridView relies on.
            gridViewSymbols.AutoSize = true;
            gridViewSymbols.MasterTemplate.AllowAutoSizeColumns = true;
            gridViewSymbols.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;

            // Each FieldName comes from GetPropertyName applied to a lambda over
            // CSymbolGridItemPhys.dummy, rather than from a literal string.
            GridViewImageColumn imageColumn = new GridViewImageColumn()
            {
                FieldName = gridViewSymbols.GetPropertyName(() => CSymbolGridItemPhys.dummy.ValidityIcon),
                HeaderText = Userinterface.Properties.Strings.Valid_HeaderText,
                Width = 30,
                AllowFiltering = false
            };
            gridViewSymbols.MasterTemplate.Columns.Add(imageColumn);

            // column EguType string
            GridViewComboBoxColumn columnType = new GridViewComboBoxColumn()
            {
                DataType = typeof(string),
                Name = "EguTypeColumn",
                FieldName = gridViewSymbols.GetPropertyName(() => CSymbolGridItemPhys.dummy.EguTypeStr),
                HeaderText = Userinterface.Properties.Strings.HeaderText_EguType,
                ValueMember = gridViewSymbols.GetPropertyName(() => CSymbolGridItemPhys.dummy.EguTypeStr),
                DisplayMember = gridViewSymbols.GetPropertyName(() => CSymbolGridItemPhys.dummy.EguTypeStr),
                MinWidth = 65,
                MaxWidth = 65,
                AllowFiltering = false
            };
            gridViewSymbols.MasterTemplate.Columns.Add(columnType);

            GridViewTextBoxColumn columnName = new GridViewTextBoxColumn()
            {
                Name = "SymbolNameColumn",
                HeaderText = Userinterface.Properties.Strings.SymbolName_HeaderText,
                FieldName = gridViewSymbols.GetPropertyName(() => CSymbolGridItemPhys.dummy.SymbolName),
                MaxLength = 50,
                TextAlignment = System.Drawing.ContentAlignment.MiddleLeft,
                MinWidth = 120,
                AutoSizeMode = BestFitColumnMode.DisplayedCells,
                AllowFiltering = true
            };
            gridViewSymbols.MasterTemplate.Columns.Add(columnName);

            // A bit test on ServiceMode: the Handle, Back Link and Forward Link columns appear
            // only when the showSymTableLinking flag is set. Their header texts are fixed and not
            // taken from the localized strings.
            if ((parent.AppConfig.ServiceMode & CAppConfig.EServiceFlags.showSymTableLinking) != 0)
            {
                GridViewTextBoxColumn columnHandle = new GridViewTextBoxColumn()
                {
                    Name = "HandleColumn",
                    HeaderText = "Handle",
                    FieldName = gridViewSymbols.GetPropertyName(() => CSymbolGridItemPhys.dummy.Handle),
                    MaxLength = 45,
                    MinWidth = 45,
                    AutoSizeMode = BestFitColumnMode.DisplayedCells
                };
                gridViewSymbols.MasterTemplate.Columns.Add(columnHandle);

                GridViewTextBoxColumn columnBackLink = new GridViewTextBoxColumn()
                {
                    Name = "LinkBackwardColumn",
                    HeaderText = "Back Link",
                    FieldName = gridViewSymbols.GetPropertyName(() => CSymbolGridItemPhys.dummy.LinkBackward),
                    MaxLength = 45,
                    MinWidth = 45,
                    AutoSizeMode = BestFitColumnMode.DisplayedCells
                };
                gridViewSymbols.MasterTemplate.Columns.Add(columnBackLink);

                GridViewTextBoxColumn columnFwLink = new GridViewTextBoxColumn()
                {
                    Name = "LinkForwardColumn",
                    HeaderText = "Forward Link",
                    FieldName = gridViewSymbols.GetPropertyName(() => CSymbolGridItemPhys.dummy.LinkForward),
                    MaxLength = 45,
                    MinWidth = 45,
                    AutoSizeMode = BestFitColumnMode.DisplayedCells
                };
                gridViewSymbols.MasterTemplate.Columns.Add(columnFwLink);
            }

            // Both branches need device to be null, so the device column appears exactly when no
            // device is set, whatever channel holds.
            if (this.channel == null && this.device == null ||
                this.channel != null && this.device == null
               )
            {
                // column device.Name string
                GridViewComboBoxColumn columnDeviceName = new GridViewComboBoxColumn()
                {
                    DataType = typeof(string),
                    Name = "DeviceNameColumn",
                    FieldName = gridViewSymbols.GetPropertyName(() => CSymbolGridItemPhys.dummy.DeviceName),
                    HeaderText = Userinterface.Properties.Strings.Device_HeaderText,
                    ValueMember = gridViewSymbols.GetPropertyName(() => CSymbolGridItemPhys.dummy.DeviceName),
                    DisplayMember = gridViewSymbols.GetPropertyName(() => CSymbolGridItemPhys.dummy.DeviceName),
                    MinWidth = 80,
                    MaxWidth = 100,
                    AllowFiltering = false
                };
                gridViewSymbols.MasterTemplate.Columns.Add(columnDeviceName);
            }

            // PhysAddress 
            GridViewTextBoxColumn columnPhysAddr = new GridViewTextBoxColumn()
            {
                Name = "PhysAddressColumn",
                HeaderText = Userinterface.Properties.Strings.PhysAddr_HeaderText,
                FieldName = gridViewSymbols.GetPropertyName(() => CSymbolGridItemPhys.dummy.PhysAddress),
                MaxLength = 50,
                TextAlignment = System.Drawing.ContentAlignment.MiddleLeft,
                MinWidth = 120,
                AutoSizeMode = BestFitColumnMode.DisplayedCells,
                AllowFiltering = true
            };
            gridViewSymbols.MasterTemplate.Columns.Add(columnPhysAddr);

            // The memory area, data type, DB number, byte index, bit, signal conditioning and
            // hardware option columns appear only when a channel or a device is set.
            if (this.channel != null || this.device != null)
            {
                // column memoryAreaStr string

                GridViewComboBoxColumn columnMemoryArea = new GridViewComboBoxColumn()
                {
                    DataType = typeof(string),
                    Name = "MemAreaColumn",
                    FieldName = gridViewSymbols.GetPropertyName(() => CSymbolGridItemPhys.dummy.MemAreaStr),
                    HeaderText = Userinterface.Properties.Strings.MemoryArea_HeaderText,
                    ValueMember = gridViewSymbols.GetPropertyName(() => CSymbolGridItemPhys.dummy.MemAreaStr),
                    DisplayMember = gridViewSymbols.GetPropertyName(() => CSymbolGridItemPhys.dummy.MemAreaStr),
                    MinWidth = 80,
                    MaxWidth = 100,
                    AllowFiltering = false
                };
                gridViewSymbols.MasterTemplate.Columns.Add(columnMemoryArea);

                // column DataType string
                GridViewComboBoxColumn columnDataType = new GridViewComboBoxColumn()
                {
                    DataType = typeof(string),
                    Name = COLUMN_NAME_DATA_TYPE,
                    FieldName = gridViewSymbols.GetPropertyName(() => CSymbolGridItemPhys.dummy.DataTypeString),
                    HeaderText = Userinterface.Properties.Strings.DataType_HeaderText,
                    MinWidth = 60,
                    MaxWidth = 140,
                    DropDownStyle = RadDropDownStyle.DropDownList,
                    AllowFiltering = false
                };
                gridViewSymbols.MasterTemplate.Columns.Add(columnDataType);

                // column dbNo uint
                GridViewDecimalColumn columnDbNo = new GridViewDecimalColumn()
                {
                    Name = "DbNoColumn",
                    FieldName = gridViewSymbols.GetPropertyName(() => CSymbolGridItemPhys.dummy.DbNo),
                    HeaderText = Userinterface.Properties.Strings.DbNo_HeaderText,
                    MinWidth = 55,
                    MaxWidth = 55,
                    AllowFiltering = false
                };
                gridViewSymbols.MasterTemplate.Columns.Add(columnDbNo);

                // column ByteIndex uint
                GridViewDecimalColumn columnByteIndex = new GridViewDecimalColumn()
                {
                    Name = "ByteIndexColumn",
                    FieldName = gridViewSymbols.GetPropertyName(() => CSymbolGridItemPhys.dummy.ByteIndex),
                    HeaderText = Userinterface.Properties.Strings.ByteIndex_HeaderText,
                    TextAlignment = System.Drawing.ContentAlignment.MiddleRight,
                    MinWidth = 55,
                    MaxWidth = 55,
                    AllowFiltering = false
                };
                gridViewSymbols.MasterTemplate.Columns.Add(columnByteIndex);

                // column bitNo uint
                GridViewDecimalColumn columnBitNo = new GridViewDecimalColumn()
                {
                    Name = "BitNoColumn",
                    FieldName = gridViewSymbols.GetPropertyName(() => CSymbolGridItemPhys.dummy.BitNo),
                    HeaderText = Userinterface.Properties.Strings.Bit_HeaderText,
                    TextAlignment = System.Drawing.ContentAlignment.MiddleRight,
                    MinWidth = 35,
                    MaxWidth = 35,
                    AllowFiltering = false
                };
                gridViewSymbols.MasterTemplate.Columns.Add(columnBitNo);

                // column SignalCond
                GridViewComboBoxColumn columnSignalCond = new GridViewComboBoxColumn()
                {
                    DataType = typeof(string),
                    Name = "SignalCondColumn",
                    FieldName = gridViewSymbols.GetPropertyName(() => CSymbolGridItemPhys.dummy.SignalCondName),
                    HeaderText = Userinterface.Properties.Strings.SignalCond_HeaderText,
                    ValueMember = gridViewSymbols.GetPropertyName(() => CSymbolGridItemPhys.dummy.SignalCondName),
                    DisplayMember = gridViewSymbols.GetPropertyName(() => CSymbolGridItemPhys.dummy.SignalCondName),
                    MinWidth = 35,
                    MaxWidth = 75,
                    AllowFiltering = false
                };
                gridViewSymbols.MasterTemplate.Columns.Add(columnSignalCond);

                // column HardwareOption string
                GridViewComboBoxColumn columnHardwareOption = new GridViewComboBoxColumn()
                {
                    DataType = typeof(string),
                    Name = "HardwareOptionColumn",
                    FieldName = gridViewSymbols.GetPropertyName(() => CSymbolGridItemPhys.dummy.HardwareOptionName),
                    HeaderText = Userinterface.Properties.Strings.HeaderText_HardwareOption,
                    ValueMember = gridViewSymbols.GetPropertyName(() => CSymbolGridItemPhys.dummy.HardwareOptionName),
                    DisplayMember = gridViewSymbols.GetPropertyName(() => CSymbolGridItemPhys.dummy.HardwareOptionName),
                    MinWidth = 65,
                    MaxWidth = 85,
                    AllowFiltering = false
                };
                gridViewSymbols.MasterTemplate.Columns.Add(columnHardwareOption);
            }

            // CurrentValue object

            GridViewTextBoxColumn columnCurrentValue = new GridViewTextBoxColumn()
            {
                Name = COLUMN_NAME_CURRENT_VALUE,
                HeaderText = Userinterface.Properties.Strings.CurrentValue_HeaderText,
                FieldName = gridViewSymbols.GetPropertyName(() => CSymbolGridItemPhys.dummy.CurrentValue),
                MaxLength = 50,
                TextAlignment = System.Drawing.ContentAlignment.MiddleRight,
                MinWidth = 75,
                MaxWidth = 100,
                ReadOnly = true,
                AllowFiltering = false
            };

            gridViewSymbols.MasterTemplate.Columns.Add(columnCurrentValue);
        }

        /// <summary>
        /// The grid auto-sizes to its rows, so copying its height makes this control grow or shrink
        /// with the number of symbols. It is called after rows are moved.
        /// </summary>
        private void AdaptOurHeightToHeightOfGridView()
        {
            this.Height = gridViewSymbols.Height;
        }

        /// <summary>
        /// Lets every drag start; what may be dropped where is decided in PreviewDragOver and
        /// PreviewDragDrop.
        /// </summary>
        private void dragDropService_PreviewDragStart(object sender, PreviewDragStartEventArgs e)
        {
            e.CanStart = true;
        }

        /// <summary>
        /// Splits the row at half its height: a drop in the upper half inserts before the row, and
        /// a drop in the lower half inserts after it. Example: with a row height of 20, rowDropArea
        /// is 10, so Y = 14 gives Index + 1 and Y = 10 keeps Index. The comparison treats
        /// DropLocation.Y as measured from the row's top.
        /// </summary>
        int GetTargetRowIndex(GridDataRowElement row, System.Drawing.Point dropLocation)
        {
            int rowDropArea = row.Size.Height / 2;
            int index = row.RowInfo.Index;
            if (dropLocation.Y > rowDropArea)
            {
                index++;
            }
            return index;
        }

        /// <summary>
        /// Handles only rows dragged within the same grid. Handled is set before the grids are
        /// compared, so a row dropped onto another grid is still marked handled but moves nothing.
        /// </summary>
        private void dragDropService_PreviewDragDrop(object sender, RadDropEventArgs e)
        {
            GridDataRowElement draggedRow = e.DragInstance as GridDataRowElement;
            if (draggedRow == null)
                return;
            object hitTarget = e.HitTarget;
            RadItem item = hitTarget as RadItem;
            RadGridView targetGrid = item.ElementTree.Control as RadGridView;
            if (targetGrid == null)
                return;
            RadGridView sourceGrid = draggedRow.ElementTree.Control as RadGridView;

            e.Handled = true;
            if(targetGrid == sourceGrid)
            {
                e.Handled = true;
                GridDataRowElement targetGridElement = hitTarget as GridDataRowElement;

                // A drop on a row uses the half-row rule; a drop on the table body or summary row,
                // the other targets PreviewDragOver accepts, appends after the last row. The grid
                // index is then used directly in symbolTable, so grid rows must be in the same
                // order as symbolTable.
                int dropIndex = targetGridElement != null ? GetTargetRowIndex(targetGridElement, e.DropLocation) : targetGrid.RowCount;
                uint prevHandle = 0;
                uint nextHandle = 0;
                prevHandle = (uint)(dropIndex > 0 ? (targetGrid.Rows[dropIndex - 1].DataBoundItem as CSymbolGridItemPhys).Handle : 0);
                nextHandle = (uint)(dropIndex < targetGrid.Rows.Count ? (targetGrid.Rows[dropIndex].DataBoundItem as CSymbolGridItemPhys).Handle : 0);
                // The selected items are copied out before any of them moves, so reordering
                // symbolTable inside the loop cannot change which items are moved.
                symbolClipBoard.Clear();
                foreach (GridViewRowInfo rowInfo in sourceGrid.SelectedRows)
                {
                    symbolClipBoard.Add(rowInfo.DataBoundItem as CSymbolGridItemPhys);
                }
                int nextInsertPos = dropIndex;
                            
                // BeginUpdate and EndUpdate batch the grid refresh, so the rows redraw once after
                // all moves instead of once per Remove and Insert.
                gridViewSymbols.BeginUpdate();
                // Each item is removed and then inserted at the next position, so the selection
                // keeps its order as a block. Math.Min clamps the index, which can pass the end
                // after a removal shrinks the list. Example: with 5 rows, dropping row 4 past the
                // end gives dropIndex 5; after Remove the count is 4, so Insert uses 4 and the row
                // stays last.
                foreach (CSymbolGridItemPhys symbolGridItemPhys in symbolClipBoard)
                {
                    symbolTable.Remove(symbolGridItemPhys);
                    symbolTable.Insert(Math.Min(dropIndex++, symbolTable.Count), symbolGridItemPhys);
                    // Each moved item is revalidated against its full address, and
                    // UpdateSymbolEntryFromDrvSymbol is called with true for it.
                    ValidatePhysAddress(symbolGridItemPhys, symbolGridItemPhys.FullAddress);
                    UpdateSymbolEntryFromDrvSymbol(symbolGridItemPhys, true);
                }
                gridViewSymbols.EndUpdate();
                AdaptOurHeightToHeightOfGridView();
                // The first drop position is clamped to the last row, so a drop past the end still
                // selects an existing row.
                gridViewSymbols.CurrentRow = gridViewSymbols.Rows[Math.Min(nextInsertPos, gridViewSymbols.Rows.Count - 1)]; // set back together with the focus
            }
        }

        /// <summary>
        /// Allows a drop only for a dragged row, and only over a data row, the table body or a
        /// summary row; PreviewDragDrop maps these targets to an insert index.
        /// </summary>
        private void dragDropService_PreviewDragOver(object sender, RadDragOverEventArgs e)
        {
            if (e.DragInstance is GridDataRowElement)
            {
                e.CanDrop = e.HitTarget is GridDataRowElement || e.HitTarget is GridTableElement || e.HitTarget is GridSummaryRowElement;
            }
        }

        /// <summary>
        /// Returns at once for anything other than a dragged data row, then reads the row info
        /// behind the drag instance.
        /// </summary>
        private void dragDropService_PreviewDragHint(object sender, PreviewDragHintEventArgs e)
        {
            GridDataRowElement dragRow = e.DragInstance as GridDataRowElement;
            if (dragRow == null)
                return;

            GridViewRowInfo draggedRowInfo = e.DragInstance.GetDataContext() as GridViewRowInfo;
        }


        /// <summary>
        /// The grid item gets the sort index as its LinkForward directly. The same value is then
        /// passed through ValidatePropertyValue for LinkForward on a new CS7ASymbol carrying only
        /// the item's handle, cast from uint to int.
        /// </summary>
        private void SetSortIndex(CSymbolGridItemPhys gridSymbolItem, uint sortIndex)
        {
            gridSymbolItem.LinkForward = sortIndex;

            var symbol = new CS7ASymbol();
            symbol.Handle = (int)gridSymbolItem.Handle;
            symbol.ValidatePropertyValue(false, () => symbol.LinkForward, sortIndex);
        }

        /// <summary>
        /// Reads the item at e.NewIndex, so it must run while the item is still in symbolTable. Its
        /// handle is what identifies the symbol removed from driverOrChannelOrDevice.
        /// </summary>
        private void symbolTable_ItemRemoving(object sender, ListChangedEventArgs e)
        {
            var symbolGridItem = symbolTable[e.NewIndex];
            driverOrChannelOrDevice.RemoveSymbol(symbolGridItem.Handle);
        }

        /// <summary>
        /// Only additions are handled here; removals go through symbolTable_ItemRemoving, and other
        /// change types are ignored.
        /// </summary>
        private void symbolTable_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {                
                // When the new item is the grid's last row, scrolling down one page keeps the new
                // row in view.
                if(e.NewIndex == gridViewSymbols.RowCount - 1)
                {
                    gridViewSymbols.TableElement.VScrollBar.PerformLargeIncrement(1);
                }

                var symbolGridItem = symbolTable[e.NewIndex];
                // A neighbour handle of 0 marks the start or end of the list. Example: an item
                // added at index 0 of a three-item list gets prevHandle 0 and the handle of index
                // 1 as nextHandle.
                uint prevHandle = (uint)(e.NewIndex > 0 ? symbolTable[e.NewIndex - 1].Handle : 0);
                uint nextHandle = (uint)(e.NewIndex < symbolTable.Count - 1 ? symbolTable[e.NewIndex + 1].Handle : 0);
                // If CreateNewSymbolAtBackground returns false, the duplicate message is shown and
                // the item is taken out of symbolTable again, so the list does not keep an entry
                // that was not created.
                if (!CreateNewSymbolAtBackground(symbolGridItem, symbolGridItem.SymbolName, prevHandle, nextHandle))
                {
                    RadMessageBox.Show(this, Userinterface.Properties.Strings.ErrorSymbolDuplicate, Userinterface.Properties.Strings.CaptionSymbolDuplicate, MessageBoxButtons.OK, RadMessageIcon.Error);
                    symbolTable.Remove(symbolGridItem);
                }
                symbolGridItem.HasS7ADrvCounterpart = true;
            }
        }
    }
}
