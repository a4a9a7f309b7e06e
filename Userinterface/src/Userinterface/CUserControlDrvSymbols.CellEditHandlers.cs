/*
 * Handles editing in the symbol grid whose rows are bound to CSymbolGridItemPhys entries.
 * CreateCell swaps in custom cell types for the data type and signal conditioning columns and a
 * watch header for the current value column. ValueChanging checks address edits and cancels
 * rejected values. The data type drop-down's SelectedIndexChanging switches between scalar and
 * array type lists. When an edit ends, CellEndEdit detaches the per-column drop-down handlers and
 * strips popups from the cell. Array and string options share one popup editor element, which the
 * two AddOrRemove helpers insert as child 0 of the current cell and later remove from that
 * position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ICSErrorLogger;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.Data;
using Telerik.WinControls;
using S7AClassLibrary;

using System.Runtime.CompilerServices;
using EvraBex;
using static S7AClassLibrary.CS7ADrv;
using static BriraVan.CICSDrv;

namespace Userinterface
{
    public partial class CUserControlDrvSymbols : UserControl
    {
        #region Constants
        #endregion

        #region Instance fields

        // Special field used to bypass the PositionChanging event
        #endregion

        #region Instance properties
        #endregion

        #region Instance event handlers
        private void gridViewSymbols_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            // Any exception from the teardown below is written to the log viewer and not rethrown,
            // so ending the edit never fails visibly.
            try
            {
                // Only the data type branch reads this entry; the other branches work on the
                // editor alone.
                CSymbolGridItemPhys symbolEntry = e.Row.DataBoundItem as CSymbolGridItemPhys;

                // Each branch matches the column by comparing its FieldName with what
                // GetPropertyName returns for a lambda on the dummy item.
                if (e.Column.FieldName == CExtensionMethods.GetPropertyName<string>(gridViewSymbols, () => CSymbolGridItemPhys.dummy.EguTypeStr))
                {
                    // The type check matters because a -= on the editor element only removes a
                    // handler that was added to that same element.
                    if (e.ActiveEditor is RadDropDownListEditor)
                    {
                        RadDropDownListEditor ddl = (e.ActiveEditor as RadDropDownListEditor);
                        (ddl.EditorElement as RadDropDownListEditorElement).SelectedIndexChanging -= new PositionChangingEventHandler(this.gridViewSymbols_EguTypeDropDownList_SelectedIndexChanging);
                    }
                }
                else if (e.Column.FieldName == CExtensionMethods.GetPropertyName<string>(gridViewSymbols, () => CSymbolGridItemPhys.dummy.DataTypeString))
                {
                    // When the cell holds exactly one child, any array or string popup attached to
                    // it is torn down.
                    if (gridViewSymbols.CurrentCell.Children.Count == 1)
                    {
                        if (symbolEntry.ValueType == EValueType.array)
                        {
                            // Passing null sends AddOrRemoveArrayPopup into its removal branch,
                            // which detaches the array handlers and drops child 0 if it is the
                            // shared popup.
                            AddOrRemoveArrayPopup(null);
                        }
                        else if (symbolEntry.DataTypeNum == EDataTypeNum_t.DATA_TYPE_S7STR_NUM)
                        {
                            // DATA_TYPE_UNDEF_NUM is not DATA_TYPE_S7STR_NUM, so
                            // AddOrRemoveStringPopup takes its removal branch.
                            AddOrRemoveStringPopup(EDataTypeNum_t.DATA_TYPE_UNDEF_NUM);
                        }
                    }

                    // Detaches the data type changing handler so the next edit of this column
                    // starts without it.
                    RadDropDownListEditor ddl = (e.ActiveEditor as RadDropDownListEditor);
                    (ddl.EditorElement as RadDropDownListEditorElement).SelectedIndexChanging -= gridViewSymbols_DataTypeDropDownList_SelectedIndexChanging;
                }
                else if (e.Column.FieldName == CExtensionMethods.GetPropertyName<string>(gridViewSymbols, () => CSymbolGridItemPhys.dummy.DeviceName))
                {
                    if (e.ActiveEditor is RadDropDownListEditor)
                    {
                        RadDropDownListEditor ddl = (e.ActiveEditor as RadDropDownListEditor);
                        (ddl.EditorElement as RadDropDownListEditorElement).SelectedIndexChanged -= new PositionChangedEventHandler(this.gridViewSymbols_DeviceNameDropDownList_SelectedIndexChanged);
                    }
                }
                else if (e.Column.FieldName == CExtensionMethods.GetPropertyName<uint>(gridViewSymbols, () => CSymbolGridItemPhys.dummy.ByteIndex))
                {
                    if (e.ActiveEditor is GridSpinEditor)
                    {
                        GridSpinEditor spinEditor = (e.ActiveEditor as GridSpinEditor);
                    }
                }
                else if (e.Column.FieldName == CExtensionMethods.GetPropertyName<uint>(gridViewSymbols, () => CSymbolGridItemPhys.dummy.BitNo))
                {
                    if (e.ActiveEditor is GridSpinEditor)
                    {
                        GridSpinEditor spinEditor = (e.ActiveEditor as GridSpinEditor);
                    }
                }
                else if (e.Column.FieldName == CExtensionMethods.GetPropertyName<string>(gridViewSymbols, () => CSymbolGridItemPhys.dummy.MemAreaStr))
                {
                    if (e.ActiveEditor is RadDropDownListEditor)
                    {
                        RadDropDownListEditor ddl = (e.ActiveEditor as RadDropDownListEditor);
                        (ddl.EditorElement as RadDropDownListEditorElement).SelectedIndexChanging -= gridViewSymbols_MemAreaDropDownList_SelectedIndexChanging;
                    }
                }
                else if (e.Column.FieldName == CExtensionMethods.GetPropertyName<string>(gridViewSymbols, () => CSymbolGridItemPhys.dummy.SignalCondName))
                {
                    // As with the data type column, a single child means the signal conditioning
                    // popup is removed by passing null.
                    if (gridViewSymbols.CurrentCell.Children.Count == 1)
                    {
                        AddOrRemoveSigCondPopup(null);
                    }

                    // Both the selection handler and the item formatting handler are detached from
                    // the signal conditioning drop-down.
                    RadDropDownListEditor ddl = (e.ActiveEditor as RadDropDownListEditor);
                    (ddl.EditorElement as RadDropDownListEditorElement).SelectedIndexChanged -= new PositionChangedEventHandler(this.gridViewSymbols_SigCondDropDownList_SelectedIndexChanged);
                    (ddl.EditorElement as RadDropDownListEditorElement).VisualItemFormatting -= new VisualListItemFormattingEventHandler(this.gridViewSymbols_SigCondDropDownList_VisualItemFormatting);
                }
                else if (e.Column.FieldName == CExtensionMethods.GetPropertyName<string>(gridViewSymbols, () => CSymbolGridItemPhys.dummy.HardwareOptionName))
                {
                    // The hardware option drop-down has the same pair of handlers, removed in the
                    // same way.
                    RadDropDownListEditor ddl = (e.ActiveEditor as RadDropDownListEditor);
                    (ddl.EditorElement as RadDropDownListEditorElement).SelectedIndexChanged -= new PositionChangedEventHandler(this.gridViewSymbols_HardwareOptionDropDownList_SelectedIndexChanged);
                    (ddl.EditorElement as RadDropDownListEditorElement).VisualItemFormatting -= new VisualListItemFormattingEventHandler(this.gridViewSymbols_HardwareOptionDropDownList_VisualItemFormatting);
                }
            }
            catch (Exception e2)
            {
                // The cell value is not reverted here; only a generic error entry is logged.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), e2, false);
            }
        }


        /// <summary>
        /// Header cells and data cells are routed separately, so custom types replace only the
        /// cells named below.
        /// </summary>
        private void gridViewSymbols_CreateCell(object sender, GridViewCreateCellEventArgs e)
        {
            if (e.CellType == typeof(GridHeaderCellElement))
            {
                // For the current value column, the default header is replaced with a watch header
                // labelled "Watch".
                if (e.Column.FieldName == CExtensionMethods.GetPropertyName<object>(gridViewSymbols, () => CSymbolGridItemPhys.dummy.CurrentValue))
                {
                    e.CellType = typeof(CSymbolWatchHeaderCellElement);
                    e.CellElement = new CSymbolWatchHeaderCellElement(e.Column, e.Row, "Watch");
                    ((CSymbolWatchHeaderCellElement)e.CellElement).WatchToggleStateChanged += new EventHandler<EventArgs>(SymbolWatchHeaderCellElement_WatchCheckStateChanged);
                    // The header element is kept in symbolWatchHeaderCell so other code in the
                    // class can reach it.
                    symbolWatchHeaderCell = (CSymbolWatchHeaderCellElement)e.CellElement;
                }
            }
            else
            {
                if (e.Column.FieldName == CExtensionMethods.GetPropertyName<string>(gridViewSymbols, () => CSymbolGridItemPhys.dummy.DataTypeString))
                {
                    // Only data rows get the combo-with-popup cell; other row kinds in this column
                    // keep their default cell type.
                    if (e.Row is GridDataRowElement)
                    {
                        e.CellType = typeof(CComboBoxPopupGridEditorCell);
                    }
                }
                else if (e.Column.FieldName == CExtensionMethods.GetPropertyName<string>(gridViewSymbols, () => CSymbolGridItemPhys.dummy.SignalCondName))
                {
                    if (e.Row is GridDataRowElement)
                    {
                        // Signal conditioning cells use the same combo-with-popup cell type as
                        // data type cells.
                        e.CellType = typeof(CComboBoxPopupGridEditorCell);
                    }
                }
            }
        }

        private void gridViewSymbols_DataBindingComplete(object sender, GridViewBindingCompleteEventArgs e)
        {
        }


        /// <summary>
        /// Vets new values for the byte index, bit number and DB number columns before the grid
        /// commits them.
        /// </summary>
        private void gridViewSymbols_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                string errorMsg = string.Empty;
                string newColumnName = string.Empty;
                // editorFieldName is set only for a RadTextBoxEditor or GridSpinEditor sender, so
                // the checks below run only for edits from those two editors.
                string editorFieldName = string.Empty;
                RadCheckBoxEditor radCheckBoxEditor = null;
                GridSpinEditor gridSpinEditor = null;

                // While Initialization is true, no check runs and the change is let through.
                if (!this.Initialization)
                {
                    // This check and the GridViewCellInfo check are separate ifs, while the
                    // checkbox, drop-down and spin checks form one else-if chain.
                    if (sender is RadTextBoxEditor)
                    {
                        RadTextBoxEditor radTextBoxEditor = (sender as RadTextBoxEditor);
                        GridDataCellElement gridDataCellElement = (radTextBoxEditor.OwnerElement as GridDataCellElement);
                        editorFieldName = gridDataCellElement.ColumnInfo.FieldName;
                    }
                    if (sender is GridViewCellInfo)
                    {
                        GridViewCellInfo gridViewCellInfo = (sender as GridViewCellInfo);
                        newColumnName = gridViewCellInfo.ColumnInfo.Name;
                    }
                    if (sender is RadCheckBoxEditor)
                    {
                        radCheckBoxEditor = (sender as RadCheckBoxEditor);
                        GridCheckBoxCellElement gridCheckBoxCellElement = (radCheckBoxEditor.OwnerElement as GridCheckBoxCellElement);
                        newColumnName = gridCheckBoxCellElement.ColumnInfo.Name;
                    }
                    else if (sender is RadDropDownListEditor)
                    {
                        RadDropDownListEditor radDropDownListEditor = (sender as RadDropDownListEditor);
                        GridDataCellElement gridDataCellElement = (radDropDownListEditor.OwnerElement as GridDataCellElement);
                        newColumnName = gridDataCellElement.ColumnInfo.Name;
                    }
                    else if (sender is GridSpinEditor)
                    {
                        gridSpinEditor = (sender as GridSpinEditor);
                        GridDataCellElement gridDataCellElement = (gridSpinEditor.OwnerElement as GridDataCellElement);
                        editorFieldName = gridDataCellElement.ColumnInfo.FieldName;
                    }

                    // With no current row or a row not bound to CSymbolGridItemPhys, the change
                    // passes unchecked.
                    if (this.gridViewSymbols.CurrentRow != null)
                    {
                        CSymbolGridItemPhys gridItem = this.gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys;
                        if (gridItem != null)
                        {
                            CSymbolGridItemPhys gridItemClone = gridItem.Clone() as CSymbolGridItemPhys;

                            // Convert.ToUInt32 throws for negative or non-numeric values, for
                            // example -1, and the catch below then logs the exception and shows a
                            // runtime error box.
                            if (editorFieldName == CExtensionMethods.GetPropertyName<uint>(gridViewSymbols, () => CSymbolGridItemPhys.dummy.ByteIndex))
                            {
                                UInt32 value = Convert.ToUInt32(e.NewValue);
                                // ValidateIndex returns whether the byte index is valid for this
                                // entry and fills errorMsg when it is not.
                                if (ValidateIndex(gridItem, value, out errorMsg))
                                {
                                    e.Cancel = false;
                                }
                                else
                                {
                                    RadMessageBox.Show(this, errorMsg, Userinterface.Properties.Strings.PhyAddrValidationCaption_Error, MessageBoxButtons.OK, RadMessageIcon.Error);
                                    // Cancelling keeps the previous value in the cell after the
                                    // user has seen the error box.
                                    e.Cancel = true;
                                }
                                // The row is redrawn whether the value was accepted or rejected.
                                this.gridViewSymbols.CurrentRow.InvalidateRow();
                            }
                            else if (editorFieldName == CExtensionMethods.GetPropertyName<uint>(gridViewSymbols, () => CSymbolGridItemPhys.dummy.BitNo))
                            {
                                UInt32 value = Convert.ToUInt32(e.NewValue);
                                // The bit number goes through the same accept-or-cancel pattern,
                                // checked by ValidateBitNo.
                                if (ValidateBitNo(gridItem, value, out errorMsg))
                                {
                                    e.Cancel = false;
                                }
                                else
                                {
                                    RadMessageBox.Show(this, errorMsg, Userinterface.Properties.Strings.PhyAddrValidationCaption_Error, MessageBoxButtons.OK, RadMessageIcon.Error);
                                    e.Cancel = true;
                                }
                                this.gridViewSymbols.CurrentRow.InvalidateRow();
                            }
                            else if (editorFieldName == CExtensionMethods.GetPropertyName<uint>(gridViewSymbols, () => CSymbolGridItemPhys.dummy.DbNo))
                            {
                                UInt32 value = Convert.ToUInt32(e.NewValue);
                                // The DB number is checked by ValidateDBNo in the same way.
                                if (ValidateDBNo(gridItem, value, out errorMsg))
                                {
                                    e.Cancel = false;
                                }
                                else
                                {
                                    RadMessageBox.Show(this, errorMsg, Userinterface.Properties.Strings.PhyAddrValidationCaption_Error, MessageBoxButtons.OK, RadMessageIcon.Error);
                                    e.Cancel = true;
                                }
                                this.gridViewSymbols.CurrentRow.InvalidateRow();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and a fixed runtime error message is shown; the change
                // is not cancelled.
                ICSErrorLogger.CErrorLogger.LogException(ex);
                DialogResult result = RadMessageBox.Show(this, "Runtime error in UserControlDrvSymbols::GridViewSymbols_ValueChanging!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Reacts to a new choice in the data type drop-down, using the list loaded into the editor
        /// to decide between a plain type change and a switch between scalar and array.
        /// </summary>
        private void gridViewSymbols_DataTypeDropDownList_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
        {
            try
            {
                // While suppressChangingEvent is set, the whole handler is skipped and e.Cancel
                // keeps whatever value it had.
                if (!suppressChangingEvent)
                {
                    String errorMsg = "";

                    // Get currently selected item
                    CSymbolGridItemPhys symbolEntry = this.gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys;

                    // If position = -1, probably a call within the program, therefore ignoring the event
                    if (e.Position >= 0)
                    {
                        // The editor element's Tag names which type dictionary is loaded, and each
                        // item's Tag holds its data type id.
                        EDataTypeDictionary dictionaryType = (EDataTypeDictionary)(sender as RadDropDownListEditorElement).Tag;
                        EDataTypeNum_t dataTypeIdNew = (EDataTypeNum_t)(sender as RadDropDownListEditorElement).Items[e.Position].Tag;
                        String dataTypeStrNew = (sender as RadDropDownListEditorElement).Items[e.Position].Text;
                        if (e.Position >= 0)
                        {
                            if (dictionaryType == EDataTypeDictionary.analogScalar)
                            {
                                // In the scalar list, the DATA_TYPE_ARRAY_OF_NUM entry is a switch
                                // to array rather than a real type: the entry becomes an array,
                                // the list is reloaded with array types and the array popup is
                                // attached.
                                if (dataTypeIdNew == EDataTypeNum_t.DATA_TYPE_ARRAY_OF_NUM)
                                {
                                    ValidateValueType(symbolEntry, EValueType.array, ref errorMsg);
                                    LoadDropDownListWithAnalogArrayDataTypes(sender as RadDropDownListEditorElement);
                                    AddOrRemoveArrayPopup(symbolEntry);
                                    e.Cancel = false;
                                }
                                else
                                {
                                    // The signal conditioning check runs only after
                                    // ValidateDataType accepts the type, as
                                    // CheckSigCondForNewDataType requires.
                                    if (ValidateDataType(symbolEntry, dataTypeIdNew, dataTypeStrNew, ref errorMsg))
                                    {
                                        this.CheckSigCondForNewDataType(symbolEntry, dataTypeIdNew);
                                        e.Cancel = false;
                                    }
                                    else
                                    {
                                        e.Cancel = true;
                                    }
                                }
                            }
                            else if (dictionaryType == EDataTypeDictionary.analogArray)
                            {
                                // In the array list, the DATA_TYPE_SINGLE_OF_NUM entry switches
                                // back to scalar; AddOrRemoveArrayPopup then removes the popup
                                // because the value type is no longer array.
                                if (dataTypeIdNew == EDataTypeNum_t.DATA_TYPE_SINGLE_OF_NUM)
                                {
                                    ValidateValueType(symbolEntry, EValueType.scalar, ref errorMsg);
                                    LoadDropDownListWithAnalogScalarDataTypes(sender as RadDropDownListEditorElement);
                                    AddOrRemoveArrayPopup(symbolEntry);
                                    e.Cancel = false;
                                }
                                else
                                {
                                    if (ValidateDataType(symbolEntry, dataTypeIdNew, dataTypeStrNew, ref errorMsg))
                                    {
                                        e.Cancel = false;
                                    }
                                    else
                                    {
                                        e.Cancel = true;
                                    }
                                }
                            }
                            else if (dictionaryType == EDataTypeDictionary.digitalScalarAndArray)
                            {
                                // Any bit shared with DATA_TYPE_ARRAY_OF_NUM marks the new type as
                                // an array; otherwise it is scalar.
                                EValueType valueTypeNew = ((dataTypeIdNew & EDataTypeNum_t.DATA_TYPE_ARRAY_OF_NUM) != 0)
                                                         ? EValueType.array
                                                         : EValueType.scalar;
                                // When the value type stays the same, nothing is validated and
                                // e.Cancel is left unchanged.
                                if (valueTypeNew != symbolEntry.ValueType)
                                {
                                    ValidateValueType(symbolEntry, valueTypeNew, ref errorMsg);
                                    AddOrRemoveArrayPopup(symbolEntry);
                                    e.Cancel = false;
                                }
                            }
                            else if (dictionaryType == EDataTypeDictionary.stringScalarAndArray)
                            {
                                if (ValidateDataType(symbolEntry, dataTypeIdNew, dataTypeStrNew, ref errorMsg))
                                {
                                    // The string popup is attached only when the accepted type is
                                    // DATA_TYPE_S7STR_NUM; any other string type removes it.
                                    AddOrRemoveStringPopup(dataTypeIdNew);
                                    e.Cancel = false;
                                }
                                else
                                {
                                    e.Cancel = true;
                                }
                            }
                            // Redraws the row so the changed type and popup show at once.
                            this.gridViewSymbols.CurrentRow.InvalidateRow();
                        }
                    }
                }
            }
            catch (Exception e2)
            {
                // The error is logged, and e.Cancel keeps whatever was set before the exception.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), e2, false);
            }
        }
        #endregion

        #region SymbolWatchHeaderCellElement event handler
        /// <summary>
        /// Checking the watch button starts timerWatch; unchecking stops it and clears the
        /// displayed current values.
        /// </summary>
        private void SymbolWatchHeaderCellElement_WatchCheckStateChanged(object sender, EventArgs e)
        {
            if ((sender as CSymbolWatchHeaderCellElement).cbWatch != null)
            {
                ((RadToggleButtonElement)(sender as CSymbolWatchHeaderCellElement).cbWatch).TextElement.ForeColor = Color.Black;
                if (((RadToggleButtonElement)(sender as CSymbolWatchHeaderCellElement).cbWatch).CheckState == CheckState.Checked)
                {
                    timerWatch.Start();
                }
                else
                {
                    timerWatch.Stop();
                    // Only rows that currently have a visual element are cleared, so rows scrolled
                    // out of view keep their last value.
                    foreach (GridRowElement rowElement in this.gridViewSymbols.TableElement.VisualRows)
                    {
                        rowElement.RowInfo.Cells[COLUMN_NAME_CURRENT_VALUE].Value = "";
                    }
                }
            }
        }
        #endregion

        #region Helper functions
        /// <summary>
        /// Clears a symbol's signal conditioning when it is not listed for the new data type. An
        /// entry with no signal conditioning, or one with SigCondId 0, is left as it is. Otherwise
        /// the symbol's SignalCond is looked for among the signalCondList entries whose
        /// AllowedDataTypes contain the new id. If it is not found, a message is shown and
        /// SignalCond is set to null.
        /// </summary>
        void CheckSigCondForNewDataType(CSymbolGridItemPhys symbolEntry, EDataTypeNum_t dataTypeIdNew)
        {
            // -- Check if a signal conditioning filter is selected that has sense only for EGU types that don't apply for this new data type --
            // !! IMPORTANT !!
            // This CheckSigCondForNewDataType function must be called ONLY if the data type ID is really allowed.
            // Otherwise, the new assigned signal conditioning function will be...
            //   -- mistaken as 'already assigned' or, even worse,...
            //   -- ...be assigned to the symbol even though it is not allowed for the new data type!


            if ((symbolEntry.SignalCond != null) && (symbolEntry.SignalCond.SigCondId != 0))
            {
                // Contains uses the default equality of the signal conditioning type, so the match
                // depends on how that type compares instances.
                if (!(signalCondList.Where(X => X.AllowedDataTypes.Contains(dataTypeIdNew))).Contains(symbolEntry.SignalCond))
                {
                    String content = string.Format("The previously selected signal conditioning function is not allowed for the new data type!\nSignal conditioning has set to NONE.");
                    RadMessageBox.Show(this, content, "Data Type validation", MessageBoxButtons.OK, RadMessageIcon.Error);
                    symbolEntry.SignalCond = null;
                }
            }
        }

        /// <summary>
        /// Attaches the shared popup editor to the current cell for S7 string types and detaches it
        /// for any other id, including the default DATA_TYPE_UNDEF_NUM.
        /// </summary>
        private void AddOrRemoveStringPopup(EDataTypeNum_t dataTypeIdNew = EDataTypeNum_t.DATA_TYPE_UNDEF_NUM)
        {
            RadPopupEditorElement popupElement = popUpEditors.PopupEditor.PopupEditorElement;

            if (dataTypeIdNew == EDataTypeNum_t.DATA_TYPE_S7STR_NUM)
            {
                // Handlers are added only when the popup is not already a child, so calling this
                // twice for a string type does not subscribe them twice.
                if (!this.gridViewSymbols.CurrentCell.Children.Contains(popupElement))
                {
                    popUpEditors.PopupEditor.PopupEditorElement.PopupOpening += popupEditorStringOptions_PopupOpening;
                    popUpEditors.PopupEditor.PopupEditorElement.PopupClosing += popupEditorStringOptions_PopupClosing;
                    this.gridViewSymbols.CurrentCell.Children.Insert(0, popupElement);
                }
            }
            else
            {
                // The string handlers are detached even when the popup is not in the cell;
                // removing a handler that is not attached has no effect.
                popUpEditors.PopupEditor.PopupEditorElement.PopupOpening -= popupEditorStringOptions_PopupOpening;
                popUpEditors.PopupEditor.PopupEditorElement.PopupClosing -= popupEditorStringOptions_PopupClosing;
                if (this.gridViewSymbols.CurrentCell.Children.Contains(popupElement))
                {
                    // The popup is always inserted at index 0, so removing index 0 takes it out as
                    // long as nothing was inserted in front of it since.
                    this.gridViewSymbols.CurrentCell.Children.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// Attaches the shared popup editor with the array handlers when the entry is an array, and
        /// otherwise detaches it; a null entry always takes the removal path.
        /// </summary>
        private void AddOrRemoveArrayPopup(CSymbolGridItemPhys symbolEntry = null)
        {
            RadPopupEditorElement popupElement = popUpEditors.PopupEditor.PopupEditorElement;

            if ((symbolEntry != null) && (symbolEntry.ValueType == EValueType.array))
            {
                if (!this.gridViewSymbols.CurrentCell.Children.Contains(popupElement))
                {
                    popUpEditors.PopupEditor.PopupEditorElement.PopupOpening += popupEditorArrayType_PopupOpening;
                    popUpEditors.PopupEditor.PopupEditorElement.PopupClosing += popupEditorArrayType_PopupClosing;
                    // The popup shows the entry's current data type string as its text when it is
                    // attached.
                    popupElement.Text = symbolEntry.DataTypeString;
                    this.gridViewSymbols.CurrentCell.Children.Insert(0, popupElement);
                }
            }
            else
            {
                popUpEditors.PopupEditor.PopupEditorElement.PopupOpening -= popupEditorArrayType_PopupOpening;
                popUpEditors.PopupEditor.PopupEditorElement.PopupClosing -= popupEditorArrayType_PopupClosing;
                // Removal mirrors the string popup: the element is found by Contains and then
                // removed from index 0, where it was inserted.
                if (this.gridViewSymbols.CurrentCell.Children.Contains(popupElement))
                {
                    this.gridViewSymbols.CurrentCell.Children.RemoveAt(0);
                }
            }
        }
        #endregion

    }
}
