/*
 * Handles cell edits and menu commands in the symbol grid of a data block configuration form. A
 * change in the Selected checkbox is passed to the data block's SelectSymbol, and the checkbox
 * only follows when that call succeeds. Turning on Generate runs ReadIFIXBlockFields, which builds
 * a tag name and I/O address and reads the block through parent.EDA. Edits to the tag name and
 * other block columns mark the row as allowed to generate. The context menu handler enables
 * commands for the current row and clicked header and stores that header's name, which
 * HideColumn_Click then uses; AddColumn_Click undoes the hiding, and a watch timer refreshes the
 * values of visible selected symbols.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

using JalveRia;

using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;

using Userinterface.Properties;
using EvraBex;

namespace Userinterface
{
    public partial class CFormDataBlockCfg_TIA : CFormDataBlockCfg_Common
    {
        #region UI Action Events

        /// <summary>
        /// Checks or applies a cell edit before the grid commits it, and setting e.Cancel keeps the
        /// grid from writing the new value itself. In the Selected column every path that gets past
        /// the re-entry guard cancels the edit, and the editor value is set by hand only after
        /// SelectSymbol succeeds. In the Generate column the edit is cancelled whenever the value
        /// actually flips.
        /// </summary>
        private void gridView_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // SelectSymbol fills these through ref. They start empty so that
            // UpdateSelectStatAndSetSymbolHandle still gets a valid array on the path where no
            // selection call is made.
            string[] smbNames = new string[0];
            int numOfNewSelectedItems = 0;
 
            try
            {
                // While initialization is set, the edit passes through untouched. The finally
                // block clears the flag, so only the first ValueChanging event after it is set
                // gets skipped.
                if (!initialization)
                {
                    CSymbolGridItemTia selectedRowData = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

                    if (sender is RadCheckBoxEditor)
                    {
                        if (gridView.CurrentColumn.Name == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Selected))
                        {
                            // The handler sets the editor value itself below, with this flag
                            // raised around that assignment. A nested ValueChanging caused by that
                            // assignment returns here instead of calling SelectSymbol a second
                            // time.
                            if (suppressToggleStateChangingProcessing)
                                return;

                            List<string> NamesOfSelectedSymbols = new List<string>();

                            NamesOfSelectedSymbols.Add(selectedRowData.FullSymbolName);

                            // The four combinations map as follows: new true with old false
                            // selects, and new false with old false also selects. New false with
                            // old true deselects, and new true with old true only cancels.
                            // Convert.ToBoolean turns a null value into false.
                            Boolean selecting = Convert.ToBoolean(e.NewValue);
                            Boolean deselecting = Convert.ToBoolean(e.OldValue);

                            if ((selecting && !deselecting) || (!selecting && !deselecting))
                            {
                                // On success the editor is set to On under the suppress flag and
                                // the grid's own commit is cancelled, so the checkbox only shows
                                // what the data block accepted.
                                if ((dataBlock as S7AClassLibrary.CS7ADataBlock_TIA).SelectSymbol(NamesOfSelectedSymbols[0], true, ref smbNames, ref numOfNewSelectedItems))
                                {
                                    suppressToggleStateChangingProcessing = true;
                                    (sender as RadCheckBoxEditor).Value = ToggleState.On;
                                    suppressToggleStateChangingProcessing = false;
                                    e.Cancel = true;
                                }
                                else
                                {
                                    // The message is looked up from the data block's last COM
                                    // HRESULT. If it contains the {0} placeholder, the symbol name
                                    // is inserted into it; the deselect branch below shows its
                                    // message without that substitution.
                                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(dataBlock.Last_COM_HResult);

                                    if (s7adrvErrorMsg.IndexOf("{0}") >= 0)
                                    {
                                        s7adrvErrorMsg = string.Format(s7adrvErrorMsg, NamesOfSelectedSymbols[0]);
                                    }

                                    RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                    e.Cancel = true;
                                }
                            }
                            else if (!selecting && deselecting)
                            {
                                if ((dataBlock as S7AClassLibrary.CS7ADataBlock_TIA).SelectSymbol(NamesOfSelectedSymbols[0], false, ref smbNames, ref numOfNewSelectedItems))
                                {
                                    suppressToggleStateChangingProcessing = true;
                                    (sender as RadCheckBoxEditor).Value = ToggleState.Off;
                                    suppressToggleStateChangingProcessing = false;
                                    e.Cancel = true;
                                }
                                else
                                {
                                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(dataBlock.Last_COM_HResult);
                                    RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                    e.Cancel = true;
                                }
                            }
                            else
                                e.Cancel = true;

                            // Runs after both branches, including failed ones, with whatever
                            // smbNames SelectSymbol returned (possibly still empty). It then
                            // refreshes selection state and memory pool statistics and repaints
                            // the grid.
                            UpdateSelectStatAndSetSymbolHandle(smbNames);
                            DisplayMemPoolStatistics();

                            this.gridView.Invalidate();
                        }
                        else if (gridView.CurrentColumn.Name == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Generate))
                        {
                            if (suppressToggleStateChangingProcessing)
                                return;

                            Boolean newValue = Convert.ToBoolean(e.NewValue);
                            Boolean oldValue = Convert.ToBoolean(e.OldValue);

                            // Turning Generate on sets both the editor and the data item while
                            // re-entry is suppressed, then reads the block fields for the row. If
                            // old and new values are equal, nothing changes and the edit is not
                            // cancelled.
                            if (newValue && !oldValue)
                            {
                                suppressToggleStateChangingProcessing = true;
                                (sender as RadCheckBoxEditor).Value = ToggleState.On;
                                selectedRowData.Generate = true;
                                suppressToggleStateChangingProcessing = false;
                                e.Cancel = true;

                                ReadIFIXBlockFields(selectedRowData);
                            }
                            else if (!newValue && oldValue)
                            {
                                // Turning Generate off clears the generated tag name and the block
                                // status and icon. CheckBlockErrors then re-evaluates the error
                                // state with this row reset.
                                suppressToggleStateChangingProcessing = true;

                                (sender as RadCheckBoxEditor).Value = ToggleState.Off;
                                selectedRowData.Generate = false;

                                suppressToggleStateChangingProcessing = false;
                                e.Cancel = true;

                                selectedRowData.TagName = null;
                                selectedRowData.BlockStatus = CSymbolGridItemTia.EBlockStatus.None;
                                selectedRowData.BlockStatusIcon = null;

                                CheckBlockErrors();
                            }

                            this.gridView.Invalidate();
                        }
                    }

                    // This chain sits outside the checkbox test, so it runs for every editor type;
                    // the two checkbox columns match none of its conditions.
                    if (gridView.CurrentColumn.Name == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.TagName))
                    {
                        // For rows whose block already exists, the tag name from before the first
                        // edit is remembered once. Typing that name back clears the marker: for
                        // example, editing "A" to "B" stores "A", and a later edit back to "A"
                        // sets TagName_old to null. The row is still marked as allowed to generate
                        // in both cases.
                        if (selectedRowData.BlockExists && String.IsNullOrEmpty(selectedRowData.TagName_old))
                        {
                            selectedRowData.TagName_old = e.OldValue as String;
                        }
                        else if (selectedRowData.TagName_old == (String)e.NewValue)
                        {
                            selectedRowData.TagName_old = null;
                        }

                        SetStatus_AllowToGenerate(selectedRowData);
                    }
                    else if (gridView.CurrentColumn.Name == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.OnScan) ||
                             gridView.CurrentColumn.Name == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.EnableOutput) ||
                             gridView.CurrentColumn.Name == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Description))
                    {
                        SetStatus_AllowToGenerate(selectedRowData);
                    }
                    else if (gridView.CurrentColumn.Name == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.EGUMin))
                    {
                        // The new EGU minimum is checked against the row by popUpEditors. If the
                        // check fails, its message is shown and the edit is cancelled, so the old
                        // value stays in the cell. The EGU maximum branch below works the same
                        // way.
                        Double newValue = Convert.ToDouble(e.NewValue);
                        String errMsg = null;

                        if (popUpEditors.ValidateEGUMin(selectedRowData, newValue, ref errMsg) == false)
                        {
                            RadMessageBox.Show(this, errMsg, Strings.PhyAddrValidationCaption_Error, MessageBoxButtons.OK, RadMessageIcon.Error);
                            e.Cancel = true;
                        }
                    }
                    else if (gridView.CurrentColumn.Name == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.EGUMax))
                    {
                        Double newValue = Convert.ToDouble(e.NewValue);
                        String errMsg = null;

                        if (popUpEditors.ValidateEGUMax(selectedRowData, newValue, ref errMsg) == false)
                        {
                            RadMessageBox.Show(this, errMsg, Strings.PhyAddrValidationCaption_Error, MessageBoxButtons.OK, RadMessageIcon.Error);
                            e.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged rather than rethrown, so a failed edit never leaves the
                // handler with an unhandled exception; the finally block still resets
                // initialization.
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false);
            }
            finally
            {
                initialization = false;
            }
        }

        /// <summary>
        /// Marks a row as changed and ready to generate by giving it a Warning status, icon and
        /// tooltip, and resets ReplaceOldBlock to false.
        /// </summary>
        private void SetStatus_AllowToGenerate(CSymbolGridItemTia symbol)
        {
            symbol.BlockStatus = CSymbolGridItemTia.EBlockStatus.Warning;
            symbol.BlockStatusIcon = IconsSymbolEditor.Warning;
            symbol.StatusToolTipText = Strings.IFIX_BlockGen_StatusAllowedToGenerate;
            symbol.ReplaceOldBlock = false;
        }
  
        /// <summary>
        /// Does nothing while block generation is disabled. The tag name is tagNamePrefix plus the
        /// symbol path with dots turned into underscores, and the first path level is dropped when
        /// ignoreFirstLevel is set. With prefix "P_" and symbol "DB1.Motor.Speed", this gives
        /// "P_DB1_Motor_Speed", or "P_Motor_Speed" when the first level is ignored. Any tag name
        /// typed earlier is overwritten.
        /// </summary>
        private void ReadIFIXBlockFields(CSymbolGridItemTia symbol)
        {
            try
            {
                if (iFIXBlockGenEnabled)
                {
                    if (ignoreFirstLevel)
                    {
                        symbol.TagName = tagNamePrefix + String.Join("_", symbol.FullSymbolName.Split('.').Skip(1));
                    }
                    else
                    {
                        symbol.TagName = tagNamePrefix + symbol.FullSymbolName.Replace('.', '_');
                    }
                    
                    // Replacement pairs are applied in list order, so later pairs act on the
                    // output of earlier ones. Blank search strings are skipped, and String.Replace
                    // throws on an empty search string.
                    foreach (var repItem in gridItemListReplace)
                    {
                        if (!String.IsNullOrWhiteSpace(repItem.OldString))
                        {
                            symbol.TagName = symbol.TagName.Replace(repItem.OldString, repItem.NewString);
                        }
                    }

                    // The I/O address has the form "DeviceName:FullSymbolName", the same text
                    // Symbol2ClipBoard_Click copies.
                    symbol.IOAddress = dataBlock.Device.Name + ":" + symbol.FullSymbolName;
                    CIFIXBlock fixBlock = new CIFIXBlock(symbol.TagName, symbol.IOAddress);

                    // The result is kept in lastEdaGrpcClientError. On OK the block's fields are
                    // mapped onto the row, with fillValues set, and errors are rechecked; any
                    // other status sets a fatal error that disables block generation for the whole
                    // form.
                    lastEdaGrpcClientError = parent.EDA.ReadBlock(fixBlock);

                    if (lastEdaGrpcClientError.Status == EBaseStatusCode.OK)
                    {
                        MapBlockToSymbol(symbol, fixBlock, fillValues: true);
                        CheckBlockErrors();
                    }
                    else
                    {
                        lastEdaGrpcClientError_Message = Strings.GeneralBlockReading_Error;
                        SetFatalError(lastEdaGrpcClientError_Message);
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// Stops the gRPC server and detaches the connection-state handler, then clears
        /// iFIXBlockGenEnabled, which makes later ReadIFIXBlockFields calls do nothing. It disables
        /// Generate, shows the error button with the fatal icon, and gives every leaf symbol the
        /// fatal status along with the given tooltip text.
        /// </summary>
        private void SetFatalError(string toolTipText)
        {
            parent.EDA.StopGrpcServer();
            parent.EDA.ConnectionStateChanged -= OnIFixConnectionStateChanged;

            iFIXBlockGenEnabled = false;
            btnGenerate.Enabled = false;

            btnShowBlockErrors.Visible = true;
            btnShowBlockErrors.Image = IconsSymbolEditor.Error_Fatal;

            foreach (var leafSymbol in collectionOfSymbols.Where(x => x.IsLeaf))
            {
                leafSymbol.BlockStatus = CSymbolGridItemTia.EBlockStatus.Error_Fatal;
                leafSymbol.BlockStatusIcon = IconsSymbolEditor.Error_Fatal;
                leafSymbol.StatusToolTipText = toolTipText;
            }

            this.gridView.Invalidate();
        }

        /// <summary>
        /// Filter cells keep the grid's default menu. Other rows and headers get symbolContextMenu
        /// only when the current row is a hierarchy row. Every item is enabled first and then
        /// disabled where the row or header rules out the command.
        /// </summary>
        private void gridView_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            try
            {
                if (e.ContextMenuProvider is GridFilterCellElement) return;

                if (gridView.CurrentRow is GridViewHierarchyRowInfo)
                {
                    CSymbolGridItemTia selectedItem = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

                    symbolContextMenu.Items[Strings.CopySymbolClipBoard].Enabled = true;
                    symbolContextMenu.Items[Strings.ExpandNodesSelectesSymbols].Enabled = true;
                    symbolContextMenu.Items[Strings.HideColumn].Enabled = true;

                    // Copying to the clipboard is offered only for leaf symbols, since only they
                    // form a full address.
                    if (!selectedItem.IsLeaf)
                    {
                        symbolContextMenu.Items[Strings.CopySymbolClipBoard].Enabled = false;
                    }

                    GridHeaderCellElement headerCell = e.ContextMenuProvider as GridHeaderCellElement;

                    if (iFIXBlockGenEnabled)
                    {
                        symbolContextMenu.Items[Strings.ReplaceTextInTagNames].Enabled = true;
                        symbolContextMenu.Items[Strings.GenerateBlock].Enabled = true;
                        symbolContextMenu.Items[Strings.ReloadBlock].Enabled = true;

                        // Generate needs a leaf with Generate checked whose block status is not
                        // yet Ok. Reload needs a leaf with Generate checked. Text replacement is
                        // offered only when the menu was opened on the TagName header.
                        if (!selectedItem.IsLeaf || !selectedItem.Generate || selectedItem.BlockStatus == CSymbolGridItemTia.EBlockStatus.Ok)
                        {
                            symbolContextMenu.Items[Strings.GenerateBlock].Enabled = false;
                        }

                        if (!selectedItem.IsLeaf || !selectedItem.Generate)
                        {
                            symbolContextMenu.Items[Strings.ReloadBlock].Enabled = false;
                        }

                        if (headerCell == null || headerCell.ColumnInfo.FieldName != gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.TagName))
                        {
                            symbolContextMenu.Items[Strings.ReplaceTextInTagNames].Enabled = false;
                        }
                    }

                    // Hide Column stays disabled unless the menu was opened on a header other than
                    // the general properties group or the LastLevelSymbolName, Selected,
                    // BlockStatusIcon, Generate and TagName columns. When a null header makes the
                    // left side true, the || short-circuits before headerCell is used. Otherwise
                    // the header's accessible name is kept for HideColumn_Click.
                    if (!(headerCell != null && headerCell.ColumnInfo.HeaderText != Strings.GeneralProperties_HeaderText &&
                        headerCell.ColumnInfo.FieldName != gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.LastLevelSymbolName) &&
                        headerCell.ColumnInfo.FieldName != gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Selected) &&
                        headerCell.ColumnInfo.FieldName != gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.BlockStatusIcon) &&
                        headerCell.ColumnInfo.FieldName != gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Generate)) ||
                        headerCell.ColumnInfo.FieldName == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.TagName))
                    {
                        symbolContextMenu.Items[Strings.HideColumn].Enabled = false;
                    }
                    else
                    {
                        symbolContextMenu_ColumnClicked = ((e.ContextMenuProvider as GridHeaderCellElement)).AccessibleName;
                    }

                    e.ContextMenu = symbolContextMenu.DropDown;
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// The timer is stopped while the read runs and restarted at the end, so ticks never
        /// overlap. If anything throws, the catch leaves the timer stopped and logs nothing.
        /// </summary>
        private void timerWatch_Tick(object sender, EventArgs e)
        {
            try
            {
                timerWatch.Stop();

                S7AClassLibrary.CS7ADataBlock_TIA dataBlock = (S7AClassLibrary.CS7ADataBlock_TIA)base.dataBlock;

                // Both arrays are sized to the visible rows and filled only with selected leaf
                // symbols, with p counting matches; they are then trimmed to p. With 20 visible
                // rows and 3 selected leaves, both end with length 3. Symbols scrolled out of view
                // are not read.
                string[] fullSymbolNames = new string[gridView.TableElement.VisualRows.Count];
                CSymbolGridItemTia[] vSymbols = new CSymbolGridItemTia[gridView.TableElement.VisualRows.Count];
                
                object[] vQualities = null;
                object[] vValues = null;
                int p = 0;

                foreach (GridRowElement rowInfo in gridView.TableElement.VisualRows)
                {
                    if (rowInfo.RowInfo.DataBoundItem != null)
                    {
                        if ((rowInfo.RowInfo.DataBoundItem as CSymbolGridItemTia).Selected == true &&
                            (rowInfo.RowInfo.DataBoundItem as CSymbolGridItemTia).IsLeaf)
                        {
                            vSymbols[p] = (CSymbolGridItemTia)rowInfo.RowInfo.DataBoundItem;
                            fullSymbolNames[p++] =
                                (rowInfo.RowInfo.DataBoundItem as CSymbolGridItemTia).FullSymbolName;
                        }
                    }
                }

                Array.Resize(ref fullSymbolNames, p);
                Array.Resize(ref vSymbols, p);

                (base.dataBlock as S7AClassLibrary.CS7ADataBlock_TIA).ReadSymbolData(ref fullSymbolNames, ref vQualities, ref vValues);

                // ReadSymbolData returns qualities and values in the same order as the names, so
                // index p pairs each result with vSymbols[p]. A quality of 192 shows the value's
                // text, and any other quality shows Strings.QualBad.
                if (vValues != null)
                {
                    p = 0;

                    foreach (Object value in vValues)
                    {
                        if (Convert.ToInt16(vQualities[p]) == 192)
                        {
                            vSymbols[p++].CurrentValue = value.ToString();
                        }
                        else
                        {
                            vSymbols[p++].CurrentValue = Strings.QualBad;
                        }
                    }
                }

                timerWatch.Start();
            }
            catch (Exception)
            {
                // dont write log
            }
        }

        /// <summary>
        /// Copies "DeviceName:FullSymbolName" for the current row, for example
        /// "PLC1:DB1.Motor.Speed"; nothing is copied when the row has no bound item.
        /// </summary>
        private void Symbol2ClipBoard_Click(object sender, EventArgs e)
        {
            try
            {
                String s7SymbltcAddress = dataBlock.Device.Name + ":";

                CSymbolGridItemTia rowData = (CSymbolGridItemTia)gridView.CurrentRow.DataBoundItem;

                if (rowData != null)
                {
                    s7SymbltcAddress += rowData.FullSymbolName;
                    Clipboard.SetText(s7SymbltcAddress);
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// Expands the current row and, through ExpandRowWhSelectedSymbols, every descendant that
        /// contains selected symbols. It does nothing for a row without selected children.
        /// </summary>
        private void ExpandSelected_Click(object sender, EventArgs e)
        {
            try
            {
                GridViewHierarchyRowInfo hrowInfo = (GridViewHierarchyRowInfo)gridView.CurrentRow;

                CSymbolGridItemTia rowData = (CSymbolGridItemTia)gridView.CurrentRow.DataBoundItem;

                if (rowData != null && rowData.HasSelectedChilds)
                {
                    ExpandRowWhSelectedSymbols(hrowInfo);
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// The prefix is replaced only on OK with non-blank text, but ignoreFirstLevel is taken
        /// from the checkbox whatever the dialog result. Both settings apply only to tag names
        /// built later by ReadIFIXBlockFields; tag names already in the grid keep their text.
        /// </summary>
        private void ShowTagNamePrefixDlg_Click(object sender, EventArgs e)
        {
            try
            {
                CFormTagNamePrefix tagNameForm = new CFormTagNamePrefix(tagNamePrefix, ignoreFirstLevel, gridItemListReplace);
                tagNameForm.StartPosition = FormStartPosition.CenterParent;

                if (tagNameForm.ShowDialog(this) == DialogResult.OK && !String.IsNullOrWhiteSpace(tagNameForm.txtTagNamePrefix.Text))
                {
                    tagNamePrefix = tagNameForm.txtTagNamePrefix.Text;
                }

                ignoreFirstLevel = tagNameForm.cbIgnoreFirstLevel.Checked;
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// On OK with a non-blank search text, the text is replaced in every leaf tag name that is
        /// not empty. For example, searching "Motor" and replacing with "Mtr" turns "P_Motor_Speed"
        /// into "P_Mtr_Speed".
        /// </summary>
        private void ShowReplaceTextInTagNamesDlg_Click(object sender, EventArgs e)
        {
            try
            {
                CFormReplaceTextInTagName replaceTextForm = new CFormReplaceTextInTagName();
                replaceTextForm.StartPosition = FormStartPosition.CenterParent;
                
                if (replaceTextForm.ShowDialog(this) == DialogResult.OK && !String.IsNullOrWhiteSpace(replaceTextForm.txtSearch.Text))
                {
                    foreach (var symbol in collectionOfSymbols)
                    {
                        if (symbol.IsLeaf && !String.IsNullOrEmpty(symbol.TagName))
                        {
                            // This uses the same TagName_old bookkeeping as the cell edit handler.
                            // For a row with an existing block whose name comes out unchanged, the
                            // marker is cleared and the status is left alone. A row without an
                            // existing block has no marker, so it is always marked as allowed to
                            // generate.
                            if (symbol.BlockExists && String.IsNullOrEmpty(symbol.TagName_old))
                            {
                                symbol.TagName_old = symbol.TagName;
                            }

                            symbol.TagName = symbol.TagName.Replace(replaceTextForm.txtSearch.Text, replaceTextForm.txtReplace.Text);

                            if (symbol.TagName_old == symbol.TagName)
                            {
                                symbol.TagName_old = null;
                            }
                            else
                            {
                                SetStatus_AllowToGenerate(symbol);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// Re-reads the block for the current row, which also rebuilds its tag name from the prefix
        /// and the replacement pairs.
        /// </summary>
        private void ReloadBlock_Click(object sender, EventArgs e)
        {
            try
            {
                ReadIFIXBlockFields((CSymbolGridItemTia)gridView.CurrentRow.DataBoundItem);
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// GenerateBlocks takes a list, so the single current row is wrapped in a one-item list.
        /// </summary>
        private void GenerateBlock_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridView.CurrentRow.DataBoundItem is CSymbolGridItemTia symbol)
                {
                    List<CSymbolGridItemTia> createBlocksFromSymbols = new List<CSymbolGridItemTia>();
                    createBlocksFromSymbols.Add(symbol);
                    GenerateBlocks(createBlocksFromSymbols);
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// If the clicked name matches the block generation column group, the whole group is hidden
        /// and its restore button is placed at index 1 of the panel. Otherwise the first column
        /// with that header text is hidden and its button is added at the end. The button's Text
        /// carries the name that AddColumn_Click uses to find what to show again.
        /// </summary>
        private void HideColumn_Click(object sender, EventArgs e)
        {
            try
            {
                RadButton btn;

                if (iFIXBlockGenEnabled && blockGenColumnGroup != null && blockGenColumnGroup.Text == symbolContextMenu_ColumnClicked)
                {
                    btn = new RadButton()
                    {
                        Text = symbolContextMenu_ColumnClicked,
                        Image = btnAddColumnGroupTemplate.Image,
                        ImageAlignment = btnAddColumnGroupTemplate.ImageAlignment,
                        Padding = btnAddColumnGroupTemplate.Padding,
                        Size = btnAddColumnGroupTemplate.Size,
                        Font = btnAddColumnGroupTemplate.Font
                    };

                    blockGenColumnGroup.IsVisible = false;
                    lblHiddenColumnGroups.Visible = true;

                    flowLayoutPanelColumns.Controls.Add(btn);
                    flowLayoutPanelColumns.Controls.SetChildIndex(btn, 1);

                    numberHiddenColumnGroups++;
                }
                else
                {
                    btn = new RadButton()
                    {
                        Text = symbolContextMenu_ColumnClicked,
                        Image = btnAddColumnTemplate.Image,
                        ImageAlignment = btnAddColumnTemplate.ImageAlignment,
                        Padding = btnAddColumnTemplate.Padding,
                        Size = btnAddColumnTemplate.Size,
                        Font = btnAddColumnTemplate.Font
                    };

                    gridView.Columns.FirstOrDefault(x => x.HeaderText == symbolContextMenu_ColumnClicked).IsVisible = false;
                    lblHiddenColumns.Visible = true;

                    flowLayoutPanelColumns.Controls.Add(btn);

                    numberHiddenColumns++;
                }

                btn.Click += AddColumn_Click;
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// Reverses HideColumn_Click by matching the button text against the column group and,
        /// failing that, against the column header texts. It decrements the matching counter and
        /// hides its label once the count reaches zero, then removes and disposes the button.
        /// </summary>
        private void AddColumn_Click(object sender, EventArgs e)
        {
            try
            {
                RadButton button = sender as RadButton;

                if (iFIXBlockGenEnabled && blockGenColumnGroup != null && button.Text == blockGenColumnGroup.Text)
                {
                    blockGenColumnGroup.IsVisible = true;
                    numberHiddenColumnGroups--;

                    if (numberHiddenColumnGroups == 0)
                    {
                        lblHiddenColumnGroups.Visible = false;
                    }
                }
                else
                {
                    gridView.Columns.FirstOrDefault(x => x.HeaderText == button.Text).IsVisible = true;
                    numberHiddenColumns--;

                    if (numberHiddenColumns == 0)
                    {
                        lblHiddenColumns.Visible = false;
                    }
                }

                flowLayoutPanelColumns.Controls.Remove(button);
                button.Dispose();
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        #endregion


        /// <summary>
        /// Expands the given row and recurses only into child rows whose symbol has selected
        /// children, so branches without selections keep their current expansion state.
        /// </summary>
        private void ExpandRowWhSelectedSymbols(GridViewHierarchyRowInfo row)
        {
            CSymbolGridItemTia symbol = null;

            row.IsExpanded = true;

            foreach (GridViewHierarchyRowInfo childRow in row.ChildRows)
            {
                symbol = (CSymbolGridItemTia)childRow.DataBoundItem;

                if (symbol != null && symbol.HasSelectedChilds)
                {
                    ExpandRowWhSelectedSymbols(childRow);
                }
            }
        }
    }
}
