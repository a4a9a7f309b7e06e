/*
 * Validates a symbol's new display or hardware option by giving the new value to a temporary TIA
 * symbol load object that carries only the symbol's handle. A rejected value is turned into an
 * error message taken from the driver's first property error. The file also fills the form's
 * signalCondList and hwoList fields from the channel driver, and keeps the block error list form's
 * current row in step with the symbol grid's current row, using a static flag to stop the row
 * change from being handled again. It also registers help topics, handles Ctrl+P on the grid, and
 * reads the selected local symbols under a parent node.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using ICSUserinterface;
using BriraVan;
using System.Globalization;
using System.Linq;
using S7AClassLibrary;
using ICSErrorLogger;
using Telerik.WinControls.UI.Localization;
using Telerik.WinControls.Data;
using EvraBex;
using Telerik.WinControls;
using Telerik.WinControls.Primitives;

namespace S7AUserinterface
{
    public partial class CS7AFormDataBlockCfg_TIA : ICSUserinterface.CICSFormDataBlockCfg_Polled
    {
        #region Private Functions

        /// <summary>
        /// Returns true when the driver accepts the new option's HwoId for DisplayOptionId; on
        /// success the grid item is refreshed from the driver symbol load object. On rejection it
        /// returns false, and errorString holds a format string only if the driver listed a
        /// property error; otherwise errorString stays empty.
        /// </summary>
        private bool ValidateDisplayOption(ICSUserinterface.CSymbolGridItemBase symbolEntry, CHwoEntry newDisplayOption, ref string errorString)
        {
            bool validateResult = true;
            errorString = string.Empty;

            // The new option is set on the clone, and it is the clone's HwoId that is validated
            // below.
            CSymbolGridItemBase newSymbolEntry = symbolEntry.Clone();
            newSymbolEntry.DisplayOption = newDisplayOption;

            // Create a DummyDataBlockItem
            CTiaSymbolLoadObject symbol = new CTiaSymbolLoadObject();
            // The temporary load object gets nothing from the grid item but its handle, cast to
            // int, before validation.
            symbol.Handle = (int)symbolEntry.Handle;
            string tempErrorString;

            // First we set the property on the DummyDataBlockItem which automatically validated this property value.
            // If there was an error, we take the first one and create the corresponding error text
            if (symbol.ValidatePropertyValue(false, () => symbol.DisplayOptionId, newSymbolEntry.DisplayOption.HwoId))
            {
                // Now that the validation was successfull, we can determine if we have to change the set/reset address or the display parameter
                UpdateSymbolGridItemFromDrvSymbolLoadObject(symbolEntry, true);
                // The refresh is applied to the original symbolEntry, not to the clone.
                validateResult = true;
            }
            else
            {
                if ((symbol.PropertiesWithErrors != null) && (symbol.PropertiesWithErrors.Count > 0))
                {
                    // Only the first reported property error is turned into a message; any further
                    // errors are ignored.
                    tempErrorString = parent.GetICSDrvErrorMessage(symbol.PropertiesWithErrors[0]);
                    
                    // The driver's %1 and %2 placeholders become composite-format slots, so a
                    // message such as "Value %1 exceeds %2" becomes "Value {0} exceeds {1}" for a
                    // later string.Format call.
                    tempErrorString = tempErrorString.Replace("%1", "{0}");
                    tempErrorString = tempErrorString.Replace("%2", "{1}");

                    errorString = tempErrorString;
                }
                // False is returned even when PropertiesWithErrors is null or empty, so callers
                // can get false together with an empty errorString.
                validateResult = false;
            }

            return validateResult;
        }

        /// <summary>
        /// Works like ValidateDisplayOption, but validates the option's HwoName against
        /// IFixHwOption. It first requires the symbol to already have a hardware option.
        /// </summary>
        private bool ValidateHardwareOption(ICSUserinterface.CSymbolGridItemBase symbolEntry, CHwoEntry newHardwareOption, ref string errorString)
        {
            bool validateResult = true;
            errorString = string.Empty;

            if (symbolEntry.HardwareOption != null)
            {
                CSymbolGridItemBase newSymbolEntry = symbolEntry.Clone();
                newSymbolEntry.HardwareOption = newHardwareOption;

                // Create a DummyDataBlockItem
                CTiaSymbolLoadObject symbol = new CTiaSymbolLoadObject();
                symbol.Handle = (int)symbolEntry.Handle;
                string tempErrorString;

                // First we set the property on the DummyDataBlockItem which automatically validated this property value.
                // If there was an error, we take the first one and create the corresponding error text
                if (symbol.ValidatePropertyValue(false, () => symbol.IFixHwOption, newSymbolEntry.HardwareOption.HwoName))
                {
                    // Now that the validation was successfull, we can determine if we have to change the set/reset address or the display parameter
                    UpdateSymbolGridItemFromDrvSymbolLoadObject(symbolEntry, true);
                    validateResult = true;
                }
                else
                {
                    if ((symbol.PropertiesWithErrors != null) && (symbol.PropertiesWithErrors.Count > 0))
                    {
                        tempErrorString = parent.GetICSDrvErrorMessage(symbol.PropertiesWithErrors[0]);

                        tempErrorString = tempErrorString.Replace("%1", "{0}");
                        tempErrorString = tempErrorString.Replace("%2", "{1}");

                        errorString = tempErrorString;
                    }
                    validateResult = false;
                }
            }
            else
            {
                // A symbol without a current hardware option is rejected without asking the
                // driver, and errorString stays empty.
                validateResult = false;
            }

            return validateResult;
        }
        #endregion private functions

        #region Event Functions

        /// <summary>
        /// Selects and scrolls to the matching row in the block error list when the user moves to a
        /// generated symbol whose block status is Error.
        /// </summary>
        private void gridView_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            try
            {
                // The flag is static, so it is shared by every instance of this form; while it is
                // set, this handler does nothing.
                if (CS7AFormDataBlockCfg_TIA.SupressCurrentRowChangedEvent == false)
                {
                    if (e.CurrentRow != null)
                    {
                        // The item is read from gridView.CurrentRow, not from e.CurrentRow; rows
                        // bound to anything other than CSymbolGridItemTia give null and are
                        // skipped.
                        CSymbolGridItemTia symbolGridItem = (gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia);

                        if (symbolGridItem != null)
                        {
                            if (symbolGridItem.Generate == true && symbolGridItem.BlockStatus == CSymbolGridItemTia.EBlockStatus.Error && blockErrorListForm != null && blockErrorListForm.Visible)
                            {
                                // Error rows are matched by reference to the same grid item
                                // object, and the first match wins.
                                GridViewRowInfo relatedRow = blockErrorListForm.gridView.Rows.FirstOrDefault(x => (x.DataBoundItem as CFormBlockErrorList.CBlockError).Symbol == symbolGridItem);
                                if (relatedRow != null)
                                {
                                    GridTableElement tableElement = blockErrorListForm.gridView.CurrentView as GridTableElement;

                                    // The flag is raised around the row change on the error list,
                                    // so a CurrentRowChanged that this change causes and that
                                    // reaches this handler is ignored.
                                    CS7AFormDataBlockCfg_TIA.SupressCurrentRowChangedEvent = true;
                                    relatedRow.IsCurrent = true;
                                    if (tableElement != null)
                                    {
                                        tableElement.ScrollToRow(relatedRow);
                                    }
                                    CS7AFormDataBlockCfg_TIA.SupressCurrentRowChangedEvent = false;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged as a generic error and not rethrown, so a failed sync
                // leaves the grids as they are.
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }

        #endregion Event handler

        /// <summary>
        /// Replaces signalCondList with a new list before asking the driver, so after a false
        /// result the list is empty or only partly filled. Returns false when the driver returns no
        /// list or throws.
        /// </summary>
        private bool LoadDriversSignalConditionsList()
        {
            bool noError = true;
            try
            {
                List<string> signalConditionList = null;
                signalCondList = new List<CSigCondEntry>();
                // The driver fills the list through the ref parameter; a list that is still null
                // counts as failure, while an empty list is success.
                dataBlock.Device.Channel.DrvObject.GetSigCondList(ref signalConditionList);
                if (signalConditionList != null)
                {
                    foreach (string temp in signalConditionList)
                    {
                        signalCondList.Add(new CSigCondEntry(temp));
                    }
                }
                else
                {
                    noError = false;
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
                noError = false;
            }
            return noError;
        }

        /// <summary>
        /// Same pattern as the signal condition loader, filling hwoList with one CHwoEntry per
        /// driver string and returning false on a null list or an exception.
        /// </summary>
        private bool LoadDriversHardwareOptionsList()
        {
            bool noError = true;
            try
            {
                List<string> hardwareOptionsList = null;
                hwoList = new List<CHwoEntry>();
                dataBlock.Device.Channel.DrvObject.GetHardwareOptionList(ref hardwareOptionsList);
                if (hardwareOptionsList != null)
                {
                    foreach (string temp in hardwareOptionsList)
                    {
                        hwoList.Add(new CHwoEntry(temp));
                    }
                }
                else
                {
                    noError = false;
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
                noError = false;
            }
            return noError;
        }

        protected override void AddHelpControls(string topicPostfix)
        {
            // The base help controls are added first; this form then adds its symbol grid topic on
            // top of them.
            base.AddHelpControls(topicPostfix);

            // With a postfix of "TIA", for example, the topic id becomes "Data_Block_TIA".
            string topicIdGridSymbols = "Data_Block_" + topicPostfix;
            CHelpHandler.AddHelpContainerControl(gbSymbolSelect, topicIdGridSymbols);

            // Add help to controls in this form
            CHelpHandler.AddHelpControls(topicIdGridSymbols, new Dictionary<Control, string>()
            {
                { btnEnterFullScreen, "FULL_SCREEN" },
                { cbFilterHMIvisible, "HMI_VISIBLE" },
                { cbFilterBlocks, "HMI_VISIBLE_BLOCKS" },
                { cbFilterTags, "HMI_VISIBLE_TAGS" },
                { lblFilter, "HMI_VISIBLE" },
                { lblAndBracketOpen, "HMI_VISIBLE_BLOCKS" },
                { lblOr, "HMI_VISIBLE_BLOCKS" },
                { lblBracketClose, "HMI_VISIBLE_TAGS" },
                { btnGenerate, "GENERATE" },
                { btnShowBlockErrors, "BLOCK_ERRORS" },
                { btnExpandGridView, "EXPAND" },
                { btnAddColumnGroupTemplate, "ADD_COLUMN_GROUP" },
                { lblHiddenColumnGroups, "ADD_COLUMN_GROUP" },
                { btnAddColumnTemplate, "ADD_COLUMN" },
                { lblHiddenColumns, "ADD_COLUMN" },
                { gridView, "GRID_VIEW_SYMBOLS" },
            });
        }
        #region Key Down Event

        /// <summary>
        /// On Ctrl+P in the grid, DumpMemoryPool is set to true on the TIA data block through
        /// ValidatePropertyValue.
        /// </summary>
        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            // The equality test means Ctrl alone; Ctrl+Shift+P or Ctrl+Alt+P does not match.
            if (Control.ModifierKeys == Keys.Control)
            {
                if (e.KeyCode == Keys.P)
                {
                    dataBlock.ValidatePropertyValue(false, () => (this.dataBlock as CS7ADataBlock_TIA).DumpMemoryPool, true);
                }
            }
        }

        #endregion Key Down Event

        /// <summary>
        /// Fills selectedSymbols with the paths of local symbols selected under parentSymbol. The
        /// list is cleared only when GetSymbolSelectState succeeds; when the data block is not a
        /// TIA block, or the call fails, the caller's list is left unchanged.
        /// </summary>
        private void GetSelectedSymbolsOfNode(string parentSymbol, ref List<CSymbolPathAndAliasListItem> selectedSymbols)
        {
            string[] symbols = new string[0];
            int errorCode = 0;

            // Read the local symbols
            if (this.dataBlock as CS7ADataBlock_TIA != null)
            {
                if ((this.dataBlock as CS7ADataBlock_TIA).GetSymbolSelectState(parentSymbol, ref symbols, ref errorCode))
                {
                    selectedSymbols.Clear();
                    uint invalidIdNbr;
                    foreach (string symbol in symbols)
                    {
                        string[] tempData = symbol.Split(';');
                        // Each entry is a semicolon-separated record: exactly four fields are
                        // needed, and any other count is skipped.
                        if (tempData.Count() == 4)
                        {
                            // Only entries whose fourth field is "L" are taken, and for these only
                            // the first field is stored, as SymbolPath.
                            if (tempData[3] == "L")
                            {
                                uint.TryParse(tempData[2], NumberStyles.HexNumber, null, out invalidIdNbr);

                                selectedSymbols.Add(new CSymbolPathAndAliasListItem()
                                {
                                    SymbolPath = tempData[0],
                                });
                            }
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose, not
            // from a finalizer, and the base class runs its own cleanup afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
