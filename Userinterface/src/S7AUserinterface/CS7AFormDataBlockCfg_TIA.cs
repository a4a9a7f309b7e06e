/*
 * Part of the TIA data block configuration form: it builds the grid's context menus, turns grid
 * filter edits into symbol filtering, polls live values for the rows on screen and handles the
 * clipboard, alias, expand and CSV export menu commands. A filter edit flows from
 * gridView_FilterChanged into the shared tiaSymbolFilterData, then through ApplyFilter, which
 * fills visibleIdsAtAllLevels, and into FilterGrid, which hides rows and remembers them in
 * invisibleRows so that a later pass can show them again. The context menu objects are long-lived
 * fields reused on every opening, so each configure method sets the Enabled or Visibility state of
 * the items it manages each time. Menu handlers read the current grid row and talk to the device
 * driver through dataBlock.Device.Channel.DrvObject.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.CodeDom.Compiler;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;


using ICSUserinterface;
using ICSErrorLogger;
using S7AClassLibrary;
using S7AClassLibrary.CS7ADevice_TIA;
using S7AUserinterface.DatablockForms;
using S7AUserinterface.Properties;
using GalvaVan.Utilities.UI;

namespace S7AUserinterface
{
    public partial class CS7AFormDataBlockCfg_TIA : CICSFormDataBlockCfg_Polled
    {

        #region ContextMenus

        /// <summary>
        /// Picks and prepares the menu for a data cell. Rows that are not hierarchy rows get no
        /// custom menu, so the grid's default handling stays in place. The alias column opens its
        /// own menu. Every other column opens the symbol menu, with items enabled by leaf or struct
        /// state and by the iFIX block generation switch.
        /// </summary>
        private void ConfigureDataCellContextMenu(ContextMenuOpeningEventArgs e)
        {
            // Let's only support context menu on cell with symbol data (HANDLE)
            if (gridView.CurrentRow is GridViewHierarchyRowInfo)
            {
                GridCellElement cell = e.ContextMenuProvider as GridCellElement;
                CSymbolGridItemTia data = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;
                // The column's field name is compared with the property name taken from the dummy
                // item, so renaming the property keeps this comparison in step.
                if (cell.ColumnInfo.FieldName == CExtensionMethods.GetPropertyName(gridView, () => CSymbolGridItemTia.dummy.HasAliasIcon))
                {
                    (ctmAliasColumn.Items[Strings.Grid_CM_Text_Edit_Alias] as RadMenuItem).Enabled = true;
                    // Assigning e.ContextMenu replaces the menu the grid would otherwise show for
                    // this cell.
                    e.ContextMenu = ctmAliasColumn.DropDown;
                }
                else
                {
                    (ctmDataCellSymbol.Items[Strings.Grid_CM_Text_CopySymbol2ClipBoardWhPrefix] as RadMenuItem).Enabled = true;
                    (ctmDataCellSymbol.Items[Strings.Grid_CM_Text_CopySymbol2ClipBoardWoPrefix] as RadMenuItem).Enabled = true;
                    (ctmDataCellSymbol.Items[Strings.Grid_CM_Text_ExpandNodesSelectesSymbols] as RadMenuItem).Enabled = true;

                    // A struct (non-leaf) row may generate aliases for its selected children but
                    // cannot be copied or have its own alias edited. A leaf row is the reverse.
                    // Both branches set every one of these items because the menu keeps its state
                    // from the previous opening.
                    if (!data.IsLeaf)
                    {
                        // No symbol copy/export allowed at structs, which cannot be looked up by TIA Device
                        (ctmDataCellSymbol.Items[Strings.Grid_CM_Text_CopySymbol2ClipBoardWhPrefix] as RadMenuItem).Enabled = false;
                        (ctmDataCellSymbol.Items[Strings.Grid_CM_Text_CopySymbol2ClipBoardWoPrefix] as RadMenuItem).Enabled = false;
                        (ctmDataCellSymbol.Items[Strings.Grid_CM_Text_EditAliasesForSelectedSymbol] as RadMenuItem).Enabled = false;
                        (ctmDataCellSymbol.Items[Strings.Grid_CM_Text_GenAliasesForSelectesSymbols] as RadMenuItem).Enabled = true;
                    }
                    else
                    {
                        (ctmDataCellSymbol.Items[Strings.Grid_CM_Text_EditAliasesForSelectedSymbol] as RadMenuItem).Enabled = true;
                        (ctmDataCellSymbol.Items[Strings.Grid_CM_Text_GenAliasesForSelectesSymbols] as RadMenuItem).Enabled = false;
                    }
                    // The tag name and block items are offered only while iFIX block generation is
                    // switched on.
                    if (iFIXBlockGenEnabled)
                    {
                        (ctmDataCellSymbol.Items[Strings.Grid_CM_Text_TagNamePrefix] as RadMenuItem).Enabled = true;
                        (ctmDataCellSymbol.Items[Strings.Grid_CM_Text_GenerateTagName] as RadMenuItem).Enabled = true;
                        if (data.IsLeaf && data.Generate && (data.BlockStatus != CSymbolGridItemTia.EBlockStatus.Ok ||
                                                             data.BlockStatus != CSymbolGridItemTia.EBlockStatus.Warning))
                        {
                            (ctmDataCellSymbol.Items[Strings.Grid_CM_Text_GenerateBlock] as RadMenuItem).Enabled = true;
                        }
                        else
                        {
                            (ctmDataCellSymbol.Items[Strings.Grid_CM_Text_GenerateBlock] as RadMenuItem).Enabled = false;
                        }
                        // Reload is offered for any leaf row marked for generation, whatever its
                        // current block status.
                        if (data.IsLeaf && data.Generate)
                        {
                            (ctmDataCellSymbol.Items[Strings.Grid_CM_Text_ReloadBlock] as RadMenuItem).Enabled = true;
                        }
                        else
                        {
                            (ctmDataCellSymbol.Items[Strings.Grid_CM_Text_ReloadBlock] as RadMenuItem).Enabled = false;
                        }                   
                    }
                    else
                    {
                        if (iFIXBlockGenEnabled)
                        {
                            (ctmDataCellSymbol.Items[Strings.Grid_CM_Text_TagNamePrefix] as RadMenuItem).Enabled = false;
                        }
                    }

                    // The symbol menu is shown for every column other than the alias column,
                    // including columns whose items were not touched above.
                    e.ContextMenu = ctmDataCellSymbol.DropDown;
                }
            }
        }

        /// <summary>
        /// Picks the menu for a column header. The iFIX tag name, generate and block type columns
        /// each get a dedicated menu. All other headers share the common menu, whose Hide Column
        /// item is disabled for the general properties header and for the key columns listed below.
        /// </summary>
        private void ConfigureHeaderCellContextMenu(ContextMenuOpeningEventArgs e)
        {
            GridHeaderCellElement headerCell = e.ContextMenuProvider as GridHeaderCellElement;

            if (headerCell.ColumnInfo.FieldName == CExtensionMethods.GetPropertyName(gridView, () => CSymbolGridItemTia.dummy.IFixTagName))
            {
                e.ContextMenu = ctmHeaderColumnIFixTagName.DropDown;
            }
            else if (headerCell.ColumnInfo.FieldName == CExtensionMethods.GetPropertyName(gridView, () => CSymbolGridItemTia.dummy.Generate))
            {
                e.ContextMenu = ctmHeaderColumnIFixGenerate.DropDown;
            }
            else if (headerCell.ColumnInfo.FieldName == CExtensionMethods.GetPropertyName(gridView, () => CSymbolGridItemTia.dummy.IFixBlockType))
            {
                e.ContextMenu = ctmHeaderColumnIFixDefaultBlockType.DropDown;
            }
            else
            {
                // NO ctx menu for useless columns
                if (headerCell == null ||
                    headerCell.ColumnInfo.HeaderText == Strings.HeaderText_GeneralProperties ||
                    headerCell.ColumnInfo.FieldName == CExtensionMethods.GetPropertyName(gridView, () => CSymbolGridItemTia.dummy.LastLevelSymbolName) ||
                    headerCell.ColumnInfo.FieldName == CExtensionMethods.GetPropertyName(gridView, () => CSymbolGridItemTia.dummy.Selected) ||
                    headerCell.ColumnInfo.FieldName == CExtensionMethods.GetPropertyName(gridView, () => CSymbolGridItemTia.dummy.BlockStatusIcon) ||
                    headerCell.ColumnInfo.FieldName == CExtensionMethods.GetPropertyName(gridView, () => CSymbolGridItemTia.dummy.Generate) ||
                    headerCell.ColumnInfo.FieldName == CExtensionMethods.GetPropertyName(gridView, () => CSymbolGridItemTia.dummy.IFixTagName))
                {
                    (ctmHeaderColumnCommon.Items[Strings.HideColumn] as RadMenuItem).Enabled = false;
                }
                else
                {
                    (ctmHeaderColumnCommon.Items[Strings.HideColumn] as RadMenuItem).Enabled = true;
                    // Records which header was clicked. When hiding is disabled this field is left
                    // alone, so it keeps the value from an earlier opening.
                    symbolContextMenu_ColumnClicked = (e.ContextMenuProvider as GridHeaderCellElement).AccessibleName;
                }
                e.ContextMenu = ctmHeaderColumnCommon.DropDown;
            }
        }

        /// <summary>
        /// Cuts the grid's built-in filter menu down to four entries: no filter, contains, starts
        /// with and ends with. Items are matched by their localized text, so the match follows the
        /// active localization provider. All other entries are collapsed rather than removed, which
        /// keeps the menu's item list intact between openings.
        /// </summary>
        private void ConfigureFilterCellContextMenu(ContextMenuOpeningEventArgs e)
        {

            List<RadItem> visibleFilterMenuItems = new List<RadItem>();
            // The text comparison uses the current provider at opening time, so a change of
            // language between openings is still matched.
            visibleFilterMenuItems = (e.ContextMenu as RadItemsPopupControl).Items.Where(X => X.Text == RadGridLocalizationProvider.CurrentProvider.GetLocalizedString("FilterFunctionNoFilter") ||
                                                                                              X.Text == RadGridLocalizationProvider.CurrentProvider.GetLocalizedString("FilterFunctionContains") ||
                                                                                              X.Text == RadGridLocalizationProvider.CurrentProvider.GetLocalizedString("FilterFunctionStartsWith") ||
                                                                                              X.Text == RadGridLocalizationProvider.CurrentProvider.GetLocalizedString("FilterFunctionEndsWith")).ToList();

            foreach (RadItem menuItem in visibleFilterMenuItems)
            {
                menuItem.Visibility = ElementVisibility.Visible;
            }

            List<RadItem> invisibleFilterMenuItems = new List<RadItem>();
            // Except removes exactly the items picked above, so each item ends up either visible
            // or collapsed and none is left in an earlier state.
            invisibleFilterMenuItems = (e.ContextMenu as RadItemsPopupControl).Items.Except(visibleFilterMenuItems).ToList();

            foreach (RadItem menuItem in invisibleFilterMenuItems)
            {
                menuItem.Visibility = ElementVisibility.Collapsed;
            }
        }
        #endregion ContextMenus

        #region GridView_Methods

        /// <summary>
        /// Turns a grid filter change into a symbol filter. Only a change carrying exactly one item
        /// is handled. Add or ItemChanged parses the expression, Remove clears the filter, and
        /// other actions are ignored.
        /// </summary>
        private void gridView_FilterChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            CTiaSymbolFilterData.EFilterFunction tmpFilterFunction = CTiaSymbolFilterData.EFilterFunction.Contains;
            string filterData = string.Empty;

            if (e.NewItems.Count == 1)
            {
                // The filter item's string form is split on spaces. For example "Name LIKE
                // '%abc%'" gives three parts: the field, the operator and the quoted pattern.
                string tmpItem = e.NewItems[0].ToString();
                string[] splitStr = tmpItem.Split(' ');

                switch (e.Action)
                {
                    case NotifyCollectionChangedAction.Add:
                    // An expression that does not split into exactly three parts with LIKE in the
                    // middle is ignored. That covers other operators and patterns that contain a
                    // space.
                    case NotifyCollectionChangedAction.ItemChanged:

                        // Only filtering expression 'Contains' and 'StartsWith' and 'EndsWith' are supported
                        if (splitStr.Count() == 3 && splitStr[1] == "LIKE")
                        {
                            // The position of the % wildcards gives the function. '%abc%' gives
                            // Contains, '%abc' gives EndsWith and 'abc%' gives StartsWith. A
                            // pattern with neither keeps the Contains default set above.
                            if (splitStr[2].StartsWith("'%") && splitStr[2].EndsWith("%'"))
                            {
                                tmpFilterFunction = CTiaSymbolFilterData.EFilterFunction.Contains;
                            }
                            else if (splitStr[2].StartsWith("'%") && !splitStr[2].EndsWith("%'"))
                            {
                                tmpFilterFunction = CTiaSymbolFilterData.EFilterFunction.EndsWith;
                            }
                            else if (!splitStr[2].StartsWith("'%") && splitStr[2].EndsWith("%'"))
                            {
                                tmpFilterFunction = CTiaSymbolFilterData.EFilterFunction.StartsWith;
                            }

                            // Leading and trailing quotes and percent signs are all stripped, so
                            // '%abc%' becomes abc before it is stored as the filter text.
                            filterData = splitStr[2].TrimStart('\'', '%');
                            filterData = filterData.TrimEnd('\'', '%');

                            // Both values are stored before ApplyFilter runs, because it reads
                            // them from tiaSymbolFilterData.
                            tiaSymbolFilterData.FilterExpression = tmpFilterFunction;
                            tiaSymbolFilterData.FilterText = filterData;

                            ApplyFilter();
                        }
                        break;

                    case NotifyCollectionChangedAction.Remove:

                        // Removing the filter resets both the function and the text, then runs the
                        // same apply path.
                        tiaSymbolFilterData.FilterExpression = CTiaSymbolFilterData.EFilterFunction.NoFilter;
                        tiaSymbolFilterData.FilterText = string.Empty;

                        ApplyFilter();
                        break;

                    default:

                        break;
                }
            }
        }

        /// <summary>
        /// Asks the filter data for the ids that should stay visible at every level and writes them
        /// into visibleIdsAtAllLevels, which FilterGrid reads. Returns false if anything throws, so
        /// a failed filter leaves rows as they were at the point of failure.
        /// </summary>
        private bool ApplyFilter()
        {
            bool isOk = true;

            try
            {
                // variant 1 saving visible id for each level 

                bool noFilterToBeApplied = false;

                tiaSymbolFilterData.GenerateListOfFilteredIds(out this.visibleIdsAtAllLevels, out noFilterToBeApplied);

                // The flag reported by the filter data selects the FilterGrid branch. True runs
                // the pass that hides rows not in the id set. False runs the pass that shows again
                // the rows hidden last time.
                if (noFilterToBeApplied)
                {
                    FilterGrid(false);
                }
                else
                {
                    FilterGrid(true);
                }
            }
            catch (Exception ex)
            {
                isOk = false;
            }

            return isOk;
        }

        /// <summary>
        /// Sets row visibility. With false it clears invisibleRows and walks every row: rows whose
        /// PtId is in visibleIdsAtAllLevels are shown together with their parent, and the rest are
        /// hidden and recorded. With true it only shows the recorded rows again. Returns false if
        /// an exception stops the pass midway.
        /// </summary>
        private bool FilterGrid(bool showAll)
        {
            bool isOk = true;

            try
            {
                /*
                 * If no filter applied OR last filter is gone, then Windows.UI controls must be updated in order to be corrrect
                 * So let's loop all InvisibleRows and make them Visible
                 */

                if (showAll == false)
                {
                    // The list is rebuilt from scratch on each pass, so it holds only the rows
                    // hidden by this pass.
                    invisibleRows.Clear();
                    // variant 1 saving visible id for each level 
                    var rows = this.gridView.Rows.ToHashSet();

                    foreach (GridViewRowInfo row in rows)
                    {
                        // Rows with a PtId of 0 are skipped and keep whatever visibility they
                        // already have.
                        if ((row.DataBoundItem as CSymbolGridItemTia).PtId != 0)
                        {
                            if (this.visibleIdsAtAllLevels.Contains((row.DataBoundItem as CSymbolGridItemTia).PtId))
                            {
                                // A matching row is shown even if an earlier pass hid it.
                                row.IsVisible = true;

                                // take care of the parent, as it would otherwise not be visible 

                                GridViewRowInfo rowP = rows.FirstOrDefault(X => (X.DataBoundItem as CSymbolGridItemTia).BgsId == (row.DataBoundItem as CSymbolGridItemTia).BgsParentId);

                                // The parent is looked up by matching its BgsId to this row's
                                // BgsParentId. If no row has that id, only the child is changed.
                                if ((rowP != null) && (!rowP.IsVisible))
                                {
                                    rowP.IsVisible = true;
                                }
                            }
                            else
                            {
                                invisibleRows.Add(row);
                                row.IsVisible = false;
                            }
                        }
                    }
                }
                else
                {
                    // Only rows recorded by the last hiding pass are touched, so rows hidden by
                    // other means stay hidden.
                    foreach (GridViewRowInfo row in this.invisibleRows)
                    {
                        row.IsVisible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                isOk = false;
            }
            return isOk;
        }
        #endregion GridView_Methods


        #region Events
        /// <summary>
        /// Refreshes the live value column for the rows currently drawn on screen. The timer is
        /// stopped while the work runs and restarted in finally, so ticks never overlap and polling
        /// carries on after an exception.
        /// </summary>
        private void timerWatch_Tick(object sender, EventArgs e)
        {
            try
            {
                this.timerWatch.Stop();

                CS7ADataBlock_TIA tiaDB = (CS7ADataBlock_TIA)dataBlock;
                string[] cellPaths = new string[this.gridView.TableElement.VisualRows.Count];

                List<CSymbolGridItemTia> leafNodes = new List<CSymbolGridItemTia>(this.gridView.TableElement.VisualRows.Count);

                // VisualRows holds only the row elements on screen, so scrolled-out rows are not
                // polled. Only leaf rows with a non-zero handle are read, because structs and
                // unresolved symbols have nothing to fetch.
                foreach (GridRowElement item in this.gridView.TableElement.VisualRows)
                {
                    if (item.RowInfo.DataBoundItem != null)
                    {
                        if (((CSymbolGridItemTia)item.RowInfo.DataBoundItem).Handle != 0 && ((CSymbolGridItemTia)item.RowInfo.DataBoundItem).IsLeaf)
                        {
                            leafNodes.Add((CSymbolGridItemTia)item.RowInfo.DataBoundItem);
                        }
                    }
                }

                // One load object is reused for all rows, with its Handle reassigned before each
                // read.
                CTiaSymbolLoadObject so = new CTiaSymbolLoadObject();

                foreach (CSymbolGridItemTia leafItem in leafNodes)
                {
                    so.Handle = (int)leafItem.Handle;

                    // A value is shown only if the runtime read succeeded, the last COM result is
                    // OK and the quality is good. Any failure at one of these steps shows the bad
                    // quality text.
                    if (so.GetPropertyValues("Runtime"))
                    {
                        if (so.Last_COM_HResult == (int)CS7AConstants.EErrorCodes.OK)
                        {
                            if (so.DataQuality == (ushort)HMIDef.VTQV_BITs.Q_GOOD)
                            {
                                if (so.CurrentValue != null)
                                {
                                    leafItem.CurrentValue = so.CurrentValue.ToString();
                                }
                                else
                                {
                                    // A good-quality read that returns no value shows a fixed
                                    // placeholder instead of the bad quality text.
                                    leafItem.CurrentValue = "????";
                                }
                            }
                            else
                            {
                                leafItem.CurrentValue = Strings.QualBad;
                            }
                        }
                        else
                        {
                            leafItem.CurrentValue = Strings.QualBad;
                        }
                    }
                    else
                    {
                        leafItem.CurrentValue = Strings.QualBad;
                    }
                }
            }
            catch (Exception exc)
            {
                // Nothing to do here as next tiemr event hopefully works
            }
            finally
            {
                this.timerWatch.Start();
            }
        }

        /// <summary>
        /// Copies the current symbol with its device prefix. For device Plc1, block DB10 and symbol
        /// Motor.Speed it gives Plc1.DB10:Motor.Speed when the block name is part of the IO
        /// address, and Plc1:Motor.Speed otherwise.
        /// </summary>
        private void CM_Method_Symbol2ClipBoardWhPrefix_Click(object sender, EventArgs e)
        {
            try
            {
                // "Devicename.ChannelName:Datablockname.Symbolname"
                string symbol2Clipboard = string.Empty;

                // "Devicename.ChannelName:"
                if (this.IsDataBlockNamePartOfIOAddress())
                {
                    symbol2Clipboard = dataBlock.Device.Name + "." + dataBlock.Name + ":";
                }
                else
                {
                    symbol2Clipboard = dataBlock.Device.Name + ":";
                }

                // "Datablockname.Symbolname"
                CSymbolGridItemTia rowDataBoundItem = (CSymbolGridItemTia)gridView.CurrentRow.DataBoundItem;
                // Without a bound item nothing is copied and the clipboard keeps its previous
                // content.
                if (rowDataBoundItem != null)
                {
                    symbol2Clipboard += rowDataBoundItem.FullSymbolName;
                    Clipboard.SetText(symbol2Clipboard);
                }
            }
            catch (Exception genericException)
            {
                // Errors, including clipboard failures, are written to the log viewer and not
                // raised to the user.
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), genericException, false, false);
            }
        }

        /// <summary>
        /// Copies the current symbol without the device name. With the earlier example this gives
        /// DB10:Motor.Speed when the block name is part of the IO address, and Motor.Speed
        /// otherwise.
        /// </summary>
        private void CM_Method_Symbol2ClipBoardWoPrefix_Click(object sender, EventArgs e)
        {
            try
            {
                string symbol2Clipboard = string.Empty;

                if (this.IsDataBlockNamePartOfIOAddress())
                {
                    symbol2Clipboard = dataBlock.Name + ":";
                }
                CSymbolGridItemTia rowDataBoundItem = (CSymbolGridItemTia)gridView.CurrentRow.DataBoundItem;
                if (rowDataBoundItem != null)
                {
                    symbol2Clipboard += rowDataBoundItem.FullSymbolName;
                    Clipboard.SetText(symbol2Clipboard);
                }
            }
            catch (Exception genericException)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), genericException, false, false);
            }
        }

        /// <summary>
        /// Marks the current symbol and its children as selected, then expands the current row and,
        /// below it, every row that has selected children. A wait cursor and a wait message are
        /// shown during the work.
        /// </summary>
        private void CM_Method_ExpandSelected_Click(object sender, EventArgs e)
        {
            try
            {
                int errorCode = (int)CS7AConstants.EErrorCodes.OK;

                Stopwatch stopwatch = new Stopwatch();

                using (CWaitCursor cWait1 = new CWaitCursor())
                {
                    parent.DisplayWaitMessageBox(CICSFormMain.CLogViewerServer.EDisplayActions.Display, Strings.TIADataBlockMessageCaption, Strings.TIADataBlockWaitMessageLoadSymbolsAndExpand);

                    // The scroll position is saved before the updates and restored afterwards, so
                    // the view stays where the user left it while rows expand.
                    this.SaveGridViewScrollPosition();
                    gridView.BeginUpdate();

                    GridViewHierarchyRowInfo rowInfo = (GridViewHierarchyRowInfo)gridView.CurrentRow;

                    CSymbolGridItemTia rowDataBoundItem = (CSymbolGridItemTia)gridView.CurrentRow.DataBoundItem;

                    // The select state is updated in its own BeginUpdate/EndUpdate pair. The
                    // expansion then runs in a second pair, which reads the HasSelectedChildren
                    // flags this call sets.
                    this.UpdateSelectStateOfSymbolAndItsChildren(rowDataBoundItem.FullSymbolName);

                    gridView.EndUpdate();

                    gridView.BeginUpdate();

                    rowInfo.IsExpanded = true;
                    // The row height is set again together with expansion, here and for each child
                    // in ExpandAllRows.
                    rowInfo.Height = GRIDVIEW_ROW_HEIGHT;

                    this.ExpandAllRows(rowInfo.ChildRows, true);

                    gridView.EndUpdate();

                    this.RestoreGridViewScrollPosition();

                    parent.DisplayWaitMessageBox(CICSFormMain.CLogViewerServer.EDisplayActions.Close, Strings.TIADataBlockMessageCaption, "");
                }
            }
            catch (Exception genericException)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), genericException, false, false);
            }
        }
        /// <summary>
        /// Recursive function for expanding the rows with at least 1 selected data point
        /// </summary>
        /// <param name="expanded">Expanded state to set at the rows with selected children</param>
        private void ExpandAllRows(GridViewChildRowCollection childRows, bool expanded)
        {
            // Every child row gets the standard height. Only rows with selected children are
            // expanded and recursed into, and rows without any keep their current expanded state.
            // Deeper levels are always expanded, whatever the value passed in.
            foreach (GridViewRowInfo row in childRows)
            {
                row.Height = GRIDVIEW_ROW_HEIGHT;
                if ((row.DataBoundItem as CSymbolGridItemTia).HasSelectedChildren)
                {
                    row.IsExpanded = expanded;
                    row.Height = GRIDVIEW_ROW_HEIGHT;
                    if (row.ChildRows.Count > 0)
                    {
                        // expanded node, therefore expand even more child nodes (if any)
                        this.ExpandAllRows(row.ChildRows, true);
                    }
                }
            }
        }

        /// <summary>
        /// Gathers the selected symbols below the current struct row into the shared
        /// selectedSymbolsAndItsAliases list, fills in each symbol's existing alias from the
        /// driver, and opens the multiple alias editor on that list. The editor gets the tag name
        /// prefix, the first-level flag, the replacement list and the update and insert callbacks.
        /// </summary>
        private void CM_Method_GenAliasesForSelectedNode_Click(object sender, EventArgs e)
        {
            BriraVan.CICSDrvSymbol tiaSymbol = new BriraVan.CICSDrvSymbol();
            int result = -1;
            uint[] hm = null;
            string[] names = null;
            uint noOfAliasHMIs = 0;

            try
            {
                GridViewHierarchyRowInfo rowInfo = (GridViewHierarchyRowInfo)gridView.CurrentRow;

                CSymbolGridItemTia rowDataBoundItem = (CSymbolGridItemTia)gridView.CurrentRow.DataBoundItem;
                string symbol = rowDataBoundItem.FullSymbolName;

                if (rowDataBoundItem != null)
                {
                    // But only if there has any children
                    if (rowDataBoundItem.HasSelectedChildren)
                    {
                        // The list is a form field passed by ref, so the editor below works on the
                        // same list this method fills.
                        this.GetSelectedSymbolsOfNode(symbol, ref selectedSymbolsAndItsAliases);

                        if (selectedSymbolsAndItsAliases.Count > 0)
                        {
                            foreach (CSymbolPathAndAliasListItem symbolPropertiesItem in selectedSymbolsAndItsAliases)
                            {
                                // The driver looks aliases up by "device:symbol path". For device
                                // Plc1 and path DB10.Motor.Speed the key is Plc1:DB10.Motor.Speed.
                                string symbolName = dataBlock.Device.Name + ":" + symbolPropertiesItem.SymbolPath;

                                // A return value of 0 means the lookup succeeded. Symbols with no
                                // alias, or whose lookup fails, keep whatever handle, names and
                                // Valid flag they already had.
                                if ((result = (dataBlock.Device.Channel.DrvObject as CS7ADrv).GetAliasesFromSymbolPath(dataBlock.Device.Handle, symbolName, out hm, out names, out noOfAliasHMIs)) == 0)
                                {
                                    if (noOfAliasHMIs > 0)
                                    {
                                        // use only 1st name
                                        symbolPropertiesItem.Handle = hm[0];
                                        // The present and new names start out equal, so the editor
                                        // begins with the existing first alias in both fields.
                                        symbolPropertiesItem.NamePresent = names[0];
                                        symbolPropertiesItem.NameNew = names[0];
                                        symbolPropertiesItem.Valid = true;
                                    }
                                }
                            }

                            CFormAliasEditorMultiple dlg = new CFormAliasEditorMultiple(this.tagNamePrefix,
                                                                                         this.ignoreFirstLevel,
                                                                                         this.symbolPathToAliasReplaceList,
                                                                                         new CS7AFormDataBlockCfg_TIA.UpdateAliasAtBGSHelper(UpdateAliasAtBGS),
                                                                                         new CS7AFormDataBlockCfg_TIA.InsertAliasAtBGSHelper(InsertAliasAtBGS));

                            dlg.StartPosition = FormStartPosition.CenterParent;

                            dlg.SymbolPathesAndAliases = selectedSymbolsAndItsAliases;

                            dlg.Initialize();

                            // Nothing is done here after OK.
                            if (dlg.ShowDialog(this) == DialogResult.OK)
                            {
                            }
                        }
                        else
                        {
                            // Nothing to do, coz no selected symbols found within this symbol (whichg has children)
                        }
                    }
                }
            }
            catch (Exception genericException)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), genericException, false, false);
            }
        }

        /// <summary>
        /// Exports the current symbol node to a CSV file. The export dialog proposes the last file
        /// name used. On OK the driver writes the file, and a status dialog shows whether it worked
        /// along with the driver's last error text.
        /// </summary>
        private void CM_Method_ExportSymbolToCSV_Click(object sender, EventArgs e)
        {

            try
            {
                GridViewHierarchyRowInfo rowInfo = (GridViewHierarchyRowInfo)gridView.CurrentRow;

                CSymbolGridItemTia rowDataBoundItem = (CSymbolGridItemTia)gridView.CurrentRow.DataBoundItem;
                string symbol = rowDataBoundItem.FullSymbolName;

                CS7AFormDataBlockCfg_TIA_CSV_Export dlg = new CS7AFormDataBlockCfg_TIA_CSV_Export((dataBlock as CS7ADataBlock_TIA), symbol, this.lastExportFileName);

                DialogResult dlgResult = dlg.ShowDialog(this);

                if (dlgResult == DialogResult.OK)
                {
                    // An error code other than OK counts as failure. Only then is the driver's
                    // LastErrorString read, so on success the status dialog gets an empty error
                    // text.
                    int errorCode = (dataBlock.Device.Channel.DrvObject as CS7ADrv).ExportTIANodeToCSVFile(dataBlock.Handle, symbol, dlg.ExportFileName);
                    string stringError = "";

                    if (errorCode != (int)CS7AConstants.EErrorCodes.OK)
                    {
                        stringError = ((dataBlock.Device.Channel.DrvObject as CS7ADrv) as BriraVan.CICSDrvObjectBase).LastErrorString;
                    }

                    // The status dialog is modal and shown before the file name is stored.
                    CS7AFormDataBlockCfg_TIA_CSV_Export_Status sdlg = new CS7AFormDataBlockCfg_TIA_CSV_Export_Status(errorCode == (int)CS7AConstants.EErrorCodes.OK, stringError);
                    sdlg.ShowDialog(this);

                    // Save export file name used for next new export
                    this.lastExportFileName = dlg.ExportFileName;
                }
            }
            catch (Exception genericException)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), genericException, false, false);
            }
        }

        private void CM_Method_EditAliasesForSelectedSymbol_Click(object sender, EventArgs e)
        {
            // Forwards to the single-alias edit handler, so both menu entries behave the same.
            CM_Method_EditAlias_Click(sender, e);
        }

        /// <summary>
        /// Only for the iFIX scan time column: copies the cell's value and turns on multi-cell
        /// selection with a custom paste handler, so the value can be pasted into several cells at
        /// once.
        /// </summary>
        private void CopyCellValueToClipboard_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridView.CurrentColumn.Name == CExtensionMethods.GetPropertyName(gridView, () => CSymbolGridItemTia.dummy.IFixScanTime))
                {
                    Clipboard.SetText((gridView.CurrentCell as GridCellElement).Value.ToString());

                    gridView.MultiSelect = true;
                    gridView.SelectionMode = GridViewSelectionMode.CellSelect;

                    // The handler is detached before being attached, so repeated copies leave
                    // exactly one subscription.
                    gridView.Pasting -= gridView_Pasting;
                    gridView.Pasting += gridView_Pasting;
                }

            }
            catch (Exception genericException)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), genericException, false, false);
            }
        }

        /// <summary>
        /// Cancels the grid's built-in paste and writes the clipboard text into each selected cell
        /// instead. Non-text formats are dropped. Multi-select is switched off afterwards, while
        /// the selection mode and the handler stay as set by the copy command.
        /// </summary>
        private void gridView_Pasting(object sender, GridViewClipboardEventArgs e)
        {
            e.Cancel = true;

            if (e.Format == "Text")
            {
                string text = Clipboard.GetText();
                if (text != null)
                {
                    // Each selected cell gets the same text, whichever column it belongs to.
                    foreach (GridViewCellInfo cell in gridView.SelectedCells)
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
