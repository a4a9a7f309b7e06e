/*
 * Handles the context-menu commands of the TIA data block form: tag naming rules, bulk edits on
 * symbol grid items, block generation and alias editing. The tag naming settings live in the
 * fields tagNamePrefix, ignoreFirstLevel, useTiaCommentAsTagDesc and
 * symbolPathToTagNameReplaceList. BuildAndSendXMLStreamWithTagNameSettings turns them into XML for
 * the data block's IFixTagNamingRules, and SetTagNamingRulesFromXMLStream reads that XML back, so
 * element and attribute names must match in both. The grid commands walk
 * collectionOfSymbolGridItems or the gridView's current row. The alias commands query the device
 * driver, then hand three callbacks to the alias editor dialog, which calls them to change the
 * aliases.
 */
namespace S7AUserinterface
{
	using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using HWND = System.IntPtr;

    using Telerik.WinControls.UI;
    using GalvaVan.Utilities.UI;

    using EvraBex;

    using JalveRia;

    using ICSUserinterface;
    using S7AClassLibrary;
    using BriraVan;
    using ICSErrorLogger;
    using S7AUserinterface.AliasNameStuff;
    using System.Linq;

	/// <summary>
    /// S7 alarm driver: user interface
    /// </summary>
    public partial class CS7AFormDataBlockCfg_TIA : ICSUserinterface.CICSFormDataBlockCfg_Polled
    {
        /// <summary>
        /// Opens the rules dialog with the current settings. On OK, only the three scalar settings
        /// are read back from its controls; the replace list goes in through the constructor and is
        /// not reassigned here.
        /// </summary>
        private void CM_Method_ShowTagNameRuleDlg_Click(object sender, EventArgs e)
        {
            try
            {
                CFormTagGenerationRules fTag = new CFormTagGenerationRules(tagNamePrefix, ignoreFirstLevel, useTiaCommentAsTagDesc, symbolPathToTagNameReplaceList);
                fTag.StartPosition = FormStartPosition.CenterParent;
                if (fTag.ShowDialog(this) == DialogResult.OK)
                {
                    tagNamePrefix = fTag.txtTagNamePrefix.Text;
                    ignoreFirstLevel = fTag.cbIgnoreFirstLevel.Checked;
                    useTiaCommentAsTagDesc = fTag.cbUseTiaCommentAsTagDesc.Checked;
                }
                // Runs whether the dialog ended with OK or not, so the data block is always
                // offered the settings as they stand after the dialog.
                BuildAndSendXMLStreamWithTagNameSettings();
            }
            catch (Exception ex)
            {
                // Any exception, including one from the dialog or from the XML builder, is logged
                // and not rethrown.
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.LET_ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        /// <summary>
        /// Serializes the naming settings to XML of the form TagNamingRules(Prefix,
        /// IgnoreFirstLevel, UseTiaCommentAsTagDesc) containing ReplaceList, which holds one
        /// Replace(InSymbol, InTagName) per rule. For example, prefix "P_", ignoreFirstLevel true
        /// and one rule "." to "_" give Prefix="P_" IgnoreFirstLevel="True" with one Replace
        /// InSymbol="." InTagName="_".
        /// </summary>
        private void BuildAndSendXMLStreamWithTagNameSettings()
        {
            StringBuilder sb = new StringBuilder();

            using (XmlWriter bxw = XmlWriter.Create(sb))
            {
                bxw.WriteStartDocument();
                bxw.WriteStartElement("TagNamingRules");
                bxw.WriteAttributeString("Prefix", tagNamePrefix);
                // bool.ToString yields "True" or "False"; the reader compares case-insensitively
                // against "TRUE", so this round-trips.
                bxw.WriteAttributeString("IgnoreFirstLevel", ignoreFirstLevel.ToString());
                bxw.WriteAttributeString("UseTiaCommentAsTagDesc", useTiaCommentAsTagDesc.ToString());


                // ReplaceList is written even when no rule qualifies, giving an empty element that
                // the reader passes over.
                bxw.WriteStartElement("ReplaceList");
                if (symbolPathToTagNameReplaceList.Count >= 1)
                {
                    foreach (CReplaceGridItem r in symbolPathToTagNameReplaceList)
                    {
                        // Rules with an empty or null search text are dropped, for example the
                        // placeholder item the reader adds to an empty list. A null NewString is
                        // written as an empty attribute, which the reader loads as a rule that
                        // deletes the text.
                        if (string.IsNullOrEmpty(r.OldString) == false)
                        {
                            bxw.WriteStartElement("Replace");
                            bxw.WriteAttributeString("InSymbol", r.OldString);
                            bxw.WriteAttributeString("InTagName", r.NewString);
                            bxw.WriteEndElement();
                        }
                    }
                }
                bxw.WriteEndElement();
                bxw.WriteEndElement();
                bxw.WriteEndDocument();
                // The writer is closed before the builder is read, so every end tag has been
                // flushed into sb.
                bxw.Close();
            }
            // The same string is then offered to the data block as its new IFixTagNamingRules
            // value through ValidatePropertyValue. Nothing in this method depends on whether that
            // call returns true.
            Trace.WriteLine(sb.ToString());
            //send new Naming Rules to driver
            if (dataBlock.ValidatePropertyValue(true, () => ((CS7ADataBlock_TIA)dataBlock).IFixTagNamingRules, sb.ToString()))
            {
            }
        }

        /// <summary>
        /// Restores the naming settings from the data block's IFixTagNamingRules XML. The replace
        /// list is always cleared and always ends with at least one item. If the stored XML is null
        /// or empty, the prefix and the two flags keep their current values.
        /// </summary>
        private void SetTagNamingRulesFromXMLStream()
        {
            symbolPathToTagNameReplaceList.Clear();
            if (string.IsNullOrEmpty(((CS7ADataBlock_TIA)dataBlock).IFixTagNamingRules) == false)
            {
                // Encoding.Unicode produces UTF-16 bytes. This matches the utf-16 declaration that
                // XmlWriter writes when its target is a StringBuilder.
                Byte[] streamBuffer = System.Text.Encoding.Unicode.GetBytes(((CS7ADataBlock_TIA)dataBlock).IFixTagNamingRules);
                MemoryStream ms = new MemoryStream(streamBuffer);
                XmlReader xr = XmlReader.Create(ms);

                // Forward-only scan. Elements are matched by name alone, so a Replace element is
                // taken wherever it appears in the document.
                while (xr.Read())
                {
                    if (xr.NodeType == XmlNodeType.Element && xr.Name == "TagNamingRules")
                    {
                        // If TagNamingRules has no attributes, all three settings stay as they
                        // were.
                        if (xr.HasAttributes)
                        {
                            // GetAttribute returns null for a missing attribute, so the prefix can
                            // become null.
                            tagNamePrefix = xr.GetAttribute("Prefix");
                            string readString = xr.GetAttribute("IgnoreFirstLevel");
                            if (string.IsNullOrEmpty(readString) == false)
                            {
                                // Case-insensitive match: "True", "true" and "TRUE" give true, and
                                // any other text such as "1" gives false.
                                ignoreFirstLevel = readString.ToUpper() == "TRUE" ? true : false;
                            }
                            else
                            {
                                ignoreFirstLevel = false;
                            }
                            readString = xr.GetAttribute("UseTiaCommentAsTagDesc");
                            if (string.IsNullOrEmpty(readString) == false)
                            {
                                useTiaCommentAsTagDesc = readString.ToUpper() == "TRUE" ? true : false;
                            }
                            else
                            {
                                useTiaCommentAsTagDesc = false;
                            }
                        }
                    }
                    else if (xr.NodeType == XmlNodeType.Element && xr.Name == "ReplaceList")
                    {
                        // ReplaceList carries no data of its own; its Replace children arrive on
                        // the following Read calls.
                        continue;
                    }
                    else if (xr.NodeType == XmlNodeType.Element && xr.Name == "Replace")
                    {
                        string badSymbolPart = null;
                        string replacementPart = null;

                        //get the attributes of the <Replace> tag
                        if (xr.HasAttributes)
                        {
                            badSymbolPart = xr.GetAttribute("InSymbol");
                            replacementPart = xr.GetAttribute("InTagName");
                            // Replace entries with a non-empty InSymbol are loaded, also one with
                            // the empty InTagName the builder writes for a rule that deletes the text.
                            if ((string.IsNullOrEmpty(badSymbolPart) == false) && (replacementPart != null))
                            {
                                CReplaceGridItem replaceEntry = new CReplaceGridItem();
                                replaceEntry.OldString = badSymbolPart;
                                replaceEntry.NewString = replacementPart;
                                symbolPathToTagNameReplaceList.Add(replaceEntry);
                            }
                        }
                    }
                }
            }

            // A default-constructed item keeps the list non-empty. If its OldString is null or
            // empty, the builder skips it again when it saves the list.
            if (symbolPathToTagNameReplaceList.Count == 0)
            {
                symbolPathToTagNameReplaceList.Add(new CReplaceGridItem());
            }
        }

        /// <summary>
        /// Performs a search-and-replace over the tag names of all leaf items that have a tag name.
        /// string.Replace is ordinal and case-sensitive and replaces every occurrence. For example,
        /// "Tank_01_Level" with search "_01" and replace "_A" becomes "Tank_A_Level", and an empty
        /// replace text deletes the match. A search text that is empty or only whitespace changes
        /// nothing.
        /// </summary>
        private void CM_Method_ShowReplaceTextInTagNamesDlg_Click(object sender, EventArgs e)
        {
            try
            {
                CFormReplaceTextInTagName f = new CFormReplaceTextInTagName();
                f.StartPosition = FormStartPosition.CenterParent;
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    string stringLookFor = f.txtSearch.Text;
                    if (string.IsNullOrWhiteSpace(stringLookFor) == false)
                    {
                        foreach (CSymbolGridItemTia li in collectionOfSymbolGridItems)
                        {
                            if (li.IsLeaf && string.IsNullOrEmpty(li.IFixTagName) == false)
                            {
                                li.IFixTagName = li.IFixTagName.Replace(f.txtSearch.Text, f.txtReplace.Text);
                                // Only items whose name now differs from the TagName read from FIX
                                // are marked for generation. An item whose name ends up equal to
                                // that value is not unmarked here.
                                if (li.IFixBlockDataFromFIX.TagName != li.IFixTagName)
                                {
                                    SetStatus_AllowToGenerate(li);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.LET_ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        /// <summary>
        /// Reloads the current row's values from FIX, using the tag name currently shown in the
        /// grid. The row is repainted only when the fill reports success. With no current row, the
        /// dereference throws and the catch logs it.
        /// </summary>
        private void CM_Method_ReloadBlock_Click(object sender, EventArgs e)
        {
            try
            {
                CSymbolGridItemTia li = (gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia);
                if (li != null)
                {
                    if (FillGridCellsWithFixTagValues(li.IFixBlockDataÍnGrid.TagName, li))
                    {
                        gridView.CurrentRow.InvalidateRow();
                    }
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.LET_ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        /// <summary>
        /// Applies the naming rules to the current row's item only; the bulk variant is
        /// CM_Method_IFixTagNameGenAll_Click.
        /// </summary>
        private void CM_Method_GenerateTagName_Click(object sender, EventArgs e)
        {
            try
            {
                CSymbolGridItemTia li = (gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia);
                if (li != null)
                {
                    GenerateTagNameByRules(li);
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.LET_ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        /// <summary>
        /// Applies the naming rules to every item that is both Selected and marked Generate. Grid
        /// updates are suspended and the scroll position is saved around the loop, so the grid
        /// redraws once.
        /// </summary>
        private void CM_Method_IFixTagNameGenAll_Click(object sender, EventArgs e)
        {
            try
            {
                SaveGridViewScrollPosition();
                gridView.BeginUpdate();
                
                // The list is built before the wait box is shown, so the count check and the loop
                // work on the same set.
                var blockList = collectionOfSymbolGridItems.Where(x => x.Selected == true && x.Generate == true).ToList();
                if (blockList.Count > 0)
                {
                    parent.DisplayWaitMessageBox(CICSFormMain.CLogViewerServer.EDisplayActions.Show, Properties.Strings.TIADataBlockMessageCaption, Properties.Strings.TIADataBlockWaitMessageExpandSelectedForBlockRename);
                    foreach (var entry in blockList)
                    {
                        GenerateTagNameByRules(entry);
                    }
                    parent.DisplayWaitMessageBox(CICSFormMain.CLogViewerServer.EDisplayActions.Remove, Properties.Strings.TIADataBlockMessageCaption, "");
                }

                gridView.EndUpdate();
                RestoreGridViewScrollPosition();
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.LET_ERROR, CErrorLogger.GetGenericError(true), ex);
                // Balances the BeginUpdate above so the grid is not left with updates suspended
                // after a failure; the scroll position is not restored on this path.
                gridView.EndUpdate();
            }
        }

        /// <summary>
        /// Refreshes grid values from FIX for all items that are Selected and marked Generate.
        /// Top-level rows whose item reports selected children are expanded first.
        /// </summary>
        private void CM_Method_UploadAllBlocksFromIFIX_Click(object sender, EventArgs e)
        {
            try
            {
                List<GridViewHierarchyRowInfo> gridRows = gridView.Rows.Where(x => x.DataBoundItem != null && (x.DataBoundItem as CSymbolGridItemTia).HasSelectedChildren == true).Select(x => x as GridViewHierarchyRowInfo).ToList();
                foreach(GridViewHierarchyRowInfo g in gridRows)
                {
                    // The expansion runs before blockList is built, so the query sees the
                    // collection as it stands after every expansion.
                    ExpandRowWhSelectedSymbols(g, Properties.Strings.TIADataBlockWaitMessageExpandSelectedForBlockGeneration);
                }
                var blockList = collectionOfSymbolGridItems.Where(x => x.Selected == true && x.Generate == true).ToList();
                if (blockList.Count > 0)
                {
                    parent.DisplayWaitMessageBox(CICSFormMain.CLogViewerServer.EDisplayActions.Show, Properties.Strings.TIADataBlockMessageCaption, Properties.Strings.TIADataBlockWaitMessageUploadFromIFIX);
                    foreach (var entry in blockList)
                    {
                        // Unlike the single-row reload, this ignores the result and invalidates no
                        // row.
                        FillGridCellsWithFixTagValues(entry.IFixBlockDataÍnGrid.TagName, entry);
                    }
                    parent.DisplayWaitMessageBox(CICSFormMain.CLogViewerServer.EDisplayActions.Remove, Properties.Strings.TIADataBlockMessageCaption, "");
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.LET_ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        /// <summary>
        /// Generates the block for the current row by passing a one-item list to the same
        /// GenerateBlocks used for lists.
        /// </summary>
        private void CM_Method_GenerateBlock_Click(object sender, EventArgs e)
        {
            try
            {
                CSymbolGridItemTia li = (gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia);
                if (li != null)
                {
                    List<CSymbolGridItemTia> list = new List<CSymbolGridItemTia>();
                    list.Add(li);
                    GenerateBlocks(list);
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.LET_ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        /// <summary>
        /// Select Generate for all Leafes selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns>void</returns>
        private void CM_Method_GenerateAllSelected_Click(object sender, EventArgs e)
        {
            // Only selected leaves not yet marked Generate are passed to the Generate property
            // handler, so the handler never runs twice for one item. The single
            // ValueChangingEventArgs instance is built with new value true and old value false, as
            // if the Generate cell had been ticked.
            try
            {
                using (new CWaitCursor())
                {
                    SaveGridViewScrollPosition();
                    gridView.BeginUpdate();
                    ValueChangingEventArgs vc = new ValueChangingEventArgs(true, false);
                    foreach (CSymbolGridItemTia li in collectionOfSymbolGridItems)
                    {
                        if (li.IsLeaf && li.Selected == true)
                        {
                            if (li.Generate == false)
                            {
                                ProcessGridProperty_Generate(vc, null, li);
                            }
                        }
                    }
                    gridView.EndUpdate();
                    RestoreGridViewScrollPosition();
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.LET_ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        /// <summary>
        /// Select default type for all Leafes selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns>void</returns>
        private void CM_Method_SetDefaultBlockType_Click(object sender, EventArgs e)
        {
            // Only selected leaves already marked Generate get a new type; other items are left
            // unchanged.
            try
            {
                using (new CWaitCursor())
                {
                    CBlockType h;

                    SaveGridViewScrollPosition();
                    gridView.BeginUpdate();
                    ValueChangingEventArgs vc = new ValueChangingEventArgs(true, false);
                    foreach (CSymbolGridItemTia li in collectionOfSymbolGridItems)
                    {
                        if (li.IsLeaf && li.Selected == true)
                        {
                            if (li.Generate == true)
                            {
                                // The default type is taken from the block types valid for the
                                // symbol's DataType. A symbol whose DataType has none keeps its
                                // block type.
                                h = CBlockTypeCollection.GetBlockTypes(li.DataType).FirstOrDefault(x => x.Is_DefaultType == true);
                                if (h == null) continue;
                                li.IFixBlockType = h.Type;
                                // Scan settings are touched only when the default type has a scan
                                // time. For that type, TX gets scan time "E"; any other type gets
                                // "1" with IFixOnScanState set to true.
                                if (h.Has_ScanTime == true)
                                {
                                    if (li.IFixBlockType == EBlockType.TX)
                                    {
                                        li.IFixScanTime = "E";
                                    }
                                    else
                                    {
                                        li.IFixScanTime = "1";
                                        li.IFixOnScanState = true;
                                    }
                                }
                            }
                        }
                    }
                    gridView.EndUpdate();
                    RestoreGridViewScrollPosition();
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.LET_ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        #region Alias

        /// <summary>
        /// Lets the user edit the aliases of the current row's symbol. It builds the name
        /// "Device:Symbol", for example "PLC1" and "DB1.Speed" give "PLC1:DB1.Speed". It then reads
        /// the symbol's aliases from the driver and fills the editor with them. The editor calls
        /// UpdateAliasAtBGS, InsertAliasAtBGS and RemoveAliasFromBGS. After OK, the aliases are
        /// read again to set HasAlias.
        /// </summary>
        private void CM_Method_EditAlias_Click(object sender, EventArgs e)
        {
            int driverErrorCode;
            bool again = false;
            UInt32 aliasCount = 0;
            string[] aliasNamePresent = null;
            UInt32[] aliasHandlePresent = null;
            List<CAliasListItem> aliasItemList = new List<CAliasListItem>();

            try
            {
                // The editor is created before the row check and receives the alias replace list
                // and the three callbacks.
                CFormAliasEditorSingle fAliasEditor = new CFormAliasEditorSingle(parent as CS7AFormMain, tagNamePrefix, ignoreFirstLevel, symbolPathToAliasReplaceList, UpdateAliasAtBGS, InsertAliasAtBGS, RemoveAliasFromBGS); //New form for editing all aliases for a given symbol in an instance of the class
                fAliasEditor.StartPosition = FormStartPosition.CenterParent;

                // A direct cast; with no current row, the dereference throws and the catch logs
                // it.
                CSymbolGridItemTia li = (CSymbolGridItemTia)gridView.CurrentRow.DataBoundItem;
                if (li != null)
                {
                    string fullQualifiedSymbolName = dataBlock.Device.Name + ":" + li.FullSymbolName;
                    fAliasEditor.SymbolPath = li.FullSymbolName;

                    // again is reset to false and never set to true in this method, so the loop
                    // body runs once.
                    do
                    {
                        again = false;
                        aliasNamePresent = null;
                        aliasHandlePresent = null;
                        aliasCount = 0;
                        aliasItemList.Clear();

                        // A driver result of 0 means success; any other code is logged below with
                        // its value, and the editor is not shown.
                        if ((driverErrorCode = ((CS7ADrv)dataBlock.Device.Channel.DrvObject).GetAliasesFromSymbolPath(dataBlock.Device.Handle, fullQualifiedSymbolName, ref aliasHandlePresent, ref aliasNamePresent, ref aliasCount)) == 0)
                        {
                            fAliasEditor.Aliases.Clear();

                            List<CAliasListItem> deletionCandidates = new List<CAliasListItem>();

                            if (aliasCount == 0)
                            {
                                // symbol has no aliases anymore, Alias = Symbol
                            }
                            else
                            {
                                // Each entry starts with NameNew equal to NamePresent, so
                                // UpdateAliasAtBGS treats an entry the user did not rename as
                                // success without calling the driver.
                                for (int i = 0; i < aliasCount; i++)
                                {
                                    aliasItemList.Add(new CAliasListItem
                                    {
                                        Handle = aliasHandlePresent[i], NamePresent = aliasNamePresent[i], NameNew = aliasNamePresent[i], Processed = false, Valid = true
                                    }); // Fill an ordered list of structures with the information about every alias defined at the BGS for the given symbol.
                                    // GetRange returns a new list that holds the same
                                    // CAliasListItem objects. After the last pass the editor holds
                                    // all aliasCount entries, and its edits reach those objects.
                                    deletionCandidates = aliasItemList.GetRange(0, aliasItemList.Count);
                                    fAliasEditor.Aliases = deletionCandidates;
                                }
                            }

                            fAliasEditor.Initialize();
                            if (fAliasEditor.ShowDialog(this) == DialogResult.OK)
                            {
                                // A second query after OK reflects what the callbacks changed. If
                                // this query fails, HasAlias keeps its old value and nothing is
                                // logged.
                                if ((driverErrorCode = ((CS7ADrv)dataBlock.Device.Channel.DrvObject).GetAliasesFromSymbolPath(dataBlock.Device.Handle, fullQualifiedSymbolName, ref aliasHandlePresent, ref aliasNamePresent, ref aliasCount)) == 0)
                                {
                                    if (aliasCount == 0)
                                    {
                                        li.HasAlias = false;
                                    }
                                    else
                                    {
                                        li.HasAlias = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.LET_ERROR, String.Format("CM_Method_EditAlias_Click: GetAliasesFromSymbolPath returned with error {0}!", driverErrorCode));
                        }
                    } while (again == true);
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.LET_ERROR, CErrorLogger.GetGenericError(true), ex);
            }

        }

        /// <summary>
        /// Renames the alias with aliasItem.Handle to NameNew through a driver symbol bound to that
        /// handle. An entry with handle 0 returns false with an empty message and Processed left
        /// unchanged. An unchanged name returns true without a driver call. Processed is set to
        /// true for every entry that has a handle, whether the rename succeeded or not.
        /// </summary>
        private bool UpdateAliasAtBGS(CAliasListItem aliasItem, out string drvErrorMessage)
        {
            bool returnValue = false;

            try
            {
                drvErrorMessage = "";
                if (aliasItem.Handle != 0) //Does this entry have a handle?
                {
                    if (aliasItem.NamePresent != aliasItem.NameNew)
                    {
                        CICSDrvSymbol s = new CICSDrvSymbol();
                        s.Handle = (int)aliasItem.Handle;

                        if (s.ValidatePropertyValue(false, () => s.Name, aliasItem.NameNew))
                        {
                            returnValue = true;
                        }
                        else
                        {
                            // When exactly one property failed, the driver's message template is
                            // used, with its "%1" turned into a format slot. For example, "Name %1
                            // exists" with NameNew "Pump2" gives "Name Pump2 exists". Otherwise a
                            // generic validation text is used.
                            if ((s.PropertiesWithErrors != null) && (s.PropertiesWithErrors.Count == 1))
                            {
                                drvErrorMessage = parent.GetICSDrvErrorMessage(s.PropertiesWithErrors[0]);
                                drvErrorMessage = drvErrorMessage.Replace("%1", "{0}");
                                drvErrorMessage = String.Format(drvErrorMessage, aliasItem.NameNew);
                            }
                            else
                            {
                                drvErrorMessage = Properties.Strings.AliasEditorValidationFailed;
                            }
                            CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.LET_WARNING, drvErrorMessage);
                        }
                    }
                    else
                    {
                        returnValue = true;
                    }
                    aliasItem.Processed = true;
                }
            }
            catch (Exception e)
            {
                // The catch must assign the out parameter, because the assignment at the top of
                // the try may not have run.
                drvErrorMessage = CErrorLogger.GetGenericError(true);
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.LET_ERROR, drvErrorMessage, e);
            }
            return returnValue;
        }

        /// <summary>
        /// Adds a new alias symbol named NameNew after the alias with precAliasHandle and points
        /// its FullAddress at "Device:symbolPath". On success, the new handle is stored in
        /// aliasItem.Handle.
        /// </summary>
        private bool InsertAliasAtBGS(CAliasListItem aliasItem, uint precAliasHandle, string symbolPath, out string drvErrorMessage)
        {
            bool returnValue = false;

            try
            {
                drvErrorMessage = "";
                string newAliasFullyQualifiedName = dataBlock.Device.Name + ":" + symbolPath;
                uint newAliasHandle = 0;

                uint precAliasLinkForward = 0;
                // With no preceding alias (handle 0), or if reading the preceding alias's
                // configuration fails, the forward link passed to AddSymbol stays 0.
                if (precAliasHandle != 0)
                {
                    CICSDrvSymbol precSymbol = new CICSDrvSymbol();
                    precSymbol.Handle = (int)precAliasHandle;
                    if (precSymbol.GetPropertyValues("Configuration"))
                    {
                        precAliasLinkForward = precSymbol.LinkForward;
                    }
                }

                if (dataBlock.Device.AddSymbol(aliasItem.NameNew, precAliasHandle, precAliasLinkForward, ref newAliasHandle))
                {
                    CICSDrvSymbol s = new CICSDrvSymbol();
                    s.Handle = (int)newAliasHandle;

                    if (s.ValidatePropertyValue(false, () => s.FullAddress, newAliasFullyQualifiedName))
                    {
                        aliasItem.Handle = (UInt32)s.Handle;
                        returnValue = true;
                    }
                    else
                    {
                        if ((s.PropertiesWithErrors != null) && (s.PropertiesWithErrors.Count == 1))
                        {
                            drvErrorMessage = parent.GetICSDrvErrorMessage(s.PropertiesWithErrors[0]);
                            drvErrorMessage = drvErrorMessage.Replace("%1", "{0}");
                            drvErrorMessage = String.Format(drvErrorMessage, aliasItem.NameNew);
                        }
                        else
                        {
                            drvErrorMessage = Properties.Strings.AliasEditorValidationFailed;
                        }
                        CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.LET_WARNING, drvErrorMessage);

                        // A symbol whose address was rejected is removed again so it does not stay
                        // half-configured. If removal fails, the driver's message replaces the
                        // validation message in drvErrorMessage.
                        if (dataBlock.Device.RemoveSymbol(newAliasHandle))
                        {
                        }
                        else
                        {
                            drvErrorMessage = parent.GetICSDrvErrorMessage(dataBlock.Device.Last_COM_HResult);
                            CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.LET_WARNING, drvErrorMessage);
                        }
                    }
                }
                else
                {
                    drvErrorMessage = parent.GetICSDrvErrorMessage(dataBlock.Device.Last_COM_HResult);
                    CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.LET_WARNING, drvErrorMessage);
                }
            }
            catch (Exception e)
            {
                drvErrorMessage = CErrorLogger.GetGenericError(true);
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.LET_ERROR, drvErrorMessage, e);
            }
            return returnValue;
        }

        /// <summary>
        /// Returns the driver's result for removing the symbol with this handle, or false if the
        /// call throws; the exception is logged.
        /// </summary>
        private bool RemoveAliasFromBGS(UInt32 handle)
        {
            bool returnValue = false;

            try
            {
                returnValue = dataBlock.Device.RemoveSymbol(handle);
            }
            catch (Exception e)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.LET_ERROR, CErrorLogger.GetGenericError(true), e);
            }

            return returnValue;
        }

        #endregion Alias
    } // end class ...
} // end namespace ...
