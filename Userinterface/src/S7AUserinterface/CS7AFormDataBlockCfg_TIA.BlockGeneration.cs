/*
 * Lets the user hide grid columns and generate blocks from the symbol grid, and writes the
 * generation results back into the grid. Hiding a column, or the blockGenColumnGroup, puts a
 * restore button into flowLayoutPanelColumns; clicking that button shows the column again and
 * disposes the button. Two counters, numberHiddenColumns and numberHiddenColumnGroups, decide when
 * each label is shown. Generation first expands the rows that hold selected symbols and picks the
 * selected items whose status is Error or Warning. GenerateBlocks then validates them, sends
 * CIFIXBlock objects through the parent's EDA and maps each result back by list index.
 * CheckBlockErrors refreshes the error list form and the error button afterwards, and
 * MapBlockToSymbol turns one block result into symbol status, errors and, optionally, values.
 */
namespace S7AUserinterface
{
    using ICSControlElements;
    using JalveRia;
    using S7AClassLibrary;
    using S7AUserinterface.HelperClasses;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;
    using Telerik.WinControls.Data;
    using Telerik.WinControls.Primitives;
    using Telerik.WinControls.UI;
    using ICSErrorLogger;
    using S7AUserinterface.Utils;
    using S7AUserinterface.Forms;

    public partial class CS7AFormDataBlockCfg_TIA : ICSUserinterface.CICSFormDataBlockCfg_Polled
    {
        #region CM Method Hide Column
        /// <summary>
        /// Event handler for column context menu to hide column. It creates a cloned button that goes
        /// in the flowpanel above the grid view
        /// </summary>
        private void CM_Method_HideColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is assigned in both branches, so the single Click subscription after
                // the if/else covers both kinds of hidden column.
                RadButton button;

                // The group branch is taken only when block generation is on, the group exists and
                // its text equals the clicked header text. Any other header text is handled as a
                // plain column and looked up by HeaderText.
                if (iFIXBlockGenEnabled && this.blockGenColumnGroup != null && this.blockGenColumnGroup.Text == this.symbolContextMenu_ColumnClicked)
                {
                    // The whole column group is hidden at once. Its restore button copies its look
                    // from btnAddColumnGroupTemplate, not from the column template.
                    this.blockGenColumnGroup.IsVisible = false;
                    button = new RadButton()
                    {
                        Text = this.symbolContextMenu_ColumnClicked,
                        Image = this.btnAddColumnGroupTemplate.Image,
                        ImageAlignment = this.btnAddColumnGroupTemplate.ImageAlignment,
                        Padding = this.btnAddColumnGroupTemplate.Padding,
                        Size = this.btnAddColumnGroupTemplate.Size,
                        Font = this.btnAddColumnGroupTemplate.Font
                    };
                    this.lblHiddenColumnGroups.Visible = true;
                    this.flowLayoutPanelColumns.Controls.Add(button);
                    // Placing the group button at index 1 puts it just after the panel's first
                    // control, while plain column buttons are appended at the end of the panel.
                    this.flowLayoutPanelColumns.Controls.SetChildIndex(button, 1);
                    // AddColumn_Click decrements this counter and hides lblHiddenColumnGroups when
                    // it reaches zero.
                    numberHiddenColumnGroups++;
                }
                else
                {
                    // find header text equal to symbolContextMenu_ColumnClicked and set IsVisible to false
                    gridView.Columns.FirstOrDefault(x => x.HeaderText == this.symbolContextMenu_ColumnClicked)!.IsVisible = false;

                    button = new RadButton
                    {
                        Text = this.symbolContextMenu_ColumnClicked,
                        Image = this.btnAddColumnTemplate.Image,
                        ImageAlignment = this.btnAddColumnTemplate.ImageAlignment,
                        Padding = this.btnAddColumnTemplate.Padding,
                        Size = this.btnAddColumnTemplate.Size,
                        Font = this.btnAddColumnTemplate.Font
                    };
                    this.lblHiddenColumns.Visible = true;
                    this.flowLayoutPanelColumns.Controls.Add(button);
                    numberHiddenColumns++;
                }
                // Both button kinds share one handler, which tells them apart by comparing the
                // button text with the group text.
                button.Click += AddColumn_Click;
            }
            catch (Exception ex)
            {
                ICSUserinterface.CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }
        /// <summary>
        /// Event handler for the buttons that are clicked to bring back hidden columns to the grid.
        /// </summary>
        private void AddColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // The sender is a restore button made by CM_Method_HideColumn_Click, and its Text
                // holds the header text of the hidden column or group.
                RadButton? button = sender as RadButton;

                // This is the same group test as in the hide handler, so a button created for the
                // group restores the group and not a column.
                if (iFIXBlockGenEnabled && this.blockGenColumnGroup != null && button!.Text == this.blockGenColumnGroup.Text)
                {
                    this.blockGenColumnGroup.IsVisible = true;
                    // The label stays visible while any group is still hidden. For example, two
                    // hidden groups give a count of 2; restoring one leaves 1, and restoring the
                    // second reaches 0 and hides the label.
                    numberHiddenColumnGroups--;
                    if (numberHiddenColumnGroups == 0)
                    {
                        this.lblHiddenColumnGroups.Visible = false;
                    }
                }
                else
                {
                    //IsVisible is true by default, set it to true if they want to add it back
                    gridView.Columns.FirstOrDefault(x => x.HeaderText == button!.Text)!.IsVisible = true;
                    // The same counting keeps lblHiddenColumns in step with the number of column
                    // restore buttons still in the panel.
                    numberHiddenColumns--;
                    if (numberHiddenColumns == 0)
                    {
                        this.lblHiddenColumns.Visible = false;
                    }
                }

                // Each restore button is used once: it is removed and disposed, and hiding the
                // column again creates a new button.
                this.flowLayoutPanelColumns.Controls.Remove(button);
                button!.Dispose();
            }
            catch (Exception ex)
            {
                ICSUserinterface.CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }
        #endregion

        #region Symbol handling
        /// <summary>
        /// Expands a row and recurses into each child row whose bound item reports
        /// HasSelectedChildren, so only branches that lead to selected symbols are opened. The wait
        /// message is shown and hidden only for the top-level row (HierarchyLevel 0), so nested
        /// calls do not flash it again; it is hidden after the whole subtree is done.
        /// </summary>
        private void ExpandRowWhSelectedSymbols(GridViewHierarchyRowInfo row, string waitMessage)
        {
            if (row.HierarchyLevel == 0)
            {
                parent.DisplayWaitMessageBox(ICSUserinterface.CICSFormMain.CLogViewerServer.EDisplayActions.SHOW, S7AUserinterface.Properties.Strings.TIADataBlockMessageCaption, waitMessage);
            }
            CSymbolGridItemTia childRowItem = null!;
            // The row is expanded before its ChildRows are walked, so children are visited only
            // under an expanded parent.
            row.IsExpanded = true;
            foreach (GridViewHierarchyRowInfo subrow in row.ChildRows)
            {
                childRowItem = (CSymbolGridItemTia)subrow.DataBoundItem;
                // Child rows without a bound item, and branches without selected children, are
                // skipped and stay collapsed.
                if (childRowItem != null && childRowItem.HasSelectedChildren)
                {
                    ExpandRowWhSelectedSymbols(subrow, waitMessage);
                }
            }
            if (row.HierarchyLevel == 0)
            {
                parent.DisplayWaitMessageBox(ICSUserinterface.CICSFormMain.CLogViewerServer.EDisplayActions.HIDE, S7AUserinterface.Properties.Strings.TIADataBlockMessageCaption, "");
            }
        }

        /// <summary>
        /// Builds the full symbol name one component per call, with depth indexing
        /// SymbolComponents. Each intermediate row found is expanded before the next level is
        /// searched, and the row for the last component is selected and scrolled to. The token and
        /// the depth are passed by ref, so the caller sees how far the walk got. When no row
        /// matches, the walk stops without any message.
        /// </summary>
        private void SelectRowWhPassedSymbols(ref string searchSymbolToken,
                                              CSymbolGridItemTia symbolGridItemToSelect,
                                              bool expandSymbol,
                                              ref int depth)
        {
            // Recursion ends once every component has been used. Callers start with depth 0 and an
            // empty token.
            if (depth < symbolGridItemToSelect.SymbolComponents.Count)
            {
                string previousToken = searchSymbolToken;

                // A dot separator is added only after the first component.
                if (searchSymbolToken != "")
                {
                    searchSymbolToken = searchSymbolToken + ".";
                }
                // if the next item has '[' and ']' in it, it's an array element. Then truncate the
                // searchSymbolToken at the previous component, because the array element replaces it
                if (symbolGridItemToSelect.SymbolComponents.ElementAt(depth).Contains('[')
                    && symbolGridItemToSelect.SymbolComponents.ElementAt(depth).Contains(']'))
                {
                    searchSymbolToken=searchSymbolToken.Substring(0, searchSymbolToken.IndexOf(symbolGridItemToSelect.SymbolComponents.ElementAt(depth-1)));
                }
                searchSymbolToken = searchSymbolToken + symbolGridItemToSelect.SymbolComponents.ElementAt(depth);

                // Easy method to find correct row when you know the FullSymbolName
                string query = searchSymbolToken;
                // A row is matched by exact FullSymbolName equality. The token is copied into
                // query so the lambda compares against a fixed string.
                GridViewRowInfo rowToSelect = gridView.Rows.FirstOrDefault(X => (X.DataBoundItem as CSymbolGridItemTia).FullSymbolName == query)!;
                {
                    if(rowToSelect!=null)
                    {
                        // Only the last component's row is selected. When expandSymbol is true it
                        // is also expanded, so its children are shown.
                        if (depth == symbolGridItemToSelect.SymbolComponents.Count - 1)
                        {
                            if (expandSymbol)
                            {
                                if (!rowToSelect.IsExpanded)
                                {
                                    rowToSelect.IsExpanded = true;
                                }
                            }
                            // The row is looked up again by the same full name after the optional
                            // expansion, and that second result is the one selected and scrolled
                            // into view.
                            query = searchSymbolToken;
                            GridViewRowInfo rowToSelect2 = gridView.Rows.FirstOrDefault(X => (X.DataBoundItem as CSymbolGridItemTia).FullSymbolName == query)!;
                            if (rowToSelect2 != null)
                            {
                                rowToSelect2.IsSelected = true;
                                gridView.TableElement.ScrollToRow(rowToSelect2);
                            }
                        }
                        else
                        {
                            if (!rowToSelect.IsExpanded)
                            {
                                rowToSelect.IsExpanded = true;
                            }
                            // Depth is advanced before the recursive call; because it is passed by
                            // ref, the caller reads the deepest level that was reached.
                            depth += 1;
                            SelectRowWhPassedSymbols(ref searchSymbolToken, symbolGridItemToSelect, expandSymbol, ref depth);
                        }
                    }
                    else
                    {
                    }
                }
            }
        }
        #endregion

        private void btnEnterFullScreen_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Both filter rows are re-evaluated whichever checkbox fired, so the visibility of
        /// "Blocks" follows cbFilterBlocks and "Tags" follows cbFilterTags. Nothing happens during
        /// initialization or before a data source is bound. Only the first row with each
        /// LastLevelSymbolName is toggled.
        /// </summary>
        private void cbFilter_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (!initialization)
            {
                if (gridView.DataSource != null)
                {
                    GridViewRowInfo rowToToggle = gridView.Rows.FirstOrDefault(X => (X.DataBoundItem as CSymbolGridItemTia).LastLevelSymbolName == "Blocks")!;
                    if (rowToToggle != null)
                    {
                        if (this.cbFilterBlocks.Checked)
                        {
                            rowToToggle.IsVisible = true;
                        }
                        else
                        {
                            rowToToggle.IsVisible = false;
                        }
                    }
                    rowToToggle = gridView.Rows.FirstOrDefault(X => (X.DataBoundItem as CSymbolGridItemTia).LastLevelSymbolName == "Tags")!;
                    if (rowToToggle != null)
                    {
                        if (this.cbFilterTags.Checked)
                        {
                            rowToToggle.IsVisible = true;
                        }
                        else
                        {
                            rowToToggle.IsVisible = false;
                        }
                    }
                }
            }
        }
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows without a bound item are skipped, and only rows whose item reports
                // HasSelectedChildren are collected for expansion.
                List<GridViewHierarchyRowInfo> rowInfos = gridView.Rows.Where(x => x.DataBoundItem != null && (x.DataBoundItem as CSymbolGridItemTia).HasSelectedChildren)
                    .Select(x => x as GridViewHierarchyRowInfo).ToList();

                // Every branch holding selected symbols is opened down to those symbols before the
                // items to generate are picked.
                foreach (GridViewHierarchyRowInfo row in rowInfos)
                {
                    // expand rows from rowInfos down to the selected symbols
                    ExpandRowWhSelectedSymbols(row, S7AUserinterface.Properties.Strings.TIADataBlockWaitMessageExpandSelectedForBlockGeneration);
                }

                // Items are taken from collectionOfSymbolGridItems, not from grid rows. An item
                // qualifies only if it is selected, marked Generate and has status Error or
                // Warning, so items already Ok are not sent again.
                List<CSymbolGridItemTia> symbolGridItemsToGenerate = collectionOfSymbolGridItems.Where(x => 
                        x.Selected == true 
                        && x.Generate == true
                        && (x.BlockStatus == CSymbolGridItemTia.EBlockStatus.Error || x.BlockStatus == CSymbolGridItemTia.EBlockStatus.Warning)).ToList();

                if (symbolGridItemsToGenerate.Count > 0)
                {   //if Count equals zero nothing is to be generated
                    GenerateBlocks(symbolGridItemsToGenerate);
                }
            }
            catch (Exception ex)
            {
                ICSUserinterface.CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }
        private void GenerateBlocks(List<CSymbolGridItemTia> symbolGridItemsToGenerate)
        {
            try
            {
                // With block generation turned off, this method does nothing.
                if (iFIXBlockGenEnabled)
                {
                    // An item needs confirmation when it has no block type, or when its stored
                    // block is in state DATA_RESET or ALLOWED_TO_GENERATE and the new type or tag
                    // name differs from the stored one.
                    List<CSymbolGridItemTia> valuesToValidate = symbolGridItemsToGenerate.Where(x => x.IFixBlockType == EBlockType.NONE
                                    || ((x.IFixBlockDataFromFIX.BlockState == CIFIXBlock.BlockStates.DATA_RESET ||
                                        x.IFixBlockDataFromFIX.BlockState == CIFIXBlock.BlockStates.ALLOWED_TO_GENERATE)
                                        && (x.IFixBlockDataFromFIX.BlockType != x.IFixBlockType
                                        || x.IFixBlockDataFromFIX.TagName != x.IFixTagName))).ToList();

                    bool valuesValidated = true;

                    if (valuesToValidate.Count > 0)
                    {
                        CFormBlockValidationDlg frmBlockValidation = new CFormBlockValidationDlg(valuesToValidate, parent as CS7AFormMain);
                        frmBlockValidation.StartPosition = FormStartPosition.CenterParent;
                        // Any result other than OK cancels the whole batch and not just the
                        // flagged items.
                        if (frmBlockValidation.ShowDialog(this) != DialogResult.OK)
                        {
                            valuesValidated = false;
                        }
                    }
                    if (valuesValidated)
                    {
                        // One CIFIXBlock is built per symbol in list order. This order matters
                        // because the results are paired back to the symbols by index after the
                        // call.
                        List<CIFIXBlock> iFIXBlocks = new List<CIFIXBlock>();
                        foreach (CSymbolGridItemTia symbol in symbolGridItemsToGenerate)
                        {
                            CIFIXBlock BlockData = new CIFIXBlock(symbol.IFixTagName, null);
                            BlockData.BlockType = symbol.IFixBlockType;
                            BlockData.IOAddress = symbol.IFixIOAddress;
                            BlockData.Description = symbol.IFixDescription;
                            BlockData.ReplaceOldBlock = symbol.ReplaceOldIFixBlock;
                            // The stored block's tag name and type are sent along with
                            // ReplaceOldBlock, so the request describes both the new block and the
                            // one it may replace.
                            BlockData.OldBlock_TagName = symbol.IFixBlockDataFromFIX.TagName;
                            BlockData.OldBlock_BlockType = symbol.IFixBlockDataFromFIX.BlockType;
                            BlockData.EnableOutput = symbol.IFixEnableOutput;
                            BlockData.ScanTime = symbol.IFixScanTime;
                            BlockData.OnScanState = symbol.IFixOnScanState;
                            BlockData.SignalCond = symbol.IFixSignalCond;
                            BlockData.HwOption = symbol.IFixHardwareOption;
                            BlockData.StringLength = symbol.StringLength;
                            BlockData.EguMinStr = symbol.IFixEguMin;
                            BlockData.EguMaxStr = symbol.IFixEguMax;
                            iFIXBlocks.Add(BlockData);
                        }
                        // When the parent form has no EDA, nothing is sent and the symbols stay
                        // unchanged.
                        if ((parent as CS7AFormMain)!.EDA != null)
                        {
                            // The returned status covers the call as a whole. Per-block outcomes
                            // are then read from HasErrors on the same list objects.
                            lastEdaGrpcClientError = (parent as CS7AFormMain)!.EDA!.GenerateBlocks(iFIXBlocks);
                            if (lastEdaGrpcClientError.Status == EBaseStatusCode.OK)
                            {   //Generating Blocks went fine
                                // Index i pairs iFIXBlocks[i] with symbolGridItemsToGenerate[i],
                                // and each symbol gets its own copy of its block as the new stored
                                // data.
                                for (int i = 0; i < iFIXBlocks.Count; i++)
                                {
                                    CSymbolGridItemTia symbol = symbolGridItemsToGenerate[i];
                                    symbol.IFixBlockDataFromFIX = new CIFIXBlock(iFIXBlocks[i]);
                                    if (!iFIXBlocks[i].HasErrors)
                                    {
                                        // A successful block is reset to DATA_RESET and marked Ok.
                                        // A failed block is set to ALLOWED_TO_GENERATE, so a later
                                        // Generate run picks it up again as an Error item.
                                        symbol.IFixBlockDataFromFIX.BlockState = CIFIXBlock.BlockStates.DATA_RESET;
                                        symbol.BlockStatus = CSymbolGridItemTia.EBlockStatus.Ok;
                                        symbol.BlockStatusIcon = IconsSymbolEditor.OK;
                                    }
                                    else
                                    {
                                        symbol.IFixBlockDataFromFIX.BlockState = CIFIXBlock.BlockStates.ALLOWED_TO_GENERATE;
                                        symbol.BlockStatus = CSymbolGridItemTia.EBlockStatus.Error;
                                        symbol.BlockStatusIcon = IconsSymbolEditor.Error;
                                        BuildErrorListFromBlockErrors(symbol, iFIXBlocks[i]);
                                    }
                                }

                                List<CSymbolGridItemTia> symbolGridItemsErrors = collectionOfSymbolGridItems.Where(x => x.BlockStatus == CSymbolGridItemTia.EBlockStatus.Error).ToList();
                                // The summary dialog appears only when the error list form is
                                // closed; if it is open, CheckBlockErrors updates it instead. For
                                // example, 5 blocks with 2 failures create the dialog with 5 and
                                // 2.
                                if (blockErrorListForm == null || !blockErrorListForm.Visible)
                                {
                                    if (iFIXBlocks.Any(x => x.HasErrors))
                                    {
                                        CFormBlockErrorsDlg frmBlockErrors = new CFormBlockErrorsDlg(iFIXBlocks.Count, iFIXBlocks.Count(x => x.HasErrors), ShowIFIXBlockGenErrors);
                                        frmBlockErrors.StartPosition = FormStartPosition.CenterParent;
                                        frmBlockErrors.ShowDialog(this);
                                    }
                                }

                                // This runs after every successful call, even with no block
                                // errors, so the error button is hidden again once everything is
                                // Ok.
                                CheckBlockErrors();
                            }
                            else
                            {
                                // When the whole call fails, no symbol status is changed. The
                                // fatal error is set and shown in a dialog together with the
                                // returned error.
                                lastEdaGrpcClientError_Message = S7AUserinterface.Properties.Strings.GeneralBlockGenerating_Error;
                                SetFatalError(lastEdaGrpcClientError_Message);
                                CFormBlockGeneralErrorDlg frmBlockGeneralError = new CFormBlockGeneralErrorDlg(lastEdaGrpcClientError_Message, lastEdaGrpcClientError);
                                frmBlockGeneralError.StartPosition = FormStartPosition.CenterParent;
                                frmBlockGeneralError.ShowDialog(this);
                            }
                        }
                        else
                        {
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                ICSUserinterface.CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }
        /// <summary>
        /// Replaces the symbol's ClientErrors with a new list. Each field error whose Status is not
        /// OK is added in a fixed order, then all AdditionalFieldErrors are added without a check.
        /// Unlike MapBlockToSymbol, it copies no values and leaves BlockStatus to the caller.
        /// </summary>
        private void BuildErrorListFromBlockErrors(CSymbolGridItemTia symbol, CIFIXBlock block)
        {
            symbol.ClientErrors = new List<CClientError>();
            if (block.Description_Error.Status != EBaseStatusCode.OK)
                symbol.ClientErrors.Add(block.Description_Error);
            if (block.IODevice_Error.Status != EBaseStatusCode.OK)
                symbol.ClientErrors.Add(block.IODevice_Error);
            if (block.IOAddress_Error.Status != EBaseStatusCode.OK)
                symbol.ClientErrors.Add(block.IOAddress_Error);
            if (block.EnableOutput_Error.Status != EBaseStatusCode.OK)
                symbol.ClientErrors.Add(block.EnableOutput_Error);
            if (block.OnScan_Error.Status != EBaseStatusCode.OK)
                symbol.ClientErrors.Add(block.OnScan_Error);
            if (block.ScanTime_Error.Status != EBaseStatusCode.OK)
                symbol.ClientErrors.Add(block.ScanTime_Error);
            if (block.HardwareOption_Error.Status != EBaseStatusCode.OK)
                symbol.ClientErrors.Add(block.HardwareOption_Error);
            if (block.StringLength_Error.Status != EBaseStatusCode.OK)
                symbol.ClientErrors.Add(block.StringLength_Error);
            symbol.ClientErrors.AddRange(block.AdditionalFieldErrors);
        }
        /// <summary>
        /// Sets the symbol's status from block.HasErrors and rebuilds its ClientErrors. With
        /// fillValues true, each field that has no error is also copied from the block into the
        /// symbol; with false, only status and errors change.
        /// </summary>
        private void MapBlockToSymbol(CSymbolGridItemTia symbol, CIFIXBlock block, bool fillValues = false)
        {
            if (block.HasErrors)
            {
                // The Warning case needs fillValues and an EDA error two layers below
                // BlockClient_Error with status CODE1750_INVALID. It returns early, so
                // ClientErrors and the field values stay as they were.
                if (fillValues && ((block.BlockClient_Error.LowerLayer.LowerLayer as CEdaError)!.EdaStatus == EEdaStatusCode.CODE1750_INVALID))
                {   //WARNING - block is still allowed to be generated
                    symbol.BlockStatus = CSymbolGridItemTia.EBlockStatus.Warning;
                    symbol.BlockStatusIcon = IconsSymbolEditor.Warning;
                    symbol.StatusToolTipText = S7AUserinterface.Properties.Strings.IFIX_BlockGen_StatusAllowedToGenerate;
                    //Empty values that might contain old data will not be filled, but at least scan time is needed to be able to click the Generate button
                    if (string.IsNullOrEmpty(symbol.IFixScanTime))
                    {
                        // For example, an empty scan time becomes "1", while a scan time already
                        // set is kept.
                        symbol.IFixScanTime = "1";
                    }
                    return;
                }
                else
                {
                    symbol.BlockStatus = CSymbolGridItemTia.EBlockStatus.Error;
                    symbol.BlockStatusIcon = IconsSymbolEditor.Error;
                    symbol.StatusToolTipText = S7AUserinterface.Properties.Strings.Generic_Error;
                    // A failed client call is kept as GeneralClientError, which CheckBlockErrors
                    // later writes to the log. Otherwise the block is known to exist, and with
                    // fillValues its type is copied.
                    if (block.BlockClient_Error.Status != EBaseStatusCode.OK)
                    {
                        symbol.GeneralClientError = block.BlockClient_Error;
                    }
                    else if (fillValues)
                    {
                        symbol.IFixBlockType = block.BlockType;
                        symbol.IFixBlockExists = true;
                    }
                    else
                    {
                        symbol.IFixBlockExists = true;
                    }
                }
            }
            else
            {
                symbol.BlockStatus = CSymbolGridItemTia.EBlockStatus.Ok;
                symbol.BlockStatusIcon = IconsSymbolEditor.OK;
                // On success the block type is taken from the block, the old type is reset to NONE
                // and the replace flag is cleared, so a later run has nothing to replace.
                symbol.IFixBlockType = block.BlockType;
                symbol.IFixBlockType_old = EBlockType.NONE;
                symbol.ReplaceOldIFixBlock = false;
                symbol.IFixBlockExists = true;
            }
            // From here on, each field either adds its error or, when fillValues is true and it
            // has no error, copies its value. IODevice and IOAddress only ever add errors.
            symbol.ClientErrors = new List<CClientError>();
            if (block.Description_Error.Status != EBaseStatusCode.OK)
                symbol.ClientErrors.Add(block.Description_Error);
            else if (fillValues)
                symbol.IFixDescription = block.Description;
            
            if (block.IODevice_Error.Status != EBaseStatusCode.OK)
                symbol.ClientErrors.Add(block.IODevice_Error);
            if (block.IOAddress_Error.Status != EBaseStatusCode.OK)
                symbol.ClientErrors.Add(block.IOAddress_Error);

            if (block.EnableOutput_Error.Status != EBaseStatusCode.OK)
                symbol.ClientErrors.Add(block.EnableOutput_Error);
            else if (fillValues)
                symbol.IFixEnableOutput = block.EnableOutput;

            if (block.OnScan_Error.Status != EBaseStatusCode.OK)
                symbol.ClientErrors.Add(block.OnScan_Error);
            else if (fillValues)
                symbol.IFixOnScanState = block.OnScanState;

            // With a scan time error and fillValues, the error is added and the scan time is set
            // to half of spinEditorPrimRate, formatted with two decimals in the installed UI
            // culture. For example, a rate of 1 gives "0.50" in a culture that uses a dot. Without
            // fillValues only the error is added.
            if (block.ScanTime_Error.Status != EBaseStatusCode.OK & fillValues)
            {
                symbol.ClientErrors.Add(block.ScanTime_Error);
                symbol.IFixScanTime = (spinEditorPrimRate.Value / 2).ToString("N2", CultureInfo.InstalledUICulture);
            }
            else if (block.ScanTime_Error.Status != EBaseStatusCode.OK)
            {
                symbol.ClientErrors.Add(block.ScanTime_Error);
            }
            else if (fillValues)
            {
                symbol.IFixScanTime = block.ScanTime;
            }

            if (block.HardwareOption_Error.Status != EBaseStatusCode.OK)
                symbol.ClientErrors.Add(block.HardwareOption_Error);
            else if (fillValues)
                symbol.HardwareOptionName = block.HwOption;

            if (block.StringLength_Error.Status != EBaseStatusCode.OK)
                symbol.ClientErrors.Add(block.StringLength_Error);
            else if (fillValues)
                symbol.StringLength = block.StringLength;

            // Additional field errors are always added, in the same way as in
            // BuildErrorListFromBlockErrors.
            symbol.ClientErrors.AddRange(block.AdditionalFieldErrors);
        }
        /// <summary>
        /// When the error list form is open, each symbol with Error status is logged by tag name,
        /// followed by its GeneralClientError if it has one; the exception is attached only for
        /// CODE10000_IFIX_BLOCK_GEN_EXCEPTION. The form then receives the current error list.
        /// </summary>
        private void CheckBlockErrors()
        {
            List<CSymbolGridItemTia> symbolGridItemsErrors = collectionOfSymbolGridItems.Where(x => x.BlockStatus == CSymbolGridItemTia.EBlockStatus.Error).ToList();
            if (blockErrorListForm != null && blockErrorListForm.Visible)
            {
                foreach (CSymbolGridItemTia symbol in symbolGridItemsErrors)
                {
                    ICSUserinterface.CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, string.Format(S7AUserinterface.Properties.Strings.IFIX_BlkGen_BlockGenFailed, symbol.IFixTagName), null, true, false);
                    if (symbol.GeneralClientError != null)
                    {
                        if (symbol.GeneralClientError.ClientStatus == CClientError.EClientStatusCode.CODE10000_IFIX_BLOCK_GEN_EXCEPTION)
                        {
                            ICSUserinterface.CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, symbol.GeneralClientError.ErrorText, (Exception)symbol.GeneralClientError.Exc, true, false);
                        }
                        else
                        {
                            ICSUserinterface.CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, symbol.GeneralClientError.ErrorText, null, true, false);
                        }
                    }
                }
                blockErrorListForm.SetErrors(symbolGridItemsErrors);
            }

            // The error button is shown whenever any item has Error status. It is hidden only when
            // no errors remain and the error list form is not open, so the open form keeps its
            // button.
            if (collectionOfSymbolGridItems.Any(x => x.BlockStatus == CSymbolGridItemTia.EBlockStatus.Error))
            {
                this.btnShowBlockErrors.Visible = true;
                this.btnShowBlockErrors.Image = IconsSymbolEditor.Error_List;
            }
            else
            {
                if (blockErrorListForm == null || !blockErrorListForm.Visible)
                {
                    this.btnShowBlockErrors.Visible = false;
                }
            }
        }
    }
}
