/*
 * Loads the driver's symbols into the symbol grid and carries out the grid's row actions: insert,
 * append, duplicate, delete, cut, copy and paste. Rows are CSymbolGridItemPhys objects held in
 * SymbolTable, so each action edits that list and then calls AdaptOurHeightToHeightOfGridView to
 * resize the control to the new row count. Cut and copy fill the shared symbolClipBoard and record
 * lastClipboardAction; paste reads both, then clears the clipboard and disables the paste menu
 * item, so a paste has to follow a cut or copy. CellBeginEdit fills each cell editor with choices
 * that depend on the row's current symbol.
 */
using ICSErrorLogger;
using JalveRia;
using EvraBex;
using S7AClassLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

namespace Userinterface
{
    #region Symbol list - actions

    public partial class CUserControlDrvSymbols : UserControl
    {
        /// <summary>
        /// Rebuilds the table from the driver: GetSymbols returns two parallel lists, and the
        /// handle at position i is paired with the name at position i. Returns false only when an
        /// exception was caught and logged; if driverOrChannelOrDevice is null, the table stays
        /// empty and the result is true.
        /// </summary>
        private bool GetSymbolTable()
        {
            bool success = true;
            try
            {
                List<uint> listPhysHandles = new List<uint>();
                List<string> listSymbolNames = new List<string>();
                // The table is replaced before the query, so a failed or empty query leaves an
                // empty table rather than the previous rows.
                symbolTable = new BindListWithRemoving<CSymbolGridItemPhys>(new BindingList<CSymbolGridItemPhys>());

                if (driverOrChannelOrDevice != null)
                {
                    driverOrChannelOrDevice.GetSymbols("", false, ref listPhysHandles, ref listSymbolNames);

                    int iSymbolIndex = 0;
                    string symbolName = string.Empty;
                    if (listPhysHandles != null)
                    {
                        foreach (uint physHandle in listPhysHandles)
                        {
                            // Relies on listSymbolNames being at least as long as listPhysHandles;
                            // a shorter name list throws, which the catch below turns into a false
                            // result with the rows added so far kept.
                            symbolName = listSymbolNames[iSymbolIndex++];
                            CSymbolGridItemPhys symbolItem = new CSymbolGridItemPhys(driver, parent, driverOrChannelOrDevice, symbolName);
                            symbolItem.Handle = physHandle;
                            UpdateSymbolEntryFromDrvSymbol(symbolItem, false);
                            symbolTable.Add(symbolItem);
                        }
                        // Refreshes the bindings once after all the adds rather than once per row.
                        symbolTable.ResetBindings();
                        AdaptOurHeightToHeightOfGridView();
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Sets up the editor that is about to open, based on the edited column and the row's
        /// symbol. The dummy item is only a target for GetPropertyName, so each FieldName is
        /// compared with the name of a real property rather than a string literal. Any exception is
        /// logged and the edit goes ahead.
        /// </summary>
        private void gridViewSymbols_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            CSymbolGridItemPhys dummy = new CSymbolGridItemPhys(driver, parent, driverOrChannelOrDevice);
            CSymbolGridItemPhys currentSymbol = e.Row.DataBoundItem as CSymbolGridItemPhys;
            try
            {
                if (e.Row is GridViewDataRowInfo)
                {
                    if(e.RowIndex == -1) // the new row is the last row in the datasource =>set current row = last row to avoid DataError exceptions!
                    {
                        gridViewSymbols.CurrentRow = gridViewSymbols.Rows[gridViewSymbols.Rows.Count - 1];
                    }

                    if (e.Column.FieldName == gridViewSymbols.GetPropertyName<string>(() => dummy.EguTypeStr))
                    {
                        RadDropDownListEditor editor = gridViewSymbols.ActiveEditor as RadDropDownListEditor;
                        LoadDropDownListWithEguTypes(editor.EditorElement as RadDropDownListEditorElement);
                    }
                    else if (e.Column.FieldName == gridViewSymbols.GetPropertyName<string>(() => dummy.DeviceName))
                    {
                        RadDropDownListEditor editor = gridViewSymbols.ActiveEditor as RadDropDownListEditor;
                        LoadDropDownListWithDevices(editor.EditorElement as RadDropDownListEditorElement);
                    }
                    else if (e.Column.FieldName == gridViewSymbols.GetPropertyName<string>(() => dummy.MemAreaStr))
                    {
                        RadDropDownListEditor editor = gridViewSymbols.ActiveEditor as RadDropDownListEditor;
                        LoadDropDownListWithMemAreas(editor.EditorElement as RadDropDownListEditorElement);
                    }
                    else if (e.Column.FieldName == gridViewSymbols.GetPropertyName<uint>(() => dummy.ByteIndex))
                    {
                        // The spin range comes from the row's own symbol, so two rows can allow
                        // different byte ranges.
                        GridSpinEditor editor = gridViewSymbols.ActiveEditor as GridSpinEditor;
                        editor.MinValue = currentSymbol.ByteIndexMin;
                        editor.MaxValue = currentSymbol.ByteIndexMax;
                    }
                    else if (e.Column.FieldName == gridViewSymbols.GetPropertyName<uint>(() => dummy.BitNo))
                    {
                        GridSpinEditor editor = gridViewSymbols.ActiveEditor as GridSpinEditor;
                        // Bit numbers always start at 0; only the upper bound depends on the
                        // symbol.
                        editor.MinValue = 0;
                        editor.MaxValue = currentSymbol.BitNoMax;
                    }
                    else if (e.Column.FieldName == gridViewSymbols.GetPropertyName<string>(() => dummy.DataTypeString))
                    {
                        RadDropDownListEditor editor = gridViewSymbols.ActiveEditor as RadDropDownListEditor;
                        RadDropDownListEditorElement element = editor.EditorElement as RadDropDownListEditorElement;
                        // The data type choices depend on the symbol's EGU type: analog rows also
                        // split on scalar or array. Any other EGU type leaves the list as loaded.
                        switch (currentSymbol.EguType)
                        {
                            case EEguType.analog:
                                if (currentSymbol.ValueType == EValueType.array)
                                {
                                    LoadDropDownListWithAnalogArrayDataTypes(element);
                                }
                                else
                                {
                                    LoadDropDownListWithAnalogScalarDataTypes(element);
                                }
                                AddOrRemoveArrayPopup(currentSymbol);
                                break;
                            case EEguType.digital:
                                LoadDropDownListWithDigitalDataTypes(element);
                                AddOrRemoveArrayPopup(currentSymbol);
                                break;
                            case EEguType.text:
                                LoadDropDownListWithStringDataTypes(element);
                                AddOrRemoveStringPopup(currentSymbol.DataTypeNum);
                                break;
                        }
                        // Runs after the popup helpers above and trims the cell's first child
                        // element whenever the cell holds two or more children.
                        if (gridViewSymbols.CurrentCell.Children.Count >= 2)
                        {
                            gridViewSymbols.CurrentCell.Children.RemoveAt(0);
                        }
                    }
                    else if (e.Column.FieldName == gridViewSymbols.GetPropertyName<string>(() => dummy.SignalCondName))
                    {
                        RadDropDownListEditor editor = gridViewSymbols.ActiveEditor as RadDropDownListEditor;
                        RadDropDownListEditorElement element = editor.EditorElement as RadDropDownListEditorElement;
                        // Turning sorting off keeps the entries in the order the loader adds them.
                        element.SortStyle = Telerik.WinControls.Enumerations.SortStyle.None;

                        // The signal condition popup is only offered when the symbol already has a
                        // condition with a nonzero ParamSetId.
                        if (currentSymbol.SignalCond != null && currentSymbol.SignalCond.ParamSetId != 0)
                        {
                            AddOrRemoveSigCondPopup(currentSymbol);
                        }

                        CS7ADrv.EDataTypeNum_t dataType = currentSymbol.DataTypeNum;
                        LoadDropDownListWithSignalConditions(element, currentSymbol, dataType);
                    }
                    else if (e.Column.FieldName == gridViewSymbols.GetPropertyName<string>(() => dummy.HardwareOptionName))
                    {
                        RadDropDownListEditor editor = gridViewSymbols.ActiveEditor as RadDropDownListEditor;
                        RadDropDownListEditorElement element = editor.EditorElement as RadDropDownListEditorElement;
                        element.SortStyle = Telerik.WinControls.Enumerations.SortStyle.None;

                        CS7ADrv.EDataTypeNum_t dataType = currentSymbol.DataTypeNum;
                        LoadDropDownListWithHwos(element, currentSymbol, dataType);
                    }

                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// Inserting at the current row's index puts the new row at that position and pushes the
        /// current row down one place. With no current row, the new row goes to the top.
        /// </summary>
        private void ListAction_InsertAbove(object sender, EventArgs e)
        {
            CSymbolGridItemPhys newSymbol = new CSymbolGridItemPhys(driver, parent, driverOrChannelOrDevice);

            // New rows subscribe to symbolEntry_PropertyChanged so that edits made to them reach
            // this control.
            newSymbol.PropertyChanged += symbolEntry_PropertyChanged;

            if (gridViewSymbols.CurrentRow != null)
            {
                SymbolTable.Insert(gridViewSymbols.CurrentRow.Index, newSymbol);
            }
            else
            {
                SymbolTable.Insert(0, newSymbol);
            }
            AdaptOurHeightToHeightOfGridView();
        }

        /// <summary>
        /// Mirrors InsertAbove, but uses index + 1, or appends when there is no current row.
        /// </summary>
        private void ListAction_InsertBelow(object sender, EventArgs e)
        {
            CSymbolGridItemPhys newSymbol = new CSymbolGridItemPhys(driver, parent, driverOrChannelOrDevice);

            newSymbol.PropertyChanged += symbolEntry_PropertyChanged;
            if (gridViewSymbols.CurrentRow != null)
            {
                SymbolTable.Insert(gridViewSymbols.CurrentRow.Index + 1, newSymbol);
            }
            else
            {
                SymbolTable.Add(newSymbol);
            }
            AdaptOurHeightToHeightOfGridView();
        }

        /// <summary>
        /// Clones a symbol and gives the copy a name that is not yet in SymbolTable. A trailing
        /// digit run is incremented; otherwise "_n" is appended. For example, "Motor12" becomes
        /// "Motor13", "Temp" becomes "Temp_1" (or "Temp_2" if "Temp_1" exists), "Valve_07" becomes
        /// "Valve_8" because the leading zero is lost, and the all-digit name "123" becomes "124".
        /// </summary>
        private CSymbolGridItemPhys ListActionHelper_DuplicateSymbol(CSymbolGridItemPhys copySrc)
        {
            CSymbolGridItemPhys currentSymbol = (copySrc.Clone() as CSymbolGridItemPhys);
            // The copy starts with handle 0 instead of keeping the source symbol's handle.
            currentSymbol.Handle = 0; 
            string symbolName = currentSymbol.SymbolName;
            string newSymbolName = "";

            bool lastCharsIsNumber = false;
            int tailNum = 0; // trailing number of the symbol name
            // The scan walks left over the trailing digits. charIndex ends on the last non-digit,
            // or at -1 when every character is a digit.
            int charIndex = symbolName.Length - 1; // last char of the symbol name
            while (charIndex >= 0 && char.IsDigit(symbolName.Substring(charIndex, 1).Last()))
            {
                charIndex--;
            }
            // Only true when at least one trailing digit was found. An empty name gives charIndex
            // -1, which equals Length - 1, so it falls through and becomes "_1".
            if (charIndex < symbolName.Length - 1)
            {
                lastCharsIsNumber = true;
                // A digit run beyond the Int32 range makes Convert.ToInt32 throw, and this method
                // does not catch it.
                tailNum = Convert.ToInt32(symbolName.Substring(charIndex + 1));
            }
            // test until new symbol name does not exist yet
            do
            {
                tailNum++; // if next number is not used take it
                if (lastCharsIsNumber)
                {
                    newSymbolName = string.Format("{0}{1}", symbolName.Substring(0, charIndex + 1), tailNum);
                }
                else
                {
                    newSymbolName = string.Format("{0}_{1}", symbolName, tailNum);
                }
            }
            while (SymbolTable.FirstOrDefault(X => X.SymbolName == newSymbolName) != null);
            currentSymbol.SymbolName = newSymbolName;

            return currentSymbol;
        }

        /// <summary>
        /// Inserts the duplicates one after another directly after the last entry of SelectedRows,
        /// in the order they are enumerated. Each copy is in SymbolTable before the next name is
        /// generated, so two copies of the same source get different numbers.
        /// </summary>
        private void ListAction_Duplicate(object sender, EventArgs e)
        {
            if (gridViewSymbols.SelectedRows != null && gridViewSymbols.SelectedRows.Count > 0)
            {
                int iNextIndex = gridViewSymbols.SelectedRows.Last().Index + 1;
                // The bound items are collected first, so later inserts into SymbolTable don't
                // change the collection being iterated.
                List<CSymbolGridItemPhys> SymbolGridItemPhyss = new List<CSymbolGridItemPhys>();
                foreach (GridViewDataRowInfo gridRow in gridViewSymbols.SelectedRows)
                {
                    SymbolGridItemPhyss.Add(gridRow.DataBoundItem as CSymbolGridItemPhys);
                }

                foreach (CSymbolGridItemPhys symbol in SymbolGridItemPhyss)
                {
                    CSymbolGridItemPhys newSymbol = ListActionHelper_DuplicateSymbol(symbol);
                    newSymbol.PropertyChanged += symbolEntry_PropertyChanged;                                                                                
                    SymbolTable.Insert(iNextIndex++, newSymbol);
                    // The address is checked and the entry refreshed from the driver only after
                    // the insert, so both work on a row that is already in the table.
                    ValidatePhysAddress(newSymbol, newSymbol.FullAddress);
                    UpdateSymbolEntryFromDrvSymbol(newSymbol, true);
                }
                AdaptOurHeightToHeightOfGridView();
            }
        }

        private void ListAction_Append(object sender, EventArgs e)
        {
            // Create new empty symbol row at the end of the grid
            CSymbolGridItemPhys newSymbol = new CSymbolGridItemPhys(driver, parent, driverOrChannelOrDevice);
            // The constructor either returns an object or throws, so this check always passes.
            if (newSymbol != null)
            {
                newSymbol.PropertyChanged += symbolEntry_PropertyChanged;
                SymbolTable.Add(newSymbol);
                AdaptOurHeightToHeightOfGridView();
            }
        }

        /// <summary>
        /// Removes every selected symbol. If the table ends up empty, one blank row is added so the
        /// grid always keeps a row to edit or insert next to.
        /// </summary>
        private void ListAction_Delete(object sender, EventArgs e)
        {
            if (gridViewSymbols.SelectedRows != null)
            {
                List<CSymbolGridItemPhys> SymbolGridItemPhyss = new List<CSymbolGridItemPhys>();
                foreach (GridViewDataRowInfo gridRow in gridViewSymbols.SelectedRows)
                {
                    SymbolGridItemPhyss.Add(gridRow.DataBoundItem as CSymbolGridItemPhys);
                }
                
                // BeginUpdate and EndUpdate bracket the removals, so the grid redraws once rather
                // than after each one.
                gridViewSymbols.BeginUpdate();
                foreach (CSymbolGridItemPhys newSymbol in SymbolGridItemPhyss)
                {
                    SymbolTable.Remove(newSymbol);
                }

                if (SymbolTable.Count == 0) // if the symbol table is empty add an empty row
                {
                    SymbolTable.Add(new CSymbolGridItemPhys(driver, parent, driverOrChannelOrDevice, ""));
                }
                gridViewSymbols.EndUpdate();
                AdaptOurHeightToHeightOfGridView();
            }
        }

        /// <summary>
        /// Stores the selected objects themselves, not copies, in symbolClipBoard and then removes
        /// them from the table. A later paste re-inserts those same objects.
        /// </summary>
        private void ListAction_Cut(object sender, EventArgs e)
        {
            if (gridViewSymbols.SelectedRows != null)
            {
                symbolClipBoard.Clear();
                foreach (GridViewDataRowInfo gridRow in gridViewSymbols.SelectedRows)
                {
                    symbolClipBoard.Add(gridRow.DataBoundItem as CSymbolGridItemPhys);
                }
                lastClipboardAction = EClipboardActions.cut;
                (ctMenu.Items.FirstOrDefault(X => X.Name == SYMBOL_ROW_CONTEXT_ITEM_PASTE_ABOVE)).Enabled = true;

                gridViewSymbols.BeginUpdate();
                foreach (CSymbolGridItemPhys newSymbol in symbolClipBoard)
                {
                    SymbolTable.Remove(newSymbol);
                }

                if (SymbolTable.Count == 0) // if the symbol table is empty add an empty row
                {
                    SymbolTable.Add(new CSymbolGridItemPhys(driver, parent, driverOrChannelOrDevice, ""));
                }
                gridViewSymbols.EndUpdate();
                AdaptOurHeightToHeightOfGridView();
            }
        }

        /// <summary>
        /// Links the grid's own copy operation to the symbol clipboard; clipboard formats other
        /// than "Text" are ignored.
        /// </summary>
        private void gridViewSymbols_Copying(object sender, GridViewClipboardEventArgs e)
        {
            if (e.Format == "Text")
            {
                ListAction_Copy(sender, new EventArgs());
            } 
        }

        /// <summary>
        /// Replaces the clipboard with the current selection and leaves the rows in place; paste
        /// makes renamed duplicates of them.
        /// </summary>
        private void ListAction_Copy(object sender, EventArgs e)
        {
            if (gridViewSymbols.SelectedRows != null)
            {
                symbolClipBoard.Clear();
                foreach (GridViewDataRowInfo gridRow in gridViewSymbols.SelectedRows)
                {
                    symbolClipBoard.Add(gridRow.DataBoundItem as CSymbolGridItemPhys);
                }
                lastClipboardAction = EClipboardActions.copy;
                (ctMenu.Items.FirstOrDefault(X => X.Name == SYMBOL_ROW_CONTEXT_ITEM_PASTE_ABOVE)).Enabled = true;
            }
        }

        /// <summary>
        /// Inserts the clipboard symbols, in order, starting at the first selected row's index,
        /// which places them above it, or at the end when nothing is selected. Copied symbols
        /// become renamed duplicates and cut symbols are inserted as they are. Every pasted row is
        /// validated and refreshed just as in Duplicate.
        /// </summary>
        private void ListAction_Paste(object sender, EventArgs e)
        {
            if (symbolClipBoard.Count > 0)
            {
                // Rows.Count as the start index means the symbols are appended at the end of the
                // table.
                int iNextIndex = gridViewSymbols.SelectedRows.Count > 0 ? gridViewSymbols.SelectedRows.First().Index : gridViewSymbols.Rows.Count;
                CSymbolGridItemPhys newSymbol = null;
                gridViewSymbols.BeginUpdate();
                foreach (CSymbolGridItemPhys symbol in symbolClipBoard)
                {
                    if (lastClipboardAction == EClipboardActions.copy)
                    {
                        newSymbol = ListActionHelper_DuplicateSymbol(symbol);
                        newSymbol.PropertyChanged += symbolEntry_PropertyChanged;
                    }
                    else if (lastClipboardAction == EClipboardActions.cut)
                    {
                        newSymbol = symbol; // no need for a dublicate, as we cutted it already, before
                    }
                    SymbolTable.Insert(iNextIndex++, newSymbol);
                    ValidatePhysAddress(newSymbol, newSymbol.FullAddress);
                    UpdateSymbolEntryFromDrvSymbol(newSymbol, true);
                }
                gridViewSymbols.EndUpdate();
                AdaptOurHeightToHeightOfGridView();

                (ctMenu.Items.FirstOrDefault(X => X.Name == SYMBOL_ROW_CONTEXT_ITEM_PASTE_ABOVE)).Enabled = false;
                symbolClipBoard.Clear();
            }
        }
    }

    #endregion
}
