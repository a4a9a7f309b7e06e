/*
 * Generates blocks for the symbols in the TIA data-block grid and supports editing those symbols
 * in the grid. btnGenerate_Click picks the rows to generate and hands them to GenerateBlocks.
 * GenerateBlocks may ask for confirmation, copies each grid item into a CIFIXBlock, and sends the
 * list to parent.EDA.GenerateBlocks. The result for each block is written back to its grid item
 * through MapBlockToSymbol, and CheckBlockErrors then refreshes the error list and the error
 * button. SelectRowWhPassedSymbols expands the grid down to a given symbol and selects it. The
 * cell-edit handlers fill the editors and move a shared popup panel in and out of the popup form.
 * They share collectionOfSymbols, popUpEditors and the initialization flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using S7AClassLibrary;
using System.Reflection;
using static S7AClassLibrary.CS7ADrv;
using JalveRia;
using System.Drawing;
using System.ComponentModel;
using Telerik.WinControls.Enumerations;
using ICSErrorLogger;
using EvraBex;
using System.Resources;
using System.Globalization;
using static Userinterface.CFormMain;
using System.Linq.Expressions;
using static BriraVan.CICSDrv;

namespace Userinterface
{
    public partial class CFormDataBlockCfg_TIA : CFormDataBlockCfg_Common
    {

        /// <summary>
        /// Walks symbolToSelect.SymbolComponents from index depth onward and builds the full symbol
        /// name one component at a time. At each level it looks for the grid row with that name.
        /// Each row on the way is expanded so that the next level's row can be found, and the last
        /// row is selected and scrolled into view. Both parameters are passed by ref, so the caller
        /// sees the final name and depth. If any row is not found, the walk stops silently with
        /// nothing selected.
        /// </summary>
        private void SelectRowWhPassedSymbols(ref string searchSymbolToken, CSymbolGridItemTia symbolToSelect, bool expandSymbol, ref int depth)
        {
            // Recursion ends once depth has passed the last component.
            if (depth < symbolToSelect.SymbolComponents.Count)
            {
                // A dot is added only between components, never before the first one.
                if (searchSymbolToken != string.Empty)
                {
                    searchSymbolToken = searchSymbolToken + ".";
                }

                // An array-element component repeats the array name and replaces the previous
                // component. Example: with the token "DB1.Arr." and the component "Arr[2]",
                // IndexOf("Arr") is 4, so the token is cut to "DB1." and becomes "DB1.Arr[2]".
                if (symbolToSelect.SymbolComponents.ElementAt(depth).Contains('[') && symbolToSelect.SymbolComponents.ElementAt(depth).Contains(']'))
                {
                    searchSymbolToken = searchSymbolToken.Substring(0, searchSymbolToken.IndexOf(symbolToSelect.SymbolComponents.ElementAt(depth - 1)));
                }

                searchSymbolToken = searchSymbolToken + symbolToSelect.SymbolComponents.ElementAt(depth);

                // A ref parameter cannot be used inside a lambda, so the token is copied to a
                // local before the row lookup.
                var tempKey = searchSymbolToken;
                var selectedSymbolRow = gridView.Rows.FirstOrDefault(X => (X.DataBoundItem as CSymbolGridItemTia).FullSymbolName == tempKey);
                if (selectedSymbolRow != null)
                {
                    // Only the last component gets selected. Earlier components are only expanded
                    // on the way down.
                    if (depth == symbolToSelect.SymbolComponents.Count - 1)
                    {
                        // If the symbol must be expanded
                        if (expandSymbol)
                        {
                            if (selectedSymbolRow.IsExpanded == false)
                            {
                                selectedSymbolRow.IsExpanded = true;
                            }
                        }

                        // After the optional expansion, the same name is looked up again, and that
                        // row is selected and scrolled to.
                        tempKey = searchSymbolToken;
                        var expandedSymbol = gridView.Rows.FirstOrDefault(X => (X.DataBoundItem as CSymbolGridItemTia).FullSymbolName == tempKey);
                        if (expandedSymbol != null)
                        {
                            expandedSymbol.IsSelected = true;
                            gridView.TableElement.ScrollToRow(expandedSymbol);

                        }
                    }
                    else
                    {
                        // Expand row...
                        if (selectedSymbolRow.IsExpanded == false)
                        {
                            selectedSymbolRow.IsExpanded = true;
                        }

                        // Depth is advanced by ref before recursing, so the next call handles the
                        // next component.
                        depth = depth + 1;
                        SelectRowWhPassedSymbols(ref searchSymbolToken, symbolToSelect, expandSymbol, ref depth);
                    }
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Shows the large grid form modally, with this form as its owner.
        /// </summary>
        private void btnEnterFullScreen_Click(object sender, EventArgs e)
        {
            largeGridForm.ShowDialog(this);
        }

        private void cbFilter_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Skips the reload while the form is setting controls in code, which it marks by
            // raising the initialization flag.
            if (initialization == true)
            {
                return;
            }

            // A reload needs a loaded data block. Initialize rebuilds the grid from
            // dataBlock.DrvObjectID so that the filter takes effect.
            if (dataBlock != null)
            {
                // Reload again the grid with the filter applied
                Initialize(dataBlock.DrvObjectID, ObjectTreeViewNode);
            }
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows whose item has selected children are passed to ExpandRowWhSelectedSymbols
                // before the selection in collectionOfSymbols is read.
                var expandedRows = gridView.Rows.Where(x => x.DataBoundItem != null && (x.DataBoundItem as CSymbolGridItemTia).HasSelectedChilds).Select(x => x as GridViewHierarchyRowInfo).ToList();
                foreach (GridViewHierarchyRowInfo row in expandedRows)
                {
                    ExpandRowWhSelectedSymbols(row);
                }

                // Find symbols to generate
                var symsToGenerate = collectionOfSymbols.Where(x => x.Selected == true && x.Generate == true && (x.BlockStatus == CSymbolGridItemTia.EBlockStatus.Error || x.BlockStatus == CSymbolGridItemTia.EBlockStatus.Warning)).ToList();
                // The list holds symbols that are selected, marked Generate, and in Error or
                // Warning status. Symbols already in Ok status are not sent again. When the list
                // is empty, nothing is called.
                if (symsToGenerate.Count > 0)
                {
                    GenerateBlocks(symsToGenerate);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged to the log viewer and are not rethrown to the UI event.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }

        /// <summary>
        /// Generates the selected blocks which have sctually NOT 'GeneratedSuccessfully' state
        /// </summary>
        /// <param name="blocksToGenerate"></param>
        private void GenerateBlocks(List<CSymbolGridItemTia> blocksToGenerate)
        {
            try
            {
                // When iFIXBlockGenEnabled is false, the method does nothing.
                if (iFIXBlockGenEnabled == true)
                {
                    // Before generation, give the EDA system a chance to tell if you really want to generate
                    // We know here...
                    //  ...only about the hardwareoption of the block, which is also needed for the block generation
                    //  ...the signalconditions, which are common also to auto-maps like S7-200

                    // Only show dialog if there are blocks to replace
                    var blocksToReplace = blocksToGenerate.Where(x => !(x.BlockType_old == EBlockType.None && x.BlockType != EBlockType.None) || !string.IsNullOrEmpty(x.TagName_old)).ToList();
                    // The list above leaves out only blocks that have no old block type, get a new
                    // type, and have an empty old tag name, which are brand-new blocks. For
                    // example, BlockType_old None, BlockType set, and TagName_old null is left
                    // out, while any block with a TagName_old is kept. The confirmation dialog
                    // appears only when the list is not empty.
                    var allowGenerate = true;
                    if (blocksToReplace.Count > 0)
                    {
                        var formValidationDlg = new CFormBlockValidationDlg(blocksToReplace, parent) { StartPosition = FormStartPosition.CenterParent };
                        // Any result other than OK cancels the whole generation, not just the
                        // blocks being replaced.
                        if (formValidationDlg.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                        {
                            allowGenerate = false;
                        }
                    }

                    if (allowGenerate == true)
                    {
                        // Map values from grid to block object for the block generation
                        List<JalveRia.CIFIXBlock> blocks = new List<JalveRia.CIFIXBlock>();
                        // The blocks list is built in the same order as blocksToGenerate, which
                        // the index pairing after generation relies on. EGU limits use the
                        // invariant culture, so 12.5 is sent as "12.5" whatever the UI culture.
                        // The hardware option name is taken from the HardwareOption object when
                        // one is set, and from HwoString otherwise.
                        foreach (CSymbolGridItemTia sym in blocksToGenerate)
                        {
                            blocks.Add(new JalveRia.CIFIXBlock(sym.TagName)
                            {
                                BlockType = sym.BlockType,
                                StringLength = sym.StringLength,
                                EnableOutput = sym.EnableOutput,
                                IOAddress = sym.IOAddress,
                                ScanTime = sym.ScanTime,
                                OnScan = sym.OnScan,
                                Description = sym.Description,
                                SignalCond = sym.SignalCondName, EguMinStr = sym.EGUMin.ToString(CultureInfo.InvariantCulture), EguMaxStr = sym.EGUMax.ToString(CultureInfo.InvariantCulture),
                                HardwareOption = (sym.HardwareOption != null ? sym.HardwareOption.HwoName : sym.HwoString),
                                ReplaceOldBlock = sym.ReplaceOldBlock,
                                OldBlock_TagName = sym.TagName_old,
                                OldBlock_BlockType = sym.BlockType_old
                            });
                        }

                        // Generate blocks
                        lastEdaGrpcClientError = parent.EDA.GenerateBlocks(blocks);

                        // Per-block results are mapped only when the call as a whole returns OK.
                        // Otherwise the grid items are left unchanged and a general error is
                        // shown.
                        if (lastEdaGrpcClientError.Status == EBaseStatusCode.OK)
                        {
                            // Check symbol generation states
                            for (int i = 0; i < blocks.Count; i++)
                            {
                                // Grid item i and block i describe the same symbol because of the
                                // build order above.
                                CSymbolGridItemTia sym = blocksToGenerate[i];
                                JalveRia.CIFIXBlock block = blocks[i];
                                MapBlockToSymbol(sym, block);
                            }

                            // Check if some error(s) ocurred...
                            var symbolsInError = collectionOfSymbols.Where(x => x.BlockStatus == CSymbolGridItemTia.EBlockStatus.Error).ToList();
                            // The summary dialog opens only when at least one block failed and the
                            // error list form is not already open. It receives the total count,
                            // the failed count and ShowGenErrors.
                            if ((blockErrorListForm == null || blockErrorListForm.Visible == false) && blocks.Any(x => x.HasErrors == true))
                            {
                                // Show message, and if desired, display the list
                                CFormBlockErrorsDlg formErrorList = new CFormBlockErrorsDlg(blocks.Count, blocks.Count(x => x.HasErrors == true), ShowGenErrors) { StartPosition = FormStartPosition.CenterParent };
                                formErrorList.ShowDialog(this);
                            }

                            // Runs after every mapped generation, so the error button and the open
                            // error list match the new statuses.
                            CheckBlockErrors();
                        }
                        else
                        {
                            // EDS says that some error ocurred, in this case while generating blocks
                            lastEdaGrpcClientError_Message = Userinterface.Properties.Strings.GeneralBlockGenerating_Error;
                            // SetFatalError receives the generic generation message. The dialog
                            // shows that message together with the client error returned by the
                            // call.
                            SetFatalError(lastEdaGrpcClientError_Message);

                            // Show message
                            CFormBlockGeneralErrorDlg formErrorList = new CFormBlockGeneralErrorDlg(lastEdaGrpcClientError_Message, lastEdaGrpcClientError) { StartPosition = FormStartPosition.CenterParent };
                            formErrorList.ShowDialog(this);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }

        /// <summary>
        /// Copies a generation or lookup result from block onto symbol. It sets the status, icon
        /// and tooltip, and collects each failed field into ClientErrors. When fillValues is true,
        /// each field that has no error also takes its value from the block. After generation it is
        /// called with fillValues false, so only status and errors change.
        /// </summary>
        private void MapBlockToSymbol(CSymbolGridItemTia symbol, CIFIXBlock block, bool fillValues = false)
        {
            if (block.HasErrors == true)
            {
                // Because of the short-circuit, this check runs only when fillValues is true. A
                // TagNotFound status two layers down marks a block that does not exist yet, so it
                // becomes a Warning that may be generated. Its scan time defaults to half the
                // primary rate, formatted N2 in the installed UI culture; for example, 1.00 gives
                // "0.50". After generation, the same error falls into the Error branch below.
                if (fillValues == true && (block.BlockClient_Error.LowerLayer.LowerLayer as CEdaError).EdaStatus == EEdaStatusCode.TagNotFound) // Special case: If error says that no block generator exists, it means that a generator must first created
                {
                    symbol.BlockStatus = CSymbolGridItemTia.EBlockStatus.Warning;
                    symbol.BlockStatusIcon = IconsSymbolEditor.Warning;
                    symbol.StatusToolTipText = Userinterface.Properties.Strings.IFIX_BlockGen_StatusAllowedToGenerate;
                    symbol.ScanTime = (spinEditorPrimRate.Value / 2).ToString("N2", CultureInfo.InstalledUICulture);
                    // A block not in the database has no field values to take over: the row keeps its defaults.
                    fillValues = false;
                }
                else
                {
                    symbol.BlockStatus = CSymbolGridItemTia.EBlockStatus.Error;
                    symbol.BlockStatusIcon = IconsSymbolEditor.Error;
                    symbol.StatusToolTipText = Userinterface.Properties.Strings.Generic_Error;
                    // A failed overall status is kept as the symbol's GeneralClientError for
                    // CheckBlockErrors to log. Otherwise the block exists and only single fields
                    // failed.
                    if (block.BlockClient_Error.Status != EBaseStatusCode.OK) // General Error
                    {
                        symbol.GeneralClientError = block.BlockClient_Error;
                    }
                    else // Single Error
                    {
                        if (fillValues == true) // Specific Case: When double clicking for example (in the symbol state is OK, but there is any error with its configuration)
                        {
                            symbol.BlockType = block.BlockType;
                            symbol.IFIXTagType = block.BlockTypeStr;
                            symbol.BlockExists = true;
                        }
                        else
                        {
                            symbol.BlockExists = true;
                        }
                    }
                }
            }
            else
            {
                // On success the old-block data is cleared. The next generation then no longer
                // lists this block as a replacement, because a non-None BlockType with
                // BlockType_old None and no old tag name is left out of that list.
                symbol.BlockStatus = CSymbolGridItemTia.EBlockStatus.Ok;
                symbol.BlockStatusIcon = IconsSymbolEditor.OK;
                symbol.BlockType = block.BlockType;
                symbol.IFIXTagType = block.BlockTypeStr;

                // Once a block has really been generate, delete old block information
                symbol.TagName_old = null;
                symbol.BlockType_old = EBlockType.None;
                symbol.ReplaceOldBlock = false;

                symbol.BlockExists = true;
            }

            // Errors of single fields: Show as red border
            symbol.ClientErrors = new List<CClientError>();
            // ClientErrors has just been replaced with a new list, so errors from an earlier
            // result do not remain. IODevice and IOAddress only report errors; their values are
            // never copied back.
            if (block.IODevice_Error.Status != EBaseStatusCode.OK) symbol.ClientErrors.Add(block.IODevice_Error);
            if (block.IOAddress_Error.Status != EBaseStatusCode.OK) symbol.ClientErrors.Add(block.IOAddress_Error);
            // Each remaining field follows the same rule: a failing field adds its error, and a
            // field without an error copies its block value only when fillValues is true.
            if (block.EnableOutput_Error.Status != EBaseStatusCode.OK) symbol.ClientErrors.Add(block.EnableOutput_Error); else if (fillValues == true) symbol.EnableOutput = block.EnableOutput;
            if (block.OnScan_Error.Status != EBaseStatusCode.OK) symbol.ClientErrors.Add(block.OnScan_Error); else if (fillValues == true) symbol.OnScan = block.OnScan;
            // The non-short-circuit & evaluates both sides. A scan-time error with fillValues also
            // resets the scan time to half the primary rate. Without fillValues, only the error is
            // added. When there is no error, the value is copied if fillValues is true.
            if (block.ScanTime_Error.Status != EBaseStatusCode.OK & fillValues == true)
            {
                // Special Case: Scan Time was not configured before, and an error says that you should configure it, but in the last GEN2 block generations It worked
                symbol.ClientErrors.Add(block.ScanTime_Error);
                symbol.ScanTime = (spinEditorPrimRate.Value / 2).ToString("N2", CultureInfo.InstalledUICulture);
            }
            else if (block.ScanTime_Error.Status != EBaseStatusCode.OK)
            {
                symbol.ClientErrors.Add(block.ScanTime_Error);
            }
            else if (fillValues == true)
                symbol.ScanTime = block.ScanTime;
            if (block.StringLength_Error.Status != EBaseStatusCode.OK) symbol.ClientErrors.Add(block.StringLength_Error); else if (fillValues == true) symbol.StringLength = block.StringLength;
            if (block.Description_Error.Status != EBaseStatusCode.OK) symbol.ClientErrors.Add(block.Description_Error); else if (fillValues == true) symbol.Description = block.Description;

            // Add non-standard (addidtional field) errors to list too
            symbol.ClientErrors.AddRange(block.AdditionalFieldErrors);
        }

        /// <summary>
        /// Brings the error display in line with the Error statuses in collectionOfSymbols.
        /// </summary>
        private void CheckBlockErrors()
        {
            var symbolsInError = collectionOfSymbols.Where(x => x.BlockStatus == CSymbolGridItemTia.EBlockStatus.Error).ToList();
            // Logging and the list refresh happen only while the error list form is open. Each
            // call while it is open logs the failed symbols again.
            if (blockErrorListForm != null && blockErrorListForm.Visible == true)
            {
                foreach(var symbol in symbolsInError)
                {
                    // One failure entry is written per symbol in Error. A general client error
                    // adds a second entry, which includes the exception only for
                    // UnhandledException.
                    CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, string.Format(Userinterface.Properties.Strings.IFIX_BlkGen_BlockGenFailed, symbol.TagName), null);

                    // Generic errors of symbols in grid
                    if (symbol.GeneralClientError != null)
                    {
                        if (symbol.GeneralClientError.ClientStatus == EClientStatusCode.UnhandledException)
                        {
                            CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, symbol.GeneralClientError.ErrorText, symbol.GeneralClientError.Exc);
                        }
                        else
                        {
                            CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, symbol.GeneralClientError.ErrorText);
                        }
                    }
                }

                // SetErrors receives the current list of symbols in Error.
                blockErrorListForm.SetErrors(symbolsInError);
            }

            // If there are some erros...
            if (collectionOfSymbols.Any(x => x.BlockStatus == CSymbolGridItemTia.EBlockStatus.Error))
            {
                // The button is shown, with the error-list icon, whenever any symbol is in Error.
                btnShowBlockErrors.Visible = true;
                btnShowBlockErrors.Image = IconsSymbolEditor.Error_List;
            }
            else if (!(blockErrorListForm != null && blockErrorListForm.Visible == true))
                btnShowBlockErrors.Visible = false;
        }

        /// <summary>
        /// Fills the editor for the column being edited. The grid reuses the editor, so items are
        /// rebuilt and popup handlers added at each edit start.
        /// </summary>
        private void gridView_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            // The symbol for the row being edited. The branches below compare the column name with
            // property names obtained through CSymbolGridItemTia.dummy.
            CSymbolGridItemTia symbol = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

            try
            {
                // Set combobox according current selected object
                if (gridView.CurrentColumn.Name == CExtensionMethods.GetPropertyName(gridView, () => CSymbolGridItemTia.dummy.BlockType))
                {
                    // Block Types
                    RadDropDownListEditor dropDownEditor = gridView.ActiveEditor as RadDropDownListEditor;
                    // The block-type items are rebuilt on each edit, as enum names limited to the
                    // block types that CBlockTypeCollection returns for the symbol's DataType.
                    RadDropDownListEditorElement editorElement = dropDownEditor.EditorElement as RadDropDownListEditorElement;

                    var availableBlocks = CBlockTypeCollection.GetBlockTypes(symbol.DataType);
                    editorElement.Items.Clear();
                    editorElement.Items.AddRange(availableBlocks.Select(x => Enum.GetName(typeof(EBlockType), x.Type)));

                    // Only S7_String symbols also get the string-length popup, whose handlers load
                    // and store StringLength.
                    if(symbol.DataType == "S7_String")
                    {
                        popUpEditors.PopupEditor.PopupEditorElement.PopupOpening += new CancelEventHandler(popupEditorStringLength_PopupOpening);
                        popUpEditors.PopupEditor.PopupEditorElement.PopupClosing += new RadPopupClosingEventHandler(popupEditorStringLength_PopupClosing);
                        gridView.CurrentCell.Children.Add(popUpEditors.PopupEditor.PopupEditorElement);
                    }
                }
                else if (gridView.CurrentColumn.Name == CExtensionMethods.GetPropertyName(gridView, () => CSymbolGridItemTia.dummy.ScanTime))
                {
                    // The scan-time popup handlers are attached the same way as the string-length
                    // ones and are fired by the shared popup editor element.
                    popUpEditors.PopupEditor.PopupEditorElement.PopupOpening += new CancelEventHandler(popupEditorScanTime_PopupOpening);
                    popUpEditors.PopupEditor.PopupEditorElement.PopupClosing += new RadPopupClosingEventHandler(popupEditorScanTime_PopupClosing);

                    // Hide the text box editor so that only the popup editor is shown in the cell
                    RadTextBoxEditor textBoxEditor = gridView.ActiveEditor as RadTextBoxEditor;
                    textBoxEditor.EditorElement.Visibility = ElementVisibility.Hidden;
                    // The popup starts with the row's current ScanTime text.
                    popUpEditors.PopupEditor.PopupEditorElement.Text = (gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia).ScanTime;

                    // Set the popup to the cell where user has just clicked
                    gridView.CurrentCell.Children.Add(popUpEditors.PopupEditor.PopupEditorElement);
                }
                else if (gridView.CurrentColumn.Name == CExtensionMethods.GetPropertyName(gridView, () => CSymbolGridItemTia.dummy.SignalCondName))
                {
                    // Signal Conditions
                    RadDropDownListEditor dropDownEditor = gridView.ActiveEditor as RadDropDownListEditor;
                    RadDropDownListEditorElement dropDownListElement = dropDownEditor.EditorElement as RadDropDownListEditorElement;
                    dropDownListElement.SortStyle = Telerik.WinControls.Enumerations.SortStyle.None; // Dropdown list sorts everytime you open it sorted by ToString Method

                    // If the drop down list had to be opened with different signal conditions, we must set again the signal conditions list which are now available
                    if (symbol.SignalCond != null && symbol.SignalCond.ParamSetId != 0)
                    {
                        // A signal condition with a nonzero ParamSetId goes through
                        // AddOrRemoveSigCondPopup before the list is loaded.
                        AddOrRemoveSigCondPopup(symbol);
                    }

                    // DataType must be a member name of ETIA_DataType. Otherwise Enum.Parse
                    // throws, and the exception is logged below without loading the list. The
                    // parsed value is then cast to EDataTypeNum_t by its number.
                    EDataTypeNum_t tempDataType = (EDataTypeNum_t)Enum.Parse(typeof(ETIA_DataType), symbol.DataType);
                    LoadDropDownListWithSignalConditions(dropDownListElement, symbol, tempDataType);
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }

        /// <summary>
        /// Fills the dropdown with the signal conditions whose AllowedDataTypes include
        /// currentDataType. Each item's Tag holds its CSigCondEntry. The item whose name matches
        /// the symbol's current condition is selected. If names repeat, the last match wins; if
        /// nothing matches, the selection is set to null.
        /// </summary>
        private void LoadDropDownListWithSignalConditions(RadDropDownListEditorElement dropDownEditorElement, CSymbolGridItemTia selectedSymbol, EDataTypeNum_t currentDataType)
        {
            dropDownEditorElement.Items.Clear();
            RadListDataItem selectedSignalCond = null;
            foreach (CSigCondEntry item in signalCondList.Where(X => X.AllowedDataTypes.Contains(currentDataType)))
            {
                RadListDataItem newItem = new RadListDataItem();
                newItem.Text = item.SigCondName;
                newItem.Tag = item;
                dropDownEditorElement.Items.Add(newItem);

                // Check if this item is the selected (because in the TAG is defined as so)
                if (selectedSymbol.SignalCond != null)
                {
                    if (selectedSymbol.SignalCond.SigCondName == newItem.Text)
                    {
                        selectedSignalCond = newItem;
                    }
                }
            }
            dropDownEditorElement.SelectedItem = selectedSignalCond;
        }

        /// <summary>
        /// Runs when the shared popup opens for a string cell. It sizes the container form like
        /// popupContainerStringLength, puts that panel into it, and loads the symbol's StringLength
        /// into the spin editor.
        /// </summary>
        private void popupEditorStringLength_PopupOpening(object sender, CancelEventArgs e)
        {
            try
            {
                // Popup will always come in form of a RadPopupContainerForm
                if ((sender as RadPopupEditorElement).PopupContainerForm != null)
                {
                    // The flag is raised while the spin editor is set in code, so handlers that
                    // check it (as cbFilter_ToggleStateChanged does) ignore the change.
                    initialization = true;
                    var symbol = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

                    RadPopupContainerForm containerForm = (sender as RadPopupEditorElement).PopupContainerForm;
                    containerForm.Width = popUpEditors.popupContainerStringLength.Width;
                    containerForm.Height = popUpEditors.popupContainerStringLength.Size.Height;
                    containerForm.BackColor = popUpEditors.popupContainerStringLength.BackColor;
                    popUpEditors.PopupEditor.PopupEditorElement.PopupForm.Controls.Add(popUpEditors.popupContainerStringLength.PanelContainer);

                    // The private "panel" field of RadPopupContainerForm is set by reflection to
                    // the moved panel container. If that field is not found, GetField returns
                    // null, and the exception is caught and logged.
                    FieldInfo fi = typeof(RadPopupContainerForm).GetField("panel", BindingFlags.NonPublic | BindingFlags.Instance);
                    fi.SetValue(popUpEditors.PopupEditor.PopupEditorElement.PopupContainerForm, popUpEditors.popupContainerStringLength.PanelContainer);

                    popUpEditors.spinEditorStringLength.Value = symbol.StringLength;
                    initialization = false;
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }

        /// <summary>
        /// Writes the spin editor value back to the symbol and takes the panel back out of the
        /// popup form, undoing the opening handler.
        /// </summary>
        private void popupEditorStringLength_PopupClosing(object sender, CancelEventArgs e)
        {
            try
            {
                RadPopupEditorElement popupEditorElem = (sender as RadPopupEditorElement);

                // Only if the popup actually opened (it closes everytime cell cursor changes, and it
                // returns a null object if only moving mouse and not clicking)
                if (popupEditorElem.PopupContainerForm != null && popupEditorElem.PopupContainerForm.Controls.Count > 0)
                {
                    var symbol = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;
                    int editorValue = (int)popUpEditors.spinEditorStringLength.Value;

                    // The model changes only when the value differs, and only then is the symbol's
                    // status reset through SetStatus_AllowToGenerate.
                    if (symbol != null && symbol.StringLength != editorValue)
                    {
                        symbol.StringLength = editorValue;

                        // Now that editor value has been assigned to the model, show it on the grid
                        SetStatus_AllowToGenerate(symbol);
                    }

                    // Delete these controls again from the form, otherwise Exception will arise if container is tried to be added again when currently still with a parent)
                    popUpEditors.PopupEditor.PopupEditorElement.PopupForm.Controls.Clear();

                    // Resets the private panel field to null, matching the reflection assignment
                    // made on opening.
                    FieldInfo fi = typeof(RadPopupContainerForm).GetField("panel", BindingFlags.NonPublic | BindingFlags.Instance);
                    fi.SetValue(popUpEditors.PopupEditor.PopupEditorElement.PopupContainerForm, null);
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }
    }
}
