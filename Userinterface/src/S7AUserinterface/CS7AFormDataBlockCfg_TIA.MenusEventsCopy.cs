/*
 * Builds the context menus of the TIA data block symbol grid, turns grid filter changes into a
 * symbol filter, and handles the menu clicks and the live value timer. Each menu comes from a
 * prepared menu whose items are switched on or off according to the clicked column and row. A
 * filter change is parsed into a filter function and text, stored in tiaSymbolFilterData and
 * applied through ApplyFilter and FilterGrid, which share the visibleIdsAtAllLevels and
 * invisibleRows collections. The timer reads runtime values only for leaf rows currently drawn on
 * screen. Clipboard actions build symbol names from the device and data block names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalvaVan.Utilities.UI;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.UI.Localization;

using BriraVan;
using JalveRia;
using ICSErrorLogger;
using ICSUserinterface;
using ICSUserinterface.TelerikExtensions;

using S7AClassLibrary;
using S7AUserinterface.Properties;
using System.Diagnostics;

namespace S7AUserinterface
{
    public partial class CS7AFormDataBlockCfg_TIA : CICSFormDataBlockCfg_Polled
        {
            #region ContextMenu County
            /// <summary>
            /// Chooses the menu for a right click on a data cell; nothing is assigned unless the
            /// current row is a hierarchy row. The alias column gets the alias menu, any other
            /// column the symbol menu, whose items are looked up by their localized caption.
            /// </summary>
            private void ConfigureDataCellContextMenu(ContextMenuOpeningEventArgs e)
            {
                if (gridView.CurrentRow is GridViewHierarchyRowInfo)
                {
                    GridCellElement gcElement = e.ContextMenuProvider as GridCellElement;
                    CSymbolGridItemTia rowData = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;
                    if (gcElement.ColumnInfo.FieldName == gridView.GetPropertyName<Image>(()=> CSymbolGridItemTia.dummy.HasAliasIcon))
                    {
                        // the context menu is for the alias column
                        ctmAliasColumn.Items[Strings.Grid_CM_Text_Edit_Alias].Enabled = true;
                        e.ContextMenu = ctmAliasColumn.DropDown;
                    }
                    else
                    {
                        // the context menu is for the symbol column
                        ctmDataCellSymbol.Items[Strings.Grid_CM_Text_CopySymbol2ClipBoardWhPrefix].Enabled = true;
                        ctmDataCellSymbol.Items[Strings.Grid_CM_Text_CopySymbol2ClipBoardWoPrefix].Enabled = true;
                        ctmDataCellSymbol.Items[Strings.Grid_CM_Text_ExpandNodesSelectesSymbols].Enabled = true;

                        // Group rows have no single symbol to copy or edit, so those items are
                        // switched off and only alias generation for the whole node is offered; a
                        // leaf reverses the two alias items.
                        if (!rowData.IsLeaf)
                        {
                            ctmDataCellSymbol.Items[Strings.Grid_CM_Text_CopySymbol2ClipBoardWhPrefix].Enabled = false;
                            ctmDataCellSymbol.Items[Strings.Grid_CM_Text_CopySymbol2ClipBoardWoPrefix].Enabled = false;
                            ctmDataCellSymbol.Items[Strings.Grid_CM_Text_EditAliasesForSelectedSymbol].Enabled = false;
                            ctmDataCellSymbol.Items[Strings.Grid_CM_Text_GenAliasesForSelectesSymbols].Enabled = true;
                        }
                        else
                        {
                            ctmDataCellSymbol.Items[Strings.Grid_CM_Text_EditAliasesForSelectedSymbol].Enabled = true;
                            ctmDataCellSymbol.Items[Strings.Grid_CM_Text_GenAliasesForSelectesSymbols].Enabled = false;
                        }

                        // The tag name, block generation and reload items are only touched when
                        // iFIX block generation is enabled.
                        if (iFIXBlockGenEnabled)
                        {
                            ctmDataCellSymbol.Items[Strings.Grid_CM_Text_TagNamePrefix].Enabled = true;
                            ctmDataCellSymbol.Items[Strings.Grid_CM_Text_GenerateTagName].Enabled = true;

                            if (rowData.IsLeaf &&
                                rowData.Generate &&
                                (rowData.BlockStatus != default(CSymbolGridItemTia.EBlockStatus) ||
                                rowData.BlockStatus != CSymbolGridItemTia.EBlockStatus.Warning))
                            {
                                ctmDataCellSymbol.Items[Strings.Grid_CM_Text_GenerateBlock].Enabled = true;
                            }
                            else
                            {
                                ctmDataCellSymbol.Items[Strings.Grid_CM_Text_GenerateBlock].Enabled = false;
                            }
                            // Reload is offered for leaf rows that are marked for generation.
                            if (rowData.IsLeaf && rowData.Generate)
                            {
                                ctmDataCellSymbol.Items[Strings.Grid_CM_Text_ReloadBlock].Enabled = true;
                            }
                            else
                            {
                                ctmDataCellSymbol.Items[Strings.Grid_CM_Text_ReloadBlock].Enabled = false;
                            }
                        }


                        e.ContextMenu = ctmDataCellSymbol.DropDown;
                    }
                }
            }
            /// <summary>
            /// Picks the header menu by the column's field name. The tag name, generate and default
            /// block type columns each get their own menu; all other columns share the common menu.
            /// </summary>
            private void ConfigureHeaderCellContextMenu(ContextMenuOpeningEventArgs e)
            {
                GridHeaderCellElement gridHeaderCellElement = e.ContextMenuProvider as GridHeaderCellElement;

                if (gridHeaderCellElement.ColumnInfo.FieldName == gridView.GetPropertyName<string>(() => CSymbolGridItemTia.dummy.IFixTagName))
                {
                    e.ContextMenu = ctmHeaderColumnIFixTagName.DropDown;
                }
                else if (gridHeaderCellElement.ColumnInfo.FieldName == gridView.GetPropertyName<bool>(() => CSymbolGridItemTia.dummy.Generate))
                {
                    e.ContextMenu = ctmHeaderColumnIFixGenerate.DropDown;
                }
                else if (gridHeaderCellElement.ColumnInfo.FieldName == gridView.GetPropertyName<EBlockType>(() => CSymbolGridItemTia.dummy.IFixBlockType))
                {
                    e.ContextMenu = ctmHeaderColumnIFixDefaultBlockType.DropDown;
                }
                else if (!(gridHeaderCellElement == null ||
                            gridHeaderCellElement.ColumnInfo.HeaderText == Strings.HeaderText_GeneralProperties ||
                            gridHeaderCellElement.ColumnInfo.FieldName == gridView.GetPropertyName<string>(() => CSymbolGridItemTia.dummy.LastLevelSymbolName) ||
                            gridHeaderCellElement.ColumnInfo.FieldName == gridView.GetPropertyName<bool?>(() => CSymbolGridItemTia.dummy.Selected) ||
                            gridHeaderCellElement.ColumnInfo.FieldName == gridView.GetPropertyName<Image>(() => CSymbolGridItemTia.dummy.BlockStatusIcon) ||
                            gridHeaderCellElement.ColumnInfo.FieldName == gridView.GetPropertyName<bool>(() => CSymbolGridItemTia.dummy.Generate) ||
                            gridHeaderCellElement.ColumnInfo.FieldName == gridView.GetPropertyName<string>(() => CSymbolGridItemTia.dummy.IFixTagName)))
                {
                    ctmHeaderColumnCommon.Items[Strings.HideColumn].Enabled = true;
                    // The clicked column's accessible name is kept so the hide handler knows which
                    // column to act on.
                    symbolContextMenu_ColumnClicked = (e.ContextMenuProvider as GridHeaderCellElement).AccessibleName;
                    e.ContextMenu = ctmHeaderColumnCommon.DropDown;
                }
                else
                {
                    ctmHeaderColumnCommon.Items[Strings.HideColumn].Enabled = false;
                    e.ContextMenu = ctmHeaderColumnCommon.DropDown;
                }
            }
            /// <summary>
            /// Trims the grid's built-in filter menu to Contains, Starts With, Ends With and No
            /// Filter. The captions are compared through the grid's localization provider, so the
            /// match works in any UI language.
            /// </summary>
            private void ConfigureFilterCellContextMenu(ContextMenuOpeningEventArgs e)
            {
                List<RadItem> accessibleContextMenuFilterMenuItems = new List<RadItem>();

                accessibleContextMenuFilterMenuItems = ((RadItemsPopupControl)e.ContextMenu).Items.Where(X => X.Text == (LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider.GetLocalizedString("FilterFunctionContains")) ||
                                                                                                                X.Text == LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider.GetLocalizedString("FilterFunctionStartsWith") ||
                                                                                                                X.Text == LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider.GetLocalizedString("FilterFunctionEndsWith") ||
                                                                                                                X.Text == LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider.GetLocalizedString("FilterFunctionNoFilter"))
                                                                                                 .ToList();
                /* Make all in the search list accessable */
                foreach (RadItem item in accessibleContextMenuFilterMenuItems)
                {
                    item.Visibility = ElementVisibility.Visible;
                }

                /* Make rest of them non-accessable */
                List<RadItem> notaccessibleFilterMenuItems = ((RadItemsPopupControl)e.ContextMenu).Items.Except(accessibleContextMenuFilterMenuItems).ToList();

                foreach (RadItem item in notaccessibleFilterMenuItems)
                {
                    item.Visibility = ElementVisibility.Collapsed;
                }
            }
            /// <summary>
            /// Translates a single changed grid filter into the symbol filter. Only additions or
            /// changes that form three space-separated tokens with LIKE in the middle are used; a
            /// value that contains spaces gives more tokens and is ignored. Removing the filter
            /// clears function and text.
            /// </summary>
            private void gridView_FilterChanged(object sender, GridViewCollectionChangedEventArgs e)
            {
                // Default used when the pattern has no wildcard on either side, e.g. 'abc' stays
                // Contains.
                CS7ADevice_TIA.CTiaSymbolFilterData.EFilterFunction filterExpression = CS7ADevice_TIA.CTiaSymbolFilterData.EFilterFunction.Contains;
                string @string = string.Empty;

                if (e.NewItems.Count == 1)
                {
                    string expression = e.NewItems[0].ToString();
                    string[] splittedValues = expression.Split(' ');
                    switch (e.Action)
                    {
                        case NotifyCollectionChangedAction.Add:
                        case NotifyCollectionChangedAction.ItemChanged:
                            if (splittedValues.Count() == 3)
                            {
                                if (splittedValues[1] == "LIKE")
                                {
                                    // The wildcard position selects the function: '%abc%' gives
                                    // Contains, '%abc' gives EndsWith, 'abc%' gives StartsWith.
                                    if (splittedValues[2].StartsWith("'%") && splittedValues[2].EndsWith("%'"))
                                    {
                                        filterExpression = CS7ADevice_TIA.CTiaSymbolFilterData.EFilterFunction.Contains;
                                    }
                                    else if (splittedValues[2].StartsWith("'%") && !splittedValues[2].EndsWith("%'"))
                                    {
                                        filterExpression = CS7ADevice_TIA.CTiaSymbolFilterData.EFilterFunction.EndsWith;
                                    }
                                    else if (!splittedValues[2].StartsWith("'%") && splittedValues[2].EndsWith("%'"))
                                    {
                                        filterExpression = CS7ADevice_TIA.CTiaSymbolFilterData.EFilterFunction.StartsWith;
                                    }
                                    // All leading and trailing quotes and percent signs are
                                    // stripped, so '%abc%' becomes abc; a percent sign that is
                                    // part of the text at either end is stripped as well.
                                    @string = splittedValues[2].TrimStart(new char[] { '\'', '%' });
                                    @string = @string.TrimEnd(new char[] { '\'', '%' });

                                    tiaSymbolFilterData.FilterExpression = filterExpression;
                                    tiaSymbolFilterData.FilterText = @string;
                                    ApplyFilter();
                                }
                            }
                            break;
                        case NotifyCollectionChangedAction.Remove:
                            tiaSymbolFilterData.FilterExpression = CS7ADevice_TIA.CTiaSymbolFilterData.EFilterFunction.None;
                            tiaSymbolFilterData.FilterText = string.Empty;
                            ApplyFilter();
                            break;
                    }
                }
            }
            /// <summary>
            /// Rebuilds the set of visible symbol ids from the stored filter and then shows or
            /// hides rows. Returns false if either step throws.
            /// </summary>
            private bool ApplyFilter()
            {
                bool retVal = true;

                try
                {
                    bool allLevelsReduced = false;

                    // The filter fills visibleIdsAtAllLevels and reports through allLevelsReduced
                    // whether the rows must be reduced; if not, rows hidden by an earlier filter
                    // are shown again.
                    tiaSymbolFilterData.GenerateListOfFilteredIds(ref visibleIdsAtAllLevels, out allLevelsReduced);

                    if (allLevelsReduced == true)
                    {
                        FilterGrid(false);
                    }
                    else
                    {
                        FilterGrid(true);
                    }
                }
                catch (Exception)
                {
                    retVal = false;
                }
                return retVal;
            }
            /// <summary>
            /// Hides rows whose id is not in visibleIdsAtAllLevels, or with showAll restores the
            /// rows it hid last time. Rows with a PtId of 0 are never hidden or shown here.
            /// </summary>
            private bool FilterGrid(bool showAll)
            {
                bool retVal = true;
                try
                {
                    if (showAll == false)
                    {
                        // The list is rebuilt on each filtering pass, so a later restore only
                        // shows rows hidden by the most recent pass.
                        invisibleRows.Clear();
                        /* copy all rows to a set for the lookup of parent rows */
                        HashSet<GridViewRowInfo> allRows = new HashSet<GridViewRowInfo>(gridView.Rows);
                        foreach (GridViewRowInfo row in allRows)
                        {
                            if ((row.DataBoundItem as CSymbolGridItemTia).PtId != 0)
                            {
                                if (visibleIdsAtAllLevels.Contains((row.DataBoundItem as CSymbolGridItemTia).PtId))
                                {
                                    row.IsVisible = true;
                                    // The parent is found by matching its BgsId to this row's
                                    // BgsParentId; only this direct parent is made visible, so a
                                    // matching child is not left under a hidden parent row.
                                    GridViewRowInfo parentRow = allRows.FirstOrDefault(X => (X.DataBoundItem as CSymbolGridItemTia).BgsId == (row.DataBoundItem as CSymbolGridItemTia).BgsParentId);
                                    if (parentRow != null)
                                    {
                                        if (!parentRow.IsVisible)
                                        {
                                            parentRow.IsVisible = true;
                                        }
                                    }
                                }
                                else
                                {
                                    // Remembered so FilterGrid(true) can show the row again.
                                    invisibleRows.Add(row);
                                    row.IsVisible = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        foreach (var item in invisibleRows)
                        {
                            item.IsVisible = true;
                        }
                    }
                }
                catch (Exception)
                {
                    retVal = false;
                }
                return retVal;
            }
            #endregion

            #region UIEvents
            /// <summary>
            /// Polls runtime values for the symbols on screen. The timer is stopped first so a slow
            /// read cannot overlap the next tick, and the finally block restarts it even when a
            /// read throws.
            /// </summary>
            private void timerWatch_Tick(object sender, EventArgs e)
            {
                try
                {
                    timerWatch.Stop();
                    CS7ADataBlock_TIA dB = (CS7ADataBlock_TIA)dataBlock;
                    string[] symbolNames = new string[gridView.TableElement.VisualRows.Count];

                    List<CSymbolGridItemTia> CSymbolList = new List<CSymbolGridItemTia>(gridView.TableElement.VisualRows.Count);
                    // VisualRows only holds rows currently drawn, so the number of reads per tick
                    // depends on the visible area, not on the size of the data block.
                    foreach (GridRowElement rowElement in gridView.TableElement.VisualRows)
                    {
                        if (rowElement.RowInfo.DataBoundItem != null)
                        {
                            // Only leaves with a nonzero handle are read; group rows and
                            // unresolved symbols keep their value.
                            if (((CSymbolGridItemTia)rowElement.RowInfo.DataBoundItem).Handle != 0 && ((CSymbolGridItemTia)rowElement.RowInfo.DataBoundItem).IsLeaf)
                                CSymbolList.Add((CSymbolGridItemTia)rowElement.RowInfo.DataBoundItem);
                        }
                    }
                    // A single load object is reused; its handle is set before each read.
                    CTiaSymbolLoadObject tiaSymbolLoadObject = new CTiaSymbolLoadObject();
                    foreach (CSymbolGridItemTia item in CSymbolList)
                    {
                        tiaSymbolLoadObject.Handle = (int)item.Handle;
                        bool sucess = tiaSymbolLoadObject.GetPropertyValues("Runtime");
                        if (sucess)
                        {
                            // A value is shown only when the read succeeds, the COM result is 0
                            // and the quality is exactly 192; any other outcome shows the bad
                            // quality text. A null value with good quality shows question marks.
                            if (tiaSymbolLoadObject.Last_COM_HResult == 0)
                            {
                                if (tiaSymbolLoadObject.DataQuality == 192)
                                {
                                    if (tiaSymbolLoadObject.CurrentValue != null)
                                        item.CurrentValue = tiaSymbolLoadObject.CurrentValue.ToString();
                                    else
                                        item.CurrentValue = "????";
                                }
                                else
                                {
                                    item.CurrentValue = Strings.QualBad;
                                }
                            }
                            else
                            {
                                item.CurrentValue = Strings.QualBad;
                            }
                        }
                        else
                        {
                            item.CurrentValue = Strings.QualBad;
                        }
                    }
                }
                catch (Exception)
                {

                }
                finally
                {
                    timerWatch.Start();
                }
            }

            /// <summary>
            /// Copies the full symbol name with device prefix. For device Dev, data block DB1 and
            /// symbol A.B this gives Dev.DB1:A.B when the block name belongs to the IO address,
            /// otherwise Dev:A.B.
            /// </summary>
            private void CM_Method_Symbol2ClipBoardWhPrefix_Click(object sender, EventArgs e)
            {
                try
                {
                    string symbolName = string.Empty;
                    if (IsDataBlockNamePartOfIOAddress())
                    {
                        symbolName = dataBlock.Device.Name + "." + dataBlock.Name + ":";
                    }
                    else
                    {
                        symbolName = dataBlock.Device.Name + ":";
                    }

                    CSymbolGridItemTia rowData = (CSymbolGridItemTia)gridView.CurrentRow.DataBoundItem;
                    if (rowData != null)
                    {
                        symbolName += rowData.FullSymbolName;
                        Clipboard.SetText(symbolName);
                    }
                }
                catch (Exception ex)
                {
                    CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false, false);
                }
            }
            /// <summary>
            /// Copies the symbol name without the device. With the same example this gives DB1:A.B
            /// when the block name belongs to the IO address, otherwise plain A.B.
            /// </summary>
            private void CM_Method_Symbol2ClipBoardWoPrefix_Click(object sender, EventArgs e)
            {
                try
                {
                    string symbolName = string.Empty;
                    if (IsDataBlockNamePartOfIOAddress())
                    {
                        symbolName = dataBlock.Name + ":";
                    }

                    CSymbolGridItemTia rowData = (CSymbolGridItemTia)gridView.CurrentRow.DataBoundItem;
                    if (rowData != null)
                    {
                        symbolName += rowData.FullSymbolName;
                        Clipboard.SetText(symbolName);
                    }
                }
                catch (Exception ex)
                {
                    CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false, false);
                }
            }
            /// <summary>
            /// Marks the current symbol and its children as selected, then expands the current row
            /// and every descendant branch that holds selected children. A wait cursor and wait
            /// message are shown meanwhile, and the scroll position is saved before and restored
            /// after the grid updates.
            /// </summary>
            private void CM_Method_ExpandSelected_Click(object sender, EventArgs e)
            {
                try
                {
                    int result = 0;
                    Stopwatch stopWatch = new Stopwatch();
                    using (new CWaitCursor())
                    {
                        this.parent.DisplayWaitMessageBox(CICSFormMain.CLogViewerServer.EDisplayActions.Open, Strings.TIADataBlockMessageCaption, Strings.TIADataBlockWaitMessageLoadSymbolsAndExpand);
                        /* save current position of row in scrollbar */
                        SaveGridViewScrollPosition();
                        gridView.BeginUpdate();

                        GridViewHierarchyRowInfo _gridViewCurrentHierarchyRow = (GridViewHierarchyRowInfo)gridView.CurrentRow;
                        CSymbolGridItemTia rowData = (CSymbolGridItemTia)gridView.CurrentRow.DataBoundItem;

                        UpdateSelectStateOfSymbolAndItsChildren(rowData.FullSymbolName);

                        // The selection update is closed as its own batch before expansion begins
                        // a second one.
                        gridView.EndUpdate();
                        gridView.BeginUpdate();

                        _gridViewCurrentHierarchyRow.IsExpanded = true;
                        _gridViewCurrentHierarchyRow.Height = GRIDVIEW_ROW_HEIGHT;
                        ExpandAllRows(_gridViewCurrentHierarchyRow.ChildRows, true);
                        gridView.EndUpdate();
                        RestoreGridViewScrollPosition();

                        this.parent.DisplayWaitMessageBox(CICSFormMain.CLogViewerServer.EDisplayActions.Close, Strings.TIADataBlockMessageCaption, "");
                    }
                }
                catch (Exception ex)
                {
                    CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false, false);
                }
            }
            /// <summary>
            /// Walks the child rows recursively; every child gets the standard row height, but only
            /// children with selected descendants are expanded. Deeper levels are always called
            /// with true, whatever value was passed in.
            /// </summary>
            private void ExpandAllRows(GridViewChildRowCollection childRows, bool expanded)
            {
                foreach (GridViewRowInfo item in childRows)
                {
                    /* expand all that have selected children */
                    item.Height = GRIDVIEW_ROW_HEIGHT;

                    if ((item.DataBoundItem as CSymbolGridItemTia).HasSelectedChildren)
                    {
                        item.IsExpanded = expanded;
                        item.Height = GRIDVIEW_ROW_HEIGHT;
                        if (item.ChildRows.Count > 0)
                        {
                            ExpandAllRows(item.ChildRows, true);
                        }
                    }
                }
            }
            /// <summary>
            /// Collects the selected leaf symbols under the current node, reads their present alias
            /// from the driver and opens the multiple alias editor on them. Nothing happens if the
            /// node has no selected children or no selected leaves are found.
            /// </summary>
            private void CM_Method_GenAliasesForSelectedNode_Click(object sender, EventArgs e)
            {
                CICSDrvSymbol tempDrvSym = new CICSDrvSymbol();
                int result;
                uint[] handleList = null;
                string[] nameList = null;
                uint sizeOfData = 0;
                try
                {
                    GridViewHierarchyRowInfo _gridViewCurrentHierarchyRow = (GridViewHierarchyRowInfo)this.gridView.CurrentRow;
                    CSymbolGridItemTia rowData = (CSymbolGridItemTia)this.gridView.CurrentRow.DataBoundItem;
                    string symbol = rowData.FullSymbolName;
                    if (rowData != null && rowData.HasSelectedChildren)
                    {
                        GetSelectedSymbolsOfNode(symbol, ref this.selectedSymbolsAndItsAliases);
                        if (selectedSymbolsAndItsAliases.Count > 0) // Test if there are leaves
                        {
                            foreach (CSymbolPathAndAliasListItem drvSym in selectedSymbolsAndItsAliases)
                            {
                                // The driver expects the device name before the symbol path, e.g.
                                // Dev:A.B.
                                string fullPathNameOfElement = this.dataBlock.Device.Name + ":" + drvSym.SymbolPath;
                                result = ((CS7ADrv)this.dataBlock.Device.Channel.DrvObject).GetAliasesFromSymbolPath(this.dataBlock.Device.Handle, fullPathNameOfElement, ref handleList, ref nameList, ref sizeOfData);
                                if (result == 0)
                                {
                                    // Only the first alias returned is used as both present and
                                    // new name and marks the entry valid; when the call fails or
                                    // returns no data the entry is left as collected.
                                    if (sizeOfData != 0)
                                    {
                                        drvSym.Handle = handleList[0];
                                        drvSym.NamePresent = nameList[0];
                                        drvSym.NameNew = nameList[0];
                                        drvSym.Valid = true;
                                    }
                                }
                            }

                            // The editor gets the prefix, first-level and replace settings plus
                            // the two callbacks that write changed or new aliases back. Its list
                            // is set before Initialize is called, and it is shown modally.
                            CFormAliasEditorMultiple frm = new CFormAliasEditorMultiple(this.tagNamePrefix, this.ignoreFirstLevel, this.symbolPathToAliasReplaceList, UpdateAliasAtBGS, InsertAliasAtBGS);
                            frm.StartPosition = FormStartPosition.CenterParent;
                            frm.SymbolPathesAndAliases = this.selectedSymbolsAndItsAliases;
                            frm.Initialize();
                            frm.ShowDialog(this);
                        }
                    }
                }
                catch (Exception ex)
                {
                    CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false, false);
                }
            }

            /// <summary>
            /// Exports the current symbol node to a CSV file chosen in a dialog that is seeded with
            /// the last file name. The driver call returns 0 on success; otherwise its last error
            /// text is shown in the status dialog.
            /// </summary>
            private void CM_Method_ExportSymbolToCSV_Click(object sender, EventArgs e)
            {
                try
                {
                    GridViewHierarchyRowInfo _gridViewCurrentHierarchyRow = (GridViewHierarchyRowInfo)gridView.CurrentRow;
                    CSymbolGridItemTia rowData = (CSymbolGridItemTia)gridView.CurrentRow.DataBoundItem;
                    string symbol = rowData.FullSymbolName;
                    CS7ADataBlock_TIA dB = dataBlock as CS7ADataBlock_TIA;
                    S7AUserinterface.DatablockForms.CS7AFormDataBlockCfg_TIA_CSV_Export formDialog = new S7AUserinterface.DatablockForms.CS7AFormDataBlockCfg_TIA_CSV_Export(dB, symbol, this.lastExportFileName);

                    DialogResult dReult = formDialog.ShowDialog(this);
                    if (dReult == DialogResult.OK)
                    {
                        CS7ADrv drv = (CS7ADrv)dataBlock.Device.Channel.DrvObject;
                        int result = drv.ExportTIANodeToCSVFile(dataBlock.Handle, symbol, formDialog.ExportFileName);
                        string lastErrorString = "";
                        if (result != 0)
                        {
                            lastErrorString = ((CS7ADrv)dataBlock.Device.Channel.DrvObject).LastErrorString;
                        }

                        S7AUserinterface.DatablockForms.CS7AFormDataBlockCfg_TIA_CSV_Export_Status formResult = new S7AUserinterface.DatablockForms.CS7AFormDataBlockCfg_TIA_CSV_Export_Status(result == 0 ? true : false, lastErrorString);
                        formResult.ShowDialog(this);

                        // The file name is remembered after any confirmed export, successful or
                        // not, to prefill the next dialog.
                        this.lastExportFileName = formDialog.ExportFileName;
                    }
                }
                catch (Exception ex)
                {
                    CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false, false);
                }
            }
            private void CM_Method_EditAliasesForSelectedSymbol_Click(object sender, EventArgs e)
            {
                CM_Method_EditAlias_Click(sender, e);
            }


            /// <summary>
            /// Only acts on the scan time column: copies the cell value and switches the grid to
            /// multi cell selection so the value can be pasted into several cells.
            /// </summary>
            private void CopyCellValueToClipboard_Click(object sender, EventArgs e)
            {
                try
                {
                    if (gridView.CurrentColumn.Name == gridView.GetPropertyName<string>(() => CSymbolGridItemTia.dummy.IFixScanTime))
                    {
                        Clipboard.SetText(gridView.CurrentCell.Value.ToString());
                        gridView.MultiSelect = true;
                        gridView.SelectionMode = GridViewSelectionMode.CellSelect;
                        // Removing before adding keeps exactly one Pasting handler, however often
                        // the copy item is clicked.
                        gridView.Pasting -= gridView_Pasting;
                        gridView.Pasting += gridView_Pasting;
                    }
                }
                catch (Exception ex)
                {
                    CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false, false);
                }
            }
            /// <summary>
            /// Replaces the grid's own paste: the default is cancelled and, for text, the clipboard
            /// text is written into every selected cell. Multi selection is switched off afterwards
            /// for any format, ending the paste mode started by the copy command.
            /// </summary>
            private void gridView_Pasting(object sender, GridViewClipboardEventArgs e)
            {
                e.Cancel = true;
                if (e.Format == "Text")
                {
                    String text = Clipboard.GetText();
                    if (text != null)
                    {
                        foreach (GridViewCellInfo cell in this.gridView.SelectedCells)
                        {
                            cell.Value = text;
                        }
                    }
                }
                gridView.MultiSelect = false;
            }

            #endregion
        }
}
