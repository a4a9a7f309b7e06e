/*
 * Context-menu handlers for a data-block configuration form that act on the symbol grid and on
 * collectionOfSymbolGridItems behind it. The tag-naming settings live in form fields (prefix, two
 * flags and a replace list). They are written as XML to the data block's IFixTagNamingRules
 * property, and SetTagNamingRulesFromXMLStream reads them back into those fields. The bulk
 * handlers filter the collection by Selected, Generate and IsLeaf, and most of them wrap their
 * work in BeginUpdate/EndUpdate with the scroll position saved and restored. Alias editing fills a
 * dialog from the driver and gives it three delegates that change driver symbols; every handler
 * logs caught exceptions to the log viewer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

using GalvaVan.Utilities;
using GalvaVan.Utilities.Linq;
using GalvaVan.Utilities.UI;
using JalveRia;
using BriraVan;
using ICSErrorLogger;
using ICSUserinterface;
using S7AClassLibrary;
using Telerik.WinControls.UI;

namespace S7AUserinterface
{
    partial class CS7AFormDataBlockCfg_TIA
    {
        /// <summary>
        /// Opens the rules dialog seeded with the current naming fields and the replace list
        /// object. On OK, only the prefix and the two flags are copied back from the dialog's
        /// controls.
        /// </summary>
        private void CM_Method_ShowTagNameRuleDlg_Click(object sender, EventArgs e)
        {
            try
            {
                CFormTagGenerationRules frm = new CFormTagGenerationRules(tagNamePrefix, ignoreFirstLevel, useTiaCommentAsTagDesc, symbolPathToTagNameReplaceList);

                frm.StartPosition = FormStartPosition.CenterParent;
                // Passing this as owner lets CenterParent place the dialog over this form.
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    tagNamePrefix = frm.txtTagNamePrefix.Text;
                    ignoreFirstLevel = frm.cbIgnoreFirstLevel.Checked;
                    useTiaCommentAsTagDesc = frm.cbUseTiaCommentAsTagDesc.Checked;
                }

                // Runs after the dialog closes with any result, so on Cancel the unchanged fields
                // and the replace list, as it stands after the dialog, are still written to the
                // data block.
                BuildAndSendXMLStreamWithTagNameSettings();
            }
            catch (Exception exc)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc);
            }
        }

        /// <summary>
        /// Builds the XML read by SetTagNamingRulesFromXMLStream, e.g. &lt;TagNamingRules
        /// Prefix="P_" IgnoreFirstLevel="True"
        /// UseTiaCommentAsTagDesc="False"&gt;&lt;ReplaceList&gt;&lt;Replace InSymbol="."
        /// InTagName="_"/&gt;&lt;/ReplaceList&gt;&lt;/TagNamingRules&gt;. bool.ToString gives
        /// "True" or "False", which the reader accepts because it upper-cases before comparing.
        /// </summary>
        private void BuildAndSendXMLStreamWithTagNameSettings()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            System.Xml.XmlWriter xml_writer = System.Xml.XmlWriter.Create(sb);

            xml_writer.WriteStartDocument();
            xml_writer.WriteStartElement("TagNamingRules");
            xml_writer.WriteAttributeString("Prefix", tagNamePrefix);
            xml_writer.WriteAttributeString("IgnoreFirstLevel", ignoreFirstLevel.ToString());
            xml_writer.WriteAttributeString("UseTiaCommentAsTagDesc", useTiaCommentAsTagDesc.ToString());
            xml_writer.WriteStartElement("ReplaceList");

            if (symbolPathToTagNameReplaceList.Count >= 1)
            {
                foreach (CReplaceGridItem replace_item in symbolPathToTagNameReplaceList)
                {
                    // Rows with an empty OldString are left out, such as a blank row added when
                    // the list was empty. An empty NewString is still written, so a rule that
                    // deletes text survives the round trip.
                    if (!string.IsNullOrEmpty(replace_item.OldString))
                    {
                        xml_writer.WriteStartElement("Replace");
                        xml_writer.WriteAttributeString("InSymbol", replace_item.OldString);
                        xml_writer.WriteAttributeString("InTagName", replace_item.NewString);
                        xml_writer.WriteEndElement();
                    }
                }
            }

            // The first end closes ReplaceList and the second closes TagNamingRules. Close flushes
            // the writer into sb, so sb is read only after this point.
            xml_writer.WriteEndElement();
            xml_writer.WriteEndElement();
            xml_writer.WriteEndDocument();
            xml_writer.Close();

            Trace.WriteLine(sb.ToString());

            // Stores the XML through the data block's ValidatePropertyValue, with the lambda
            // selecting IFixTagNamingRules on the CS7ADataBlock_TIA cast as the target property.
            // This is the same string the reader parses.
            if (this.dataBlock.ValidatePropertyValue<string>(true, () => ((this.dataBlock as CS7ADataBlock_TIA).IFixTagNamingRules), sb.ToString()))
            {
            }
        }

        /// <summary>
        /// Rebuilds the naming fields from the stored XML. The list is cleared first, so old rows
        /// go even when nothing is stored. The prefix and flags are assigned only when a
        /// TagNamingRules element with attributes is met; otherwise they keep their current values.
        /// </summary>
        private void SetTagNamingRulesFromXMLStream()
        {
            symbolPathToTagNameReplaceList.Clear();

            if (!string.IsNullOrEmpty((this.dataBlock as CS7ADataBlock_TIA).IFixTagNamingRules))
            {
                // Encoding.Unicode yields UTF-16 little-endian bytes. This matches the utf-16
                // declaration that an XmlWriter over a StringBuilder writes, so the reader decodes
                // the text as it was produced.
                byte[] arr_bytes = System.Text.Encoding.Unicode.GetBytes((this.dataBlock as CS7ADataBlock_TIA).IFixTagNamingRules);
                System.IO.MemoryStream mem_stream = new System.IO.MemoryStream(arr_bytes);
                System.Xml.XmlReader xml_reader = System.Xml.XmlReader.Create(mem_stream);

                // Read walks every node in document order; only start elements are acted on, and
                // ReplaceList itself carries nothing to read.
                while (xml_reader.Read())
                {
                    // Is this a new node?
                    if (xml_reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        if (xml_reader.Name == "TagNamingRules")
                        {
                            if (xml_reader.HasAttributes)
                            {
                                // GetAttribute returns null for a missing attribute, so the prefix
                                // can become null here.
                                tagNamePrefix = xml_reader.GetAttribute("Prefix");

                                string sz_value = xml_reader.GetAttribute("IgnoreFirstLevel");

                                if (!string.IsNullOrEmpty(sz_value))
                                {
                                    // Upper-casing makes "True", "true" and "TRUE" all mean true;
                                    // any other text, e.g. "yes", gives false.
                                    ignoreFirstLevel = (sz_value.ToUpper() == "TRUE");
                                }
                                else
                                {
                                    ignoreFirstLevel = false;
                                }

                                sz_value = xml_reader.GetAttribute("UseTiaCommentAsTagDesc");

                                if (!string.IsNullOrEmpty(sz_value))
                                {
                                    useTiaCommentAsTagDesc = (sz_value.ToUpper() == "TRUE");
                                }
                                else
                                {
                                    useTiaCommentAsTagDesc = false;
                                }
                            }
                        }
                        else if (xml_reader.Name == "ReplaceList")
                        {
                        }
                        else if (xml_reader.Name == "Replace")
                        {
                            string in_symbol = null;
                            string in_tag_name = null;

                            if (xml_reader.HasAttributes)
                            {
                                in_symbol = xml_reader.GetAttribute("InSymbol");
                                in_tag_name = xml_reader.GetAttribute("InTagName");

                                // InSymbol must be non-empty. An empty InTagName, as
                                // BuildAndSendXMLStreamWithTagNameSettings writes for a rule that
                                // deletes the text, is restored too.
                                if (!string.IsNullOrEmpty(in_symbol) && in_tag_name != null)
                                {
                                    // One row per accepted Replace element, added in document
                                    // order, so the rules keep the order in which they were
                                    // written.
                                    CReplaceGridItem replace_item = new CReplaceGridItem()
                                    {
                                        OldString = in_symbol,
                                        NewString = in_tag_name
                                    };

                                    symbolPathToTagNameReplaceList.Add(replace_item);
                                }
                            }
                        }
                    }
                }
            }

            // Leaves at least one row in the list. The blank item added here is skipped by the
            // writer as long as its OldString is null or empty.
            if (symbolPathToTagNameReplaceList.Count == 0)
            {
                symbolPathToTagNameReplaceList.Add(new CReplaceGridItem());
            }
        }

        /// <summary>
        /// Runs a text replace over the tag names of leaf items. A search text that is empty or
        /// whitespace-only does nothing. string.Replace is case-sensitive and replaces every
        /// occurrence, e.g. search "Tank1" with replace "T1" turns "Tank1_Level_Tank1" into
        /// "T1_Level_T1". An empty replace text deletes the match.
        /// </summary>
        private void CM_Method_ShowReplaceTextInTagNamesDlg_Click(object sender, EventArgs e)
        {
            try
            {
                CFormReplaceTextInTagName frm = new CFormReplaceTextInTagName();


                frm.StartPosition = FormStartPosition.CenterParent;
                if (frm.ShowDialog(this) == DialogResult.OK && !string.IsNullOrWhiteSpace(frm.txtSearch.Text))
                {
                    foreach (CSymbolGridItemTia item in collectionOfSymbolGridItems)
                    {
                        // Non-leaf items and items without a tag name are left as they are.
                        if (item.IsLeaf && !string.IsNullOrEmpty(item.IFixTagName))
                        {
                            item.IFixTagName = item.IFixTagName.Replace(frm.txtSearch.Text, frm.txtReplace.Text);

                            // Only items whose new name differs from the name held in
                            // IFixBlockDataFromFIX are passed to SetStatus_AllowToGenerate. A
                            // replace that lands back on that name leaves the status call out.
                            if (item.IFixBlockDataFromFIX.TagName != item.IFixTagName)
                            {
                                SetStatus_AllowToGenerate(item);
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc);
            }
        }

        /// <summary>
        /// Reloads the current row's block using the tag name in its IFixBlockDataÍnGrid. The row
        /// is redrawn only when FillGridCellsWithFixTagValues reports true.
        /// </summary>
        private void CM_Method_ReloadBlock_Click(object sender, EventArgs e)
        {
            try
            {
                CSymbolGridItemTia item_in_grid = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

                if (item_in_grid != null)
                {
                    if (FillGridCellsWithFixTagValues(item_in_grid.IFixBlockDataÍnGrid.TagName, item_in_grid))
                    {
                        gridView.CurrentRow.InvalidateRow();
                    }
                }
            }
            catch (Exception exc)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc);
            }
        }

        /// <summary>
        /// Applies the naming rules to the current row's item alone; a row not bound to a
        /// CSymbolGridItemTia is ignored.
        /// </summary>
        private void CM_Method_GenerateTagName_Click(object sender, EventArgs e)
        {
            try
            {
                CSymbolGridItemTia item_in_grid = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

                if (item_in_grid != null)
                {
                    GenerateTagNameByRules(item_in_grid);
                }
            }
            catch (Exception exc)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc);
            }
        }

        /// <summary>
        /// Applies GenerateTagNameByRules to every item that is both Selected and flagged Generate,
        /// including non-leaf items. The wait box is shown only when there is work to do. The catch
        /// also calls EndUpdate so the grid does not stay in update mode after a failure.
        /// </summary>
        private void CM_Method_IFixTagNameGenAll_Click(object sender, EventArgs e)
        {
            try
            {
                SaveGridViewScrollPosition();
                gridView.BeginUpdate();

                List<GridViewHierarchyRowInfo> id_row_list =
                gridView.Rows.Where(x => (x.DataBoundItem != null) && (x.DataBoundItem as CSymbolGridItemTia).HasSelectedChildren).
                              Select(x => x as GridViewHierarchyRowInfo).ToList();

                CSymbolGridItemTia root_item = collectionOfSymbolGridItems[0];
                // Selected is a nullable bool; GetValueOrDefault treats null as not selected.
                List<CSymbolGridItemTia> modified_items = collectionOfSymbolGridItems.Where(x => (x.Selected.GetValueOrDefault()) && (x.Generate)).ToList();

                if (modified_items.Count > 0)
                {
                    parent.DisplayWaitMessageBox(CICSFormMain.CLogViewerServer.EDisplayActions.DISPLAY, Properties.Strings.TIADataBlockMessageCaption,
                        Properties.Strings.TIADataBlockWaitMessageExpandSelectedForBlockRename);

                    foreach (CSymbolGridItemTia item in modified_items)
                    {
                        GenerateTagNameByRules(item);
                    }

                    parent.DisplayWaitMessageBox(CICSFormMain.CLogViewerServer.EDisplayActions.REMOVE, Properties.Strings.TIADataBlockMessageCaption, "");
                }

                gridView.EndUpdate();
                RestoreGridViewScrollPosition();
            }
            catch (Exception exc)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc);
                gridView.EndUpdate();
            }
        }

        /// <summary>
        /// Refreshes every Selected item flagged Generate from the tag values by its in-grid tag
        /// name. It first expands each top-level row that has selected children, so the filter runs
        /// on the collection as it is after ExpandRowWhSelectedSymbols has run. The return value of
        /// FillGridCellsWithFixTagValues is not checked here.
        /// </summary>
        private void CM_Method_UploadAllBlocksFromIFIX_Click(object sender, EventArgs e)
        {
            try
            {
                List<GridViewHierarchyRowInfo> id_row_list =
                gridView.Rows.Where(x => (x.DataBoundItem != null) && (x.DataBoundItem as CSymbolGridItemTia).HasSelectedChildren).
                              Select(x => x as GridViewHierarchyRowInfo).ToList();


                foreach (GridViewHierarchyRowInfo hrow in id_row_list)
                {
                    ExpandRowWhSelectedSymbols(hrow, Properties.Strings.TIADataBlockWaitMessageExpandSelectedForBlockGeneration);
                }

                List<CSymbolGridItemTia> modified_items = collectionOfSymbolGridItems.Where(x => (x.Selected.GetValueOrDefault()) && (x.Generate)).ToList();

                if (modified_items.Count > 0)
                {
                    parent.DisplayWaitMessageBox(CICSFormMain.CLogViewerServer.EDisplayActions.DISPLAY, Properties.Strings.TIADataBlockMessageCaption,
                        Properties.Strings.TIADataBlockWaitMessageUploadFromIFIX);

                    foreach (CSymbolGridItemTia item in modified_items)
                    {
                        FillGridCellsWithFixTagValues(item.IFixBlockDataÍnGrid.TagName, item);
                    }

                    parent.DisplayWaitMessageBox(CICSFormMain.CLogViewerServer.EDisplayActions.REMOVE, Properties.Strings.TIADataBlockMessageCaption, "");
                }
            }
            catch (Exception exc)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc);
            }
        }

        /// <summary>
        /// GenerateBlocks takes a list, so the current row's item is wrapped in a one-element list.
        /// </summary>
        private void CM_Method_GenerateBlock_Click(object sender, EventArgs e)
        {
            try
            {
                CSymbolGridItemTia item_in_grid = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

                if (item_in_grid != null)
                {
                    List<CSymbolGridItemTia> id_list = new List<CSymbolGridItemTia>();

                    id_list.Add(item_in_grid);
                    GenerateBlocks(id_list);
                }
            }
            catch (Exception exc)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc);
            }
        }

        /// <summary>
        /// Turns on Generate for every selected leaf that does not have it yet. It goes through
        /// ProcessGridProperty_Generate with ValueChangingEventArgs(newValue true, oldValue false),
        /// the same path as a cell edit from false to true. One args object is reused for all
        /// items, and null is passed as the second argument.
        /// </summary>
        private void CM_Method_GenerateAllSelected_Click(object sender, EventArgs e)
        {
            try
            {
                // The using block disposes CWaitCursor when it ends, also when an exception leaves
                // the block.
                using (new CWaitCursor())
                {
                    SaveGridViewScrollPosition();
                    gridView.BeginUpdate();

                    ValueChangingEventArgs sargs = new ValueChangingEventArgs(true, false);

                    foreach (CSymbolGridItemTia item in collectionOfSymbolGridItems)
                    {
                        if (item.IsLeaf && (item.Selected.GetValueOrDefault()) && !item.Generate)
                        {
                            ProcessGridProperty_Generate(sargs, null, item);
                        }
                    }

                    gridView.EndUpdate();
                    RestoreGridViewScrollPosition();
                }
            }
            catch (Exception exc)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc);
            }
        }

        /// <summary>
        /// Resets the block type of every selected leaf flagged Generate to the default type for
        /// its DataType, and sets the scan fields where that type has a scan time.
        /// </summary>
        private void CM_Method_SetDefaultBlockType_Click(object sender, EventArgs e)
        {
            try
            {
                using (new CWaitCursor())
                {
                    SaveGridViewScrollPosition();
                    gridView.BeginUpdate();

                    ValueChangingEventArgs sargs = new ValueChangingEventArgs(true, false);

                    foreach (CSymbolGridItemTia item in collectionOfSymbolGridItems)
                    {
                        if (item.IsLeaf && (item.Selected.GetValueOrDefault()) && item.Generate)
                        {
                            // Takes the type flagged as default for the item's data type. If none
                            // is flagged, the item keeps its block type and the loop goes on with
                            // the next item.
                            JalveRia.CBlockType block_type = JalveRia.CBlockTypeCollection.GetBlockTypes(item.DataType).FirstOrDefault(x => x.Is_DefaultType);
                            // Takes the type flagged as default for the item's data type. If none
                            // is flagged, the item keeps its block type and the loop goes on with
                            // the next item.
                            if (block_type == null) continue;

                            item.IFixBlockType = block_type.Type;

                            if (block_type.Has_ScanTime)
                            {
                                // DB_Instance_FC gets scan time "E" and keeps its on-scan state.
                                // Any other type with a scan time gets "1" and has IFixOnScanState
                                // turned on.
                                if (item.IFixBlockType == JalveRia.EBlockType.DB_Instance_FC)
                                {
                                    item.IFixScanTime = "E";
                                }
                                else
                                {
                                    item.IFixScanTime = "1";
                                    item.IFixOnScanState = true;
                                }
                            }
                        }
                    }

                    gridView.EndUpdate();
                    RestoreGridViewScrollPosition();
                }
            }
            catch (Exception exc)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc);
            }
        }

        /// <summary>
        /// Opens the alias editor for the current row. The form's prefix, ignore-first-level flag
        /// and alias replace list go to the dialog, along with the three driver delegates the
        /// dialog can call while it is open.
        /// </summary>
        private void CM_Method_EditAlias_Click(object sender, EventArgs e)
        {
            int drvResult;
            bool refreshList = false;
            int aliasCount = 0;
            List<CAliasListItem> aliasList = new List<CAliasListItem>();

            try
            {
                {
                    CFormAliasEditorSingle frm = new CFormAliasEditorSingle(this.parent as CS7AFormMain, tagNamePrefix, ignoreFirstLevel, symbolPathToAliasReplaceList,
                        new UpdateAliasAtBGSHelper(this.UpdateAliasAtBGS),
                        new InsertAliasAtBGSHelper(this.InsertAliasAtBGS),
                        new RemoveAliasFromBGSHelper(this.RemoveAliasFromBGS));

                    frm.StartPosition = FormStartPosition.CenterParent;

                    // A direct cast, unlike the as casts in the other handlers: a row bound to
                    // another type throws here, and the catch logs it.
                    CSymbolGridItemTia item_in_grid = (CSymbolGridItemTia)gridView.CurrentRow.DataBoundItem;

                    if (item_in_grid != null)
                    {
                        // The driver wants the device name joined to the symbol path, e.g. device
                        // "PLC1" and "DB10.Motor.Speed" give "PLC1:DB10.Motor.Speed". The dialog
                        // itself receives only the symbol path.
                        string fullQualifiedSymbolName = this.dataBlock.Device.Name + ":" + item_in_grid.FullSymbolName;

                        frm.SymbolPath = item_in_grid.FullSymbolName;

                        uint[] handles = null;
                        string[] aliasnames = null;
                        uint count = 0;
                        List<CAliasListItem> l1 = null;
                        List<CAliasListItem> l2 = null;

                        // Each pass first resets refreshList and the lookup results, so values
                        // from an earlier query do not carry over.
                        do
                        {
                            refreshList = false;
                            handles = null;
                            aliasnames = null;
                            aliasCount = 0;
                            aliasList.Clear();

                            // A result of 0 means the driver filled handles, aliasnames and count.
                            // Any other value is logged with its code, and the dialog is not
                            // shown.
                            if ((drvResult = (this.dataBlock.Device.Channel.DrvObject as CS7ADrv).GetAliasesFromSymbolPath(
                                this.dataBlock.Device.Handle, fullQualifiedSymbolName, ref handles, ref aliasnames, ref count)) == 0)
                            {
                                frm.Aliases.Clear();

                                l1 = new List<CAliasListItem>();
                                l2 = new List<CAliasListItem>();

                                if (count == 0)
                                {
                                }
                                else
                                {
                                    // Each alias starts with NamePresent and NameNew both set to
                                    // its current name, unprocessed and valid. The dialog's
                                    // delegates later compare these two names to decide whether to
                                    // rename.
                                    for (int i = 0; i < count; ++i)
                                    {
                                        l1.Add(new CAliasListItem()
                                        {
                                            Handle = handles[i],
                                            NamePresent = aliasnames[i],
                                            NameNew = aliasnames[i],
                                            Processed = false,
                                            Valid = true
                                        });

                                        // GetRange over the whole list gives a new list holding
                                        // the same items. After the last pass the dialog holds all
                                        // count aliases in a list separate from l1. With count 0,
                                        // frm.Aliases stays as cleared above.
                                        l2 = l1.GetRange(0, l1.Count);

                                        frm.Aliases = l2;
                                    }
                                }

                                // Runs after the aliases are assigned, so the dialog sets itself
                                // up with the current aliases before it is shown.
                                frm.Initialize();

                                if (frm.ShowDialog(this) == DialogResult.OK)
                                {
                                    // After OK, the driver is queried again so HasAlias reflects
                                    // the aliases the driver now holds, e.g. removing the last
                                    // alias gives count 0 and HasAlias false. On Cancel, HasAlias
                                    // is left as it was.
                                    if ((drvResult = (this.dataBlock.Device.Channel.DrvObject as CS7ADrv).GetAliasesFromSymbolPath(
                                        this.dataBlock.Device.Handle, fullQualifiedSymbolName, ref handles, ref aliasnames, ref count)) == 0)
                                    {
                                        if (count == 0)
                                        {
                                            item_in_grid.HasAlias = false;
                                        }
                                        else
                                        {
                                            item_in_grid.HasAlias = true;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR,
                                    string.Format("CM_Method_EditAlias_Click: GetAliasesFromSymbolPath returned with error {0}!",
                                    drvResult), null);
                            }
                        }
                        while (refreshList);
                    }
                }
            }
            catch (Exception exc)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc);
            }
        }

        /// <summary>
        /// Rename delegate for the alias dialog. It returns true when the handle is nonzero and the
        /// name is either unchanged or accepted by the driver. A zero handle returns false with an
        /// empty message and leaves Processed unset.
        /// </summary>
        private bool UpdateAliasAtBGS(CAliasListItem aliasItem, out string drvErrorMessage)
        {
            bool ret = false;

            try
            {
                drvErrorMessage = "";

                if (aliasItem.Handle != 0)
                {
                    if (aliasItem.NamePresent != aliasItem.NameNew)
                    {
                        CICSDrvSymbol symbol = new CICSDrvSymbol();

                        symbol.Handle = (int)aliasItem.Handle;

                        // The rename is a property write on a symbol bound by handle, with the
                        // lambda selecting Name as the target.
                        if (symbol.ValidatePropertyValue<string>(false, () => { return symbol.Name; }, aliasItem.NameNew))
                        {
                            ret = true;
                        }
                        else
                        {
                            // With exactly one property error, the driver's message template is
                            // used: "%1" becomes a format slot and is filled with the new name,
                            // e.g. "Name %1 exists" turns into "Name Pump_A exists". Otherwise a
                            // generic validation text is used.
                            if (symbol.PropertiesWithErrors != null && symbol.PropertiesWithErrors.Count == 1)
                            {
                                drvErrorMessage = this.parent.GetICSDrvErrorMessage(symbol.PropertiesWithErrors[0]);
                                drvErrorMessage = drvErrorMessage.Replace("%1", "{0}");
                                drvErrorMessage = string.Format(drvErrorMessage, aliasItem.NameNew);
                            }
                            else
                            {
                                drvErrorMessage = Properties.Strings.AliasEditorValidationFailed;
                            }

                            CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.NOTICE, drvErrorMessage, null);
                        }
                    }
                    else
                    {
                        ret = true;
                    }

                    // Marked processed for any nonzero handle, whether the rename succeeded or
                    // not.
                    aliasItem.Processed = true;
                }
            }
            catch (Exception exc)
            {
                drvErrorMessage = CErrorLogger.GetGenericError(true);
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, drvErrorMessage, exc);
            }

            return ret;
        }

        /// <summary>
        /// Insert delegate for the alias dialog. It creates a driver symbol named after the new
        /// alias, placed after precAliasHandle, and then sets its FullAddress to the
        /// device-qualified symbol path. On success the new handle is stored in aliasItem.Handle.
        /// </summary>
        private bool InsertAliasAtBGS(CAliasListItem aliasItem, uint precAliasHandle, string symbolPath, out string drvErrorMessage)
        {
            bool ret = false;
            string SymbolName;
            uint newHandle;
            uint precLink;
            CICSDrvSymbol symbol;

            try
            {
                drvErrorMessage = "";

                SymbolName = dataBlock.Device.Name + ":" + symbolPath;

                newHandle = 0;
                precLink = 0;

                // The preceding symbol's LinkForward is read before AddSymbol, so it is the link
                // as it was before the insert. With a zero handle, or if reading the Configuration
                // properties fails, precLink stays 0.
                if (precAliasHandle != 0)
                {
                    symbol = new CICSDrvSymbol();
                    symbol.Handle = (int)precAliasHandle;

                    if (symbol.GetPropertyValues("Configuration"))
                    {
                        precLink = symbol.LinkForward;
                    }
                }

                // On success AddSymbol sets newHandle. On failure the message comes from the
                // device's last COM result.
                if ((this.dataBlock.Device as CICSDrvObjectsWhSymbolList).AddSymbol(aliasItem.NameNew, precAliasHandle, precLink, ref newHandle))
                {
                    CICSDrvSymbol symbol_new = new CICSDrvSymbol();

                    symbol_new.Handle = (int)newHandle;

                    // Binds the new alias to its target by writing the device-qualified path, e.g.
                    // "PLC1:DB10.Motor.Speed", as FullAddress.
                    if (symbol_new.ValidatePropertyValue<string>(false, () => { return symbol_new.FullAddress; }, SymbolName))
                    {
                        aliasItem.Handle = (uint)symbol_new.Handle;
                        ret = true;
                    }
                    else
                    {
                        if (symbol_new.PropertiesWithErrors != null && symbol_new.PropertiesWithErrors.Count == 1)
                        {
                            drvErrorMessage = this.parent.GetICSDrvErrorMessage(symbol_new.PropertiesWithErrors[0]);
                            drvErrorMessage = drvErrorMessage.Replace("%1", "{0}");
                            drvErrorMessage = string.Format(drvErrorMessage, aliasItem.NameNew);
                        }
                        else
                        {
                            drvErrorMessage = Properties.Strings.AliasEditorValidationFailed;
                        }

                        CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.NOTICE, drvErrorMessage, null);

                        // After a failed address write, the new symbol is removed again so no
                        // alias without a target remains. If the removal fails, the message is
                        // replaced by the driver's message for the last COM result.
                        if ((dataBlock.Device as CICSDrvObjectsWhSymbolList).RemoveSymbol(newHandle))
                        {
                        }
                        else
                        {
                            drvErrorMessage = this.parent.GetICSDrvErrorMessage(dataBlock.Device.Last_COM_HResult);
                            CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.NOTICE, drvErrorMessage, null);
                        }
                    }
                }
                else
                {
                    drvErrorMessage = this.parent.GetICSDrvErrorMessage(dataBlock.Device.Last_COM_HResult);
                    CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.NOTICE, drvErrorMessage, null);
                }
            }
            catch (Exception exc)
            {
                drvErrorMessage = CErrorLogger.GetGenericError(true);
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, drvErrorMessage, exc);
            }

            return ret;
        }

        /// <summary>
        /// Remove delegate for the alias dialog. It returns what RemoveSymbol reports, or false
        /// after logging if an exception is thrown; unlike the other two delegates, it gives no
        /// message back.
        /// </summary>
        private bool RemoveAliasFromBGS(uint handle)
        {
            bool success = false;

            try
            {
                success = (this.dataBlock.Device as CICSDrvObjectsWhSymbolList).RemoveSymbol(handle);
            }
            catch (Exception exc)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc);
            }

            return success;
        }
    }
}
