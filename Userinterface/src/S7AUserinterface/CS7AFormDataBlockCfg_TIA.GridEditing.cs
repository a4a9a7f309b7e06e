/*
 * Handles editing in the symbol grid of the data block form. It checks typed EGU minimum and
 * maximum values, applies Generate checkbox toggles to a row, and builds tag names and IO
 * addresses from the symbol path. It pushes changed row properties to the driver through a fresh
 * symbol load object keyed by the row handle, and reads block fields through the main form's EDA
 * client. The methods share the grid's current row, the popUpEditors helper, the
 * suppressToggleStateChangingProcessing flag and the collection of symbol grid items. A block read
 * failure switches the whole form into a fatal state.
 */
using System.Globalization;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.UI.Localization;

using ICSUserinterface;

using OPC.Common;
using OPC.Data;
using OPC.Data.Interface;
using OpcRcw.Da;

using ICSDrvMgmtClassLib;
using BriraVan;

using S7AClassLibrary;

using ICSDriversCommon;

using XMLSupportFunctions;

using ICSErrorLogger;

using JalveRia;
using ICSCommonUI;

using Google.Protobuf;

using Opc.Ua;
using Opc.Ua.Client;

using S7AUserinterface.Properties;
using EvraBex;



namespace S7AUserinterface
{
    public partial class CS7AFormDataBlockCfg_TIA : CICSFormDataBlockCfg_Polled
    {
        #region methods

        #region gridView related

        /// <summary>
        /// Checks typed EGU minimum and maximum values before the grid commits them. The row item
        /// comes from gridView.CurrentRow, not from e.Row, so only a current row bound to a
        /// CSymbolGridItemTia is checked. Other columns, and a null or empty value, pass with no
        /// check.
        /// </summary>
        private void gridView_CellValidating(object sender, CellValidatingEventArgs e)
        {
            if (e.Row != null)
            {
                CSymbolGridItemTia symbolGridItem = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

                if (symbolGridItem != null)
                {
                    if (e.Column.FieldName == gridView.GetPropertyName(() => symbolGridItem.IFixEguMin))
                    {
                        if ((e.Value != null) && !String.IsNullOrEmpty(e.Value.ToString()))
                        {
                            // Parses with the current UI culture and allows only a sign, a decimal
                            // point and thousands separators. In en-US, "-1,234.5" gives -1234.5,
                            // while "1e3" fails and the edit is cancelled with no message.
                            if (double.TryParse(e.Value.ToString(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, CultureInfo.CurrentUICulture, out double min))
                            {
                                string toolTipText = null;
                                // On failure ValidateEGUMin fills toolTipText through the ref
                                // argument, and that text becomes the message box body. On success
                                // the row is set back to the allowed-to-generate warning state.
                                if (popUpEditors.ValidateEGUMin(symbolGridItem, min, ref toolTipText))
                                {
                                    SetStatus_AllowToGenerate(symbolGridItem);
                                }
                                else
                                {
                                    RadMessageBox.Show(this, toolTipText, Strings.MsgBoxCaption_SymbolValidation_EGU, MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                                    // Cancelling the validation rejects the value, so the
                                    // out-of-range minimum is never written to the item.
                                    e.Cancel = true;
                                }
                            }
                            else
                            {
                                e.Cancel = true;
                            }
                        }
                    }
                    else if (e.Column.FieldName == gridView.GetPropertyName(() => symbolGridItem.IFixEguMax))
                    {
                        if ((e.Value != null) && !String.IsNullOrEmpty(e.Value.ToString()))
                        {
                            // Parses the same way as the minimum branch, so the same inputs are
                            // accepted or rejected.
                            if (double.TryParse(e.Value.ToString(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, CultureInfo.CurrentUICulture, out double max))
                            {
                                string toolTipText = null;
                                // ValidateEGUMax sets toolTipText the same way ValidateEGUMin
                                // does.
                                if (popUpEditors.ValidateEGUMax(symbolGridItem, max, ref toolTipText))
                                {
                                    SetStatus_AllowToGenerate(symbolGridItem);
                                }
                                else
                                {
                                    RadMessageBox.Show(this, toolTipText, Strings.MsgBoxCaption_SymbolValidation_EGU, MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                                    e.Cancel = true;
                                }
                            }
                            else
                            {
                                // Text that cannot be parsed is rejected with no message, as in
                                // the minimum branch.
                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
        }

        private void gridView_CellValidated(object sender, CellValidatedEventArgs e)
        {
            if (e.Row != null)
            {
                CSymbolGridItemTia symbolGridItem = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

                if (symbolGridItem != null)
                {
                    if (e.Column.FieldName == gridView.GetPropertyName(() => symbolGridItem.IFixEguMin))
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Applies a Generate checkbox change to the row itself and then cancels the grid's own
        /// value change. It acts only on real transitions: off to on, or on to off. An unchanged
        /// value does nothing and leaves e.Cancel untouched. Convert.ToBoolean treats a null old or
        /// new value as false.
        /// </summary>
        private void ProcessGridProperty_Generate(ValueChangingEventArgs e, RadCheckBoxEditor cbEditor, CSymbolGridItemTia symbolGridItem)
        {
            bool isNewOn = Convert.ToBoolean(e.NewValue);
            bool isOldOn = Convert.ToBoolean(e.OldValue);

            if (isNewOn && (!isOldOn))
            {
                // The flag is raised only while the editor value and Generate are written. It is
                // lowered again before the tag name, description and fixed-value steps run.
                suppressToggleStateChangingProcessing = true;
                if (cbEditor != null)
                {
                    cbEditor.Value = Telerik.WinControls.Enumerations.ToggleState.On;
                }
                symbolGridItem.Generate = true;
                suppressToggleStateChangingProcessing = false;

                // The value has already been applied directly to the editor and the item, so the
                // grid's pending change is dropped.
                e.Cancel = true;

                // Order matters: the tag name must exist first, because
                // FillGridCellsWithFixTagValues is passed the IFixTagName just produced.
                GenerateTagNameByRules(symbolGridItem);
                FillTagDescriptionFromSymbolComment(symbolGridItem);

                FillGridCellsWithFixTagValues(symbolGridItem.IFixTagName, symbolGridItem);
            }
            else if ((!isNewOn) && isOldOn)
            {
                suppressToggleStateChangingProcessing = true;
                if (cbEditor != null)
                {
                    cbEditor.Value = Telerik.WinControls.Enumerations.ToggleState.Off;
                }

                symbolGridItem.Generate = false;
                suppressToggleStateChangingProcessing = false;

                e.Cancel = true;
                // Turning Generate off clears the tag name and resets the status and icon.
                // CheckBlockErrors then runs again over the new set of selected rows.
                symbolGridItem.IFixTagName = null;
                symbolGridItem.BlockStatus = CSymbolGridItemTia.EBlockStatus.None;
                symbolGridItem.BlockStatusIcon = null;
                CheckBlockErrors();
            }
        }

        /// <summary>
        /// Forwards some row property changes to the driver at once. Each handled property gets a
        /// new CTiaSymbolLoadObject whose Handle is the row handle cast to int, then a
        /// single-property write. Properties not listed below are only traced.
        /// </summary>
        private void SymbolGridItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Trace.WriteLine($"SymbolGridItem_PropertyChanged {e.PropertyName}");
            CSymbolGridItemTia symbolGridItem = sender as CSymbolGridItemTia;

            if (symbolGridItem != null)
            {
                if (e.PropertyName == CICSDrvObjectBase.GetPropertyName(() => symbolGridItem.IFixTagName))
                {
                    CTiaSymbolLoadObject symbolLoadObj = new CTiaSymbolLoadObject();
                    symbolLoadObj.Handle = (int)symbolGridItem.Handle;
                    symbolLoadObj.SetSinglePropertyValueAtICSDrv(CICSDrvObjectBase.GetPropertyName(() => symbolLoadObj.IFixTagName), symbolGridItem.IFixTagName);
                }
                else if (e.PropertyName == CICSDrvObjectBase.GetPropertyName(() => symbolGridItem.IFixBlockType))
                {
                    CTiaSymbolLoadObject symbolLoadObj = new CTiaSymbolLoadObject();
                    symbolLoadObj.Handle = (int)symbolGridItem.Handle;
                    // The block type is sent as its enum member name, not its number.
                    symbolLoadObj.SetSinglePropertyValueAtICSDrv(CICSDrvObjectBase.GetPropertyName(() => symbolLoadObj.IFixBlockType), Enum.GetName(typeof(EBlockType), symbolGridItem.IFixBlockType));
                }
                else if (e.PropertyName == CICSDrvObjectBase.GetPropertyName(() => symbolGridItem.IFixDescription))
                {
                    CTiaSymbolLoadObject symbolLoadObj = new CTiaSymbolLoadObject();
                    symbolLoadObj.Handle = (int)symbolGridItem.Handle;
                    symbolLoadObj.SetSinglePropertyValueAtICSDrv(CICSDrvObjectBase.GetPropertyName(() => symbolLoadObj.IFixDescription), symbolGridItem.IFixDescription);
                }
                else if (e.PropertyName == CICSDrvObjectBase.GetPropertyName(() => symbolGridItem.IFixEnableOutput))
                {
                    CTiaSymbolLoadObject symbolLoadObj = new CTiaSymbolLoadObject();
                    symbolLoadObj.Handle = (int)symbolGridItem.Handle;
                    symbolLoadObj.SetSinglePropertyValueAtICSDrv(CICSDrvObjectBase.GetPropertyName(() => symbolLoadObj.IFixEnableOutput), symbolGridItem.IFixEnableOutput);
                }
                else if (e.PropertyName == CICSDrvObjectBase.GetPropertyName(() => symbolGridItem.IFixOnScanState))
                {
                    CTiaSymbolLoadObject symbolLoadObj = new CTiaSymbolLoadObject();
                    symbolLoadObj.Handle = (int)symbolGridItem.Handle;
                    // A null on-scan state is sent as "OFF", the same as false.
                    symbolLoadObj.SetSinglePropertyValueAtICSDrv(CICSDrvObjectBase.GetPropertyName(() => symbolLoadObj.IFixOnScanState), symbolGridItem.IFixOnScanState.GetValueOrDefault() ? "ON" : "OFF");
                }
                else if (e.PropertyName == CICSDrvObjectBase.GetPropertyName(() => symbolGridItem.IFixScanTime))
                {
                    CTiaSymbolLoadObject symbolLoadObj = new CTiaSymbolLoadObject();
                    symbolLoadObj.Handle = (int)symbolGridItem.Handle;
                    symbolLoadObj.SetSinglePropertyValueAtICSDrv(CICSDrvObjectBase.GetPropertyName(() => symbolLoadObj.IFixScanTime), symbolGridItem.IFixScanTime);
                }
                else if (e.PropertyName == CICSDrvObjectBase.GetPropertyName(() => symbolGridItem.SignalCond))
                {
                    CTiaSymbolLoadObject symbolLoadObj = new CTiaSymbolLoadObject();
                    symbolLoadObj.Handle = (int)symbolGridItem.Handle;
                    // The grid item's SignalCond maps to the load object's IFixSignalCond, and
                    // only the condition's SigCondName is sent.
                    symbolLoadObj.SetSinglePropertyValueAtICSDrv(CICSDrvObjectBase.GetPropertyName(() => symbolLoadObj.IFixSignalCond), symbolGridItem.SignalCond.SigCondName);
                }
            }
        }

        /// <summary>
        /// Does the same property-to-driver mapping as SymbolGridItem_PropertyChanged, but callers
        /// name the property outright. It also handles IFixHardwareOption, which the change handler
        /// does not. Unknown property names do nothing.
        /// </summary>
        private void UpdateSymbolLoadObjectPropertyValueAtS7ADrv(CSymbolGridItemTia symbolGridItem, string propertyName)
        {
            if (propertyName == CICSDrvObjectBase.GetPropertyName(() => symbolGridItem.IFixTagName))
            {
                CTiaSymbolLoadObject symbolLoadObj = new CTiaSymbolLoadObject();
                symbolLoadObj.Handle = (int)symbolGridItem.Handle;
                symbolLoadObj.SetSinglePropertyValueAtICSDrv(CICSDrvObjectBase.GetPropertyName(() => symbolLoadObj.IFixTagName), symbolGridItem.IFixTagName);
            }
            else if (propertyName == CICSDrvObjectBase.GetPropertyName(() => symbolGridItem.IFixBlockType))
            {
                CTiaSymbolLoadObject symbolLoadObj = new CTiaSymbolLoadObject();
                symbolLoadObj.Handle = (int)symbolGridItem.Handle;
                // Sends the block type as its enum member name, as the change handler does.
                symbolLoadObj.SetSinglePropertyValueAtICSDrv(CICSDrvObjectBase.GetPropertyName(() => symbolLoadObj.IFixBlockType), Enum.GetName(typeof(EBlockType), symbolGridItem.IFixBlockType));
            }
            else if (propertyName == CICSDrvObjectBase.GetPropertyName(() => symbolGridItem.IFixDescription))
            {
                CTiaSymbolLoadObject symbolLoadObj = new CTiaSymbolLoadObject();
                symbolLoadObj.Handle = (int)symbolGridItem.Handle;
                symbolLoadObj.SetSinglePropertyValueAtICSDrv(CICSDrvObjectBase.GetPropertyName(() => symbolLoadObj.IFixDescription), symbolGridItem.IFixDescription);
            }
            else if (propertyName == CICSDrvObjectBase.GetPropertyName(() => symbolGridItem.IFixEnableOutput))
            {
                CTiaSymbolLoadObject symbolLoadObj = new CTiaSymbolLoadObject();
                symbolLoadObj.Handle = (int)symbolGridItem.Handle;
                symbolLoadObj.SetSinglePropertyValueAtICSDrv(CICSDrvObjectBase.GetPropertyName(() => symbolLoadObj.IFixEnableOutput), symbolGridItem.IFixEnableOutput);
            }
            else if (propertyName == CICSDrvObjectBase.GetPropertyName(() => symbolGridItem.IFixOnScanState))
            {
                CTiaSymbolLoadObject symbolLoadObj = new CTiaSymbolLoadObject();
                symbolLoadObj.Handle = (int)symbolGridItem.Handle;
                // A null on-scan state is sent as "OFF".
                symbolLoadObj.SetSinglePropertyValueAtICSDrv(CICSDrvObjectBase.GetPropertyName(() => symbolLoadObj.IFixOnScanState), symbolGridItem.IFixOnScanState.GetValueOrDefault() ? "ON" : "OFF");
            }
            else if (propertyName == CICSDrvObjectBase.GetPropertyName(() => symbolGridItem.IFixScanTime))
            {
                CTiaSymbolLoadObject symbolLoadObj = new CTiaSymbolLoadObject();
                symbolLoadObj.Handle = (int)symbolGridItem.Handle;
                symbolLoadObj.SetSinglePropertyValueAtICSDrv(CICSDrvObjectBase.GetPropertyName(() => symbolLoadObj.IFixScanTime), symbolGridItem.IFixScanTime);
            }
            else if (propertyName == CICSDrvObjectBase.GetPropertyName(() => symbolGridItem.SignalCond))
            {
                CTiaSymbolLoadObject symbolLoadObj = new CTiaSymbolLoadObject();
                symbolLoadObj.Handle = (int)symbolGridItem.Handle;
                symbolLoadObj.SetSinglePropertyValueAtICSDrv(CICSDrvObjectBase.GetPropertyName(() => symbolLoadObj.IFixSignalCond), symbolGridItem.SignalCond.SigCondName);
            }
            else if (propertyName == CICSDrvObjectBase.GetPropertyName(() => symbolGridItem.IFixHardwareOption))
            {
                CTiaSymbolLoadObject symbolLoadObj = new CTiaSymbolLoadObject();
                symbolLoadObj.Handle = (int)symbolGridItem.Handle;
                // The hardware option is written to the load object's IFixHwOption and sends
                // HardwareOptionName, not the IFixHardwareOption value itself.
                symbolLoadObj.SetSinglePropertyValueAtICSDrv(CICSDrvObjectBase.GetPropertyName(() => symbolLoadObj.IFixHwOption), symbolGridItem.HardwareOptionName);
            }
            else
            {

            }
        }

        /// <summary>
        /// Runs after a cell editor is initialized and only acts on popup editors. Other editor
        /// types are left unchanged.
        /// </summary>
        private void ConfigureCellEditorsFurtherOn(object sender, GridViewCellEditorInitializedEventArgs e)
        {
            GridViewPopupEditor popUpEditor = e.ActiveEditor as GridViewPopupEditor;

            if (popUpEditor != null)
            {
                CSymbolGridItemTia symbolGridItem = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

                // workaround: as long as we cannot completely prohibit F2 handling (used to start cell editors programmatically) to start up the IFIX block configuration sub form  popup editor, a non-leaf item will still be prohibited to be edited...
                if (symbolGridItem.IsLeaf == false)
                    e.Cancel = true;
                else
                    if (e.Column.FieldName == gridView.GetPropertyName(() => symbolGridItem.IFixHardwareOption))
                    popUpEditors.ConfigureHardwareSelectionPopupEditor(popUpEditor, symbolGridItem, sender as RadGridView);
            }
        }

        /// <summary>
        /// Marks a row as ready to generate: it gets the warning status and icon, plus the
        /// allowed-to-generate tooltip. ReplaceOldIFixBlock is cleared, so a prior choice to
        /// replace an existing block does not carry over.
        /// </summary>
        private void SetStatus_AllowToGenerate(CSymbolGridItemTia symbolGridItem)
        {
            symbolGridItem.BlockStatus = CSymbolGridItemTia.EBlockStatus.Warning;
            symbolGridItem.BlockStatusIcon = IconsSymbolEditor.Warning;
            symbolGridItem.StatusToolTipText = Strings.IFIX_BlockGen_StatusAllowedToGenerate;
            symbolGridItem.ReplaceOldIFixBlock = false;
        }

        /// <summary>
        /// Builds a row's tag name and IO address from its full symbol name. With prefix "T_" and
        /// symbol "DB1.Motor.Speed", ignoreFirstLevel gives "T_Motor_Speed"; otherwise it gives
        /// "T_DB1_Motor_Speed". The IO address keeps the dots of the symbol name.
        /// </summary>
        private void GenerateTagNameByRules(CSymbolGridItemTia symbolGridItem)
        {
            string symbolPath = "";

            if (ignoreFirstLevel)
            {
                symbolPath = tagNamePrefix + String.Join("_", symbolGridItem.FullSymbolName.Split('.').Skip(1));
            }
            else
            {
                symbolPath = tagNamePrefix + symbolGridItem.FullSymbolName.Replace('.', '_');
            }

            // Substitutions run in list order, and each works on the result of the previous one.
            // So a later rule can match text produced by an earlier one. Entries with an empty or
            // whitespace-only OldString are skipped, because String.Replace does not accept an
            // empty search string.
            foreach (CReplaceGridItem substitution in symbolPathToTagNameReplaceList)
            {
                if (!String.IsNullOrWhiteSpace(substitution.OldString))
                {
                    symbolPath = symbolPath.Replace(substitution.OldString, substitution.NewString);
                }
            }

            // A changed tag name only sets the warning status. Icon and tooltip are set further
            // on, and only if the IO address also changes.
            if (symbolPath != symbolGridItem.IFixTagName)
            {
                symbolGridItem.IFixTagName = symbolPath;
                symbolGridItem.BlockStatus = CSymbolGridItemTia.EBlockStatus.Warning;

            }
            // This candidate is always the form without the data block name. With device "PLC1",
            // block "DB_A" and symbol "Motor.Speed", the address written is either
            // "PLC1.DB_A:Motor.Speed" or "PLC1:Motor.Speed", depending on
            // IsDataBlockNamePartOfIOAddress.
            string io_Address = dataBlock.Device.Name + ":" + symbolGridItem.FullSymbolName;
            if (io_Address != symbolGridItem.IFixIOAddress)
            {
                if (IsDataBlockNamePartOfIOAddress())
                {
                    symbolGridItem.IFixIOAddress = dataBlock.Device.Name + "." + dataBlock.Name + ":" + symbolGridItem.FullSymbolName;
                }
                else
                {
                    symbolGridItem.IFixIOAddress = dataBlock.Device.Name + ":" + symbolGridItem.FullSymbolName;
                }
                SetStatus_AllowToGenerate(symbolGridItem);
            }
        }

        private void FillTagDescriptionFromSymbolComment(CSymbolGridItemTia symbolGridItem)
        {
            // When the option is on, the description is overwritten with the symbol comment, even
            // if that comment is empty or null.
            if (useTiaCommentAsTagDesc)
            {
                symbolGridItem.IFixDescription = symbolGridItem.SymbolComment;
            }
        }

        /// <summary>
        /// Reads the existing block for a row through the main form's EDA client. Nothing happens
        /// if block generation is off or no EDA client exists. Any exception, including one from a
        /// parent that is not a CS7AFormMain, is logged and not rethrown.
        /// </summary>
        private void ReadIFIXBlockFields(CSymbolGridItemTia symbolGridItem)
        {
            try
            {
                if (iFIXBlockGenEnabled)
                {
                    // The block is identified by the row's current tag name and IO address, so
                    // those must be set before this read.
                    CIFIXBlock ifixBlockCfg = new CIFIXBlock(symbolGridItem.IFixTagName, symbolGridItem.IFixIOAddress);

                    if ((this.parent as CS7AFormMain).EDA != null)
                    {
                        lastEdaGrpcClientError = (this.parent as CS7AFormMain).EDA.ReadBlock(ifixBlockCfg);
                        if (lastEdaGrpcClientError.Status == EBaseStatusCode.sNo_Err)
                        {
                            // On success the block's fields are copied into the row, and block
                            // errors are checked again over all rows.
                            MapBlockToSymbol(symbolGridItem, ifixBlockCfg, true);
                            CheckBlockErrors();
                        }
                        else
                        {
                            // The last error and its message are kept in fields. A failed read
                            // then puts the whole form into the fatal state, not just this row.
                            lastEdaGrpcClientError_Message = Strings.GeneralBlockReading_Error;

                            SetFatalError(lastEdaGrpcClientError_Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.LT_ERROR, CErrorLogger.GetGenericError(true), ex, false, false);
            }
        }

        /// <summary>
        /// Puts the form into an unrecoverable state. If an EDA client exists, it disconnects and
        /// stops listening for connection state changes. Generation is disabled, the error button
        /// shows the fatal icon, and every leaf row with Generate set is marked fatal with the
        /// given tooltip. Rows without Generate keep their status. Unlike ReadIFIXBlockFields,
        /// nothing here catches exceptions.
        /// </summary>
        private void SetFatalError(string toolTipText)
        {
            if ((this.parent as CS7AFormMain).EDA != null)
            {
                (this.parent as CS7AFormMain).DisconnectFromIFix(false);
                (this.parent as CS7AFormMain).EDA.ConnectionStateChanged -= new JalveRia.CEdaGrpcClient.ConnectionStateChangedEventHandler(OnIFixConnectionStateChanged);
            }
            
            btnGenerate.Enabled = false;


            btnShowBlockErrors.Visible = true;
            btnShowBlockErrors.Image = IconsSymbolEditor.Error_Fatal;
            foreach (CSymbolGridItemTia item in collectionOfSymbolGridItems.Where(x => x.IsLeaf == true && x.Generate == true))
            {
                item.BlockStatus = CSymbolGridItemTia.EBlockStatus.Error_Fatal;
                item.BlockStatusIcon = IconsSymbolEditor.Error_Fatal;
                item.StatusToolTipText = toolTipText;
            }
            // Repaints the grid so the changed status icons show at once.
            gridView.Invalidate();
        }

        /// <summary>
        /// Opening can be declined by e.Cancel = true
        /// </summary>
        private void gridView_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            // Hands the menu setup to a helper chosen by the kind of cell clicked: filter, data or
            // header cell. Any other provider keeps the default menu. Exceptions from the helpers
            // are logged and not rethrown.
            try
            {
                if (e.ContextMenuProvider is GridFilterCellElement)
                {
                    ConfigureFilterCellContextMenu(e);
                }
                else
                if (e.ContextMenuProvider is GridDataCellElement)
                {
                    ConfigureDataCellContextMenu(e);
                }
                else
                if (e.ContextMenuProvider is GridHeaderCellElement)
                {
                    ConfigureHeaderCellContextMenu(e);
                }

            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.LT_ERROR, CErrorLogger.GetGenericError(true), ex, false, false);
            }
        }

        #endregion gridView related
        #endregion methods
    }
}
