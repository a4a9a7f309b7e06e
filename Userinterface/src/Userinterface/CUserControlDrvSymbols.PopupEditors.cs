/*
 * Runs the popup editors hosted in the symbol grid for the array type, signal conditioning and
 * string options, together with the grid's cell validation, context menu, ribbon hookup and
 * sizing. Each PopupOpening handler sizes the popup form to a designer container and attaches that
 * container's panel. It then loads the current row's CSymbolGridItemPhys into the controls while
 * Initialization is true, so the change handlers skip validation of these programmatic writes. The
 * matching PopupClosing handler detaches the panel again. User edits go through the Validate*
 * methods: on failure the handler shows a message box and cancels the change, and in both cases it
 * repaints the row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using S7AClassLibrary;


using EvraBex;
using ICSErrorLogger;



#pragma warning disable IDE1006

namespace Userinterface
{
    public partial class CUserControlDrvSymbols : UserControl
    {
        #region Private functions...
        #region GridView events...       
        #region ArrayIndex...
        /// <summary>
        /// Validates a new maximum index for an array symbol. It returns at once while
        /// Initialization is true, which is the case while popupEditorArrayType_PopupOpening writes
        /// the spin editor. Otherwise it turns the zero-based index into an element count and
        /// passes that count to ValidateArraySize.
        /// </summary>
        private void spinEditorArrayPopupMaxIndex_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            #region Comment...
            // popUpEditors.spinEditorArrayPopupMaxIndex
            //  Set the size of an array, defined by its native data type
            #endregion

            string errorMessage = string.Empty;
            bool symbolCfgValid = false;

            if (this.Initialization == false)
            {
                CSymbolGridItemPhys curSymbolEntry = gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys;


                if (curSymbolEntry != null)
                {
                    // Convert.ToUInt32 throws OverflowException for a negative value, and this
                    // handler has no catch around it.
                    UInt32 maxIndex = Convert.ToUInt32(e.NewValue);
                    // The spin editor shows the highest zero-based index, so the count is one
                    // more: a maximum index of 9 gives an array size of 10.
                    maxIndex += 1;
                    if (ValidateArraySize(curSymbolEntry, maxIndex, out errorMessage))
                    {
                        #region Unit of measure
                        // After a valid size, the current cell's dropdown list is reloaded with
                        // the digital or analog array data types. This casts the cell's editor to
                        // RadDropDownListEditor. Any other EguType leaves the list as it was.
                        if (curSymbolEntry.EguType == EEguType.digital)
                        {
                            LoadDropDownListWithDigitalDataTypes(((RadDropDownListEditor)gridViewSymbols.CurrentCell.Editor).EditorElement as RadDropDownListEditorElement);
                        }
                        else if (curSymbolEntry.EguType == EEguType.analog)
                        {
                            LoadDropDownListWithAnalogArrayDataTypes(((RadDropDownListEditor)gridViewSymbols.CurrentCell.Editor).EditorElement as RadDropDownListEditorElement);
                        }
                        #endregion
                        // Turns property change notifications on the entry back on, and accepts
                        // the new value by leaving Cancel false.
                        curSymbolEntry.SuppressCallOfPropertyChanged = false;
                        e.Cancel = false;
                    }
                    else
                    {
                        // On a failed check the message from ValidateArraySize is shown and the
                        // change is cancelled, so the spin editor keeps its previous value.
                        RadMessageBox.Show(this, errorMessage, Userinterface.Properties.Strings.PhyAddrValidationCaption_Error, MessageBoxButtons.OK, RadMessageIcon.Error);
                        e.Cancel = true;
                    }
                    // Repaints the row whether the value was accepted or rejected, so the grid
                    // shows the entry's current state.
                    gridViewSymbols.CurrentRow.InvalidateRow();
                }
            }
        }

        /// <summary>
        /// Prepares the array type popup. It sizes and colours the popup form like
        /// popupContainerArrayType and moves that container's panel into the form. It fills the
        /// element data type list according to the symbol's EguType and sets the max index spin
        /// editor from ArraySize. Initialization is held true across these writes so
        /// spinEditorArrayPopupMaxIndex_ValueChanging ignores them.
        /// </summary>
        private void popupEditorArrayType_PopupOpening(object sender, CancelEventArgs e)
        {
            if ((sender as RadPopupEditorElement).PopupContainerForm != null)
            {
                var frm = (sender as RadPopupEditorElement).PopupContainerForm;
                frm.Width = popUpEditors.popupContainerArrayType.Size.Width;
                frm.Height = popUpEditors.popupContainerArrayType.Size.Height;
                frm.BackColor = popUpEditors.popupContainerArrayType.BackColor;

                #region Introduce the panel into the PopupEditor frame
                // The panel is added only to an empty form. popupEditorArrayType_PopupClosing
                // clears the form's controls, so every opening adds the panel again.
                if (frm.Controls.Count == 0)
                {
                    System.Windows.Forms.Panel panel;
                    panel = popUpEditors.popupContainerArrayType.PanelContainer;
                    frm.Controls.Add(panel);
                }
                #endregion

                #region Now selecting the data type of the array...
                var curSymbol = gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys;
                RadListDataItem newDataMng = null, itemToSelect = null;
                // An EguType other than analog or digital leaves the dropdown with whatever items
                // it already held.
                switch (curSymbol.EguType)
                {
                    case EEguType.analog:
                        #region Analog data type...
                        popUpEditors.dropDownListArrayPopupDataType.Items.Clear();
                        this.Initialization = true;
                        // Every analog scalar type except the undefined and bit types is listed,
                        // with its numeric type id stored in Tag as an int.
                        foreach (var ds in CS7ADrv.AnalogScalarDataType_Name2NumDictionary)
                        {
                            if ((ds.Value != CS7ADrv.EDataTypeNum_t.DATA_TYPE_UNDEF_NUM) && (ds.Value != CS7ADrv.EDataTypeNum_t.DATA_TYPE_BIT_NUM))
                            {
                                newDataMng = new RadListDataItem();
                                newDataMng.Text = ds.Key;
                                newDataMng.Tag = (int)ds.Value;
                                popUpEditors.dropDownListArrayPopupDataType.Items.Add(newDataMng);
                                // The item whose name equals the entry's DataTypeElementary
                                // becomes the selection. If no name matches, itemToSelect stays
                                // null and the list shows no selection.
                                if ((gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys).DataTypeElementary == newDataMng.Text)
                                {
                                    itemToSelect = newDataMng;
                                }
                            }
                        }
                        popUpEditors.dropDownListArrayPopupDataType.SelectedItem = itemToSelect;
                        popUpEditors.dropDownListArrayPopupDataType.Enabled = true;
                        #endregion
                        break;
                    case EEguType.digital:
                        #region Digital data type...
                        popUpEditors.dropDownListArrayPopupDataType.Items.Clear();
                        this.Initialization = true;
                        // Digital arrays offer only the byte type. Its display name is found by
                        // reverse lookup from the numeric id, and the list is disabled so the user
                        // cannot change it.
                        string ddsName = "";
                        S7AClassLibrary.CS7ADrv.DigitalDataType_Name2NumDictionary.TryGetKey(CS7ADrv.EDataTypeNum_t.DATA_TYPE_BYTE_NUM, out ddsName);
                        newDataMng = new RadListDataItem();
                        newDataMng.Text = ddsName;
                        newDataMng.Tag = (int)S7AClassLibrary.CS7ADrv.EDataTypeNum_t.DATA_TYPE_BYTE_NUM;
                        popUpEditors.dropDownListArrayPopupDataType.Items.Add(newDataMng);
                        itemToSelect = newDataMng;

                        popUpEditors.dropDownListArrayPopupDataType.SelectedItem = itemToSelect;
                        popUpEditors.dropDownListArrayPopupDataType.Enabled = false;
                        #endregion
                        break;
                }

                #region Now selecting the maximum index
                // Shows the size as a zero-based maximum index, e.g. ArraySize 10 appears as 9.
                // This is written before Initialization is reset, so the value-changing handler
                // does not validate it.
                popUpEditors.spinEditorArrayPopupMaxIndex.Value = (gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys).ArraySize - 1;
                this.Initialization = false;
                #endregion
                #endregion
            }
        }

        /// <summary>
        /// Removes the attached panel when the popup closes, leaving the form empty so the next
        /// PopupOpening adds the panel again.
        /// </summary>
        private void popupEditorArrayType_PopupClosing(object sender, CancelEventArgs e)
        {
            if (((sender as RadPopupEditorElement).PopupContainerForm != null) && ((sender as RadPopupEditorElement).PopupContainerForm.Controls.Count > 0))
            {
                (sender as RadPopupEditorElement).PopupContainerForm.Controls.Clear();
            }
        }
        #endregion

        #region Signal conditioning...
        /// <summary>
        /// Chooses one of four signal conditioning containers from the symbol's ParamSetId,
        /// attaches it with InitSignalCondContainer and loads the entry's parameters into its
        /// controls under Initialization. Any exception is written to the log viewer and not passed
        /// on.
        /// </summary>
        private void popupEditorSignalCond_PopupOpening(object sender, CancelEventArgs e)
        {
            try
            {
                if ((sender as RadPopupEditorElement).PopupContainerForm != null)
                {
                    Initialization = true;
                    CSymbolGridItemPhys curSymbolEntry = gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys;
                    switch (curSymbolEntry.SignalCond.ParamSetId)
                    {
                        // Engineering-unit-only conditioning: only the EGU minimum and maximum are
                        // shown, converted to decimal for the spin editors.
                        case CSigCondEntry.EParamSetId.egu:
                            #region ID...
                            InitSignalCondContainer(sender, popUpEditors.popupContainerSignalCondId_EguOnly);
                            popUpEditors.spinEditorId_EguOnly_EguMin.Value = (decimal)curSymbolEntry.EGUMin;
                            popUpEditors.spinEditorId_EguOnly_EguMax.Value = (decimal)curSymbolEntry.EGUMax;
                            #endregion
                            break;
                        case CSigCondEntry.EParamSetId.eguAndRaw:
                            #region ID + R...
                            // Raw-and-EGU conditioning: the raw minimum and maximum come from
                            // HwoParam1 and HwoParam2, next to the EGU range.
                            InitSignalCondContainer(sender, popUpEditors.popupContainerSignalCondId_RawAndEgu);
                            popUpEditors.spinEditorId_RawAndEgu_EguMin.Value = (decimal)curSymbolEntry.EGUMin;
                            popUpEditors.spinEditorId_RawAndEgu_EguMax.Value = (decimal)curSymbolEntry.EGUMax;
                            popUpEditors.spinEditorId_RawAndEgu_RawMin.Value = (decimal)curSymbolEntry.HwoParam1;
                            popUpEditors.spinEditorId_RawAndEgu_RawMax.Value = (decimal)curSymbolEntry.HwoParam2;
                            #endregion
                            break;
                        case CSigCondEntry.EParamSetId.sm:
                            #region Selective mask...
                            // Selective mask: HwoParam1 is the shift and HwoParam2 a 16-bit mask.
                            // The mask is shown as four hex digits and four 4-bit binary groups,
                            // with field 4 the most significant. For example, 0x0F30 gives hex
                            // "0f30" (lower case) and binary "0000111100110000", so Hex4/Bin4 show
                            // 0/0000, Hex3/Bin3 f/1111, Hex2/Bin2 3/0011 and Hex1/Bin1 0/0000.
                            InitSignalCondContainer(sender, popUpEditors.popupContainerSignalCondSm);
                            string maskStr = Convert.ToString((UInt16)curSymbolEntry.HwoParam2, 16).PadLeft(4, '0');
                            string maskBin = Convert.ToString((UInt16)curSymbolEntry.HwoParam2, 2).PadLeft(16, '0');
                            popUpEditors.spinEditorShift.Value = (decimal)curSymbolEntry.HwoParam1;
                            popUpEditors.txtMaskHex4.Text = maskStr.Substring(0, 1);
                            popUpEditors.txtMaskBin4.Text = maskBin.Substring(0, 4);
                            popUpEditors.txtMaskHex3.Text = maskStr.Substring(1, 1);
                            popUpEditors.txtMaskBin3.Text = maskBin.Substring(4, 4);
                            popUpEditors.txtMaskHex2.Text = maskStr.Substring(2, 1);
                            popUpEditors.txtMaskBin2.Text = maskBin.Substring(8, 4);
                            popUpEditors.txtMaskHex1.Text = maskStr.Substring(3, 1);
                            popUpEditors.txtMaskBin1.Text = maskBin.Substring(12, 4);
                            #endregion
                            break;
                        case CSigCondEntry.EParamSetId.deadband:
                            #region Deadband...
                            // A HwoParam1 of exactly 128 checks the absolute deadband option, and
                            // any other value checks the relative one. HwoParam2 supplies the
                            // deadband value.
                            InitSignalCondContainer(sender, popUpEditors.popupContainerSignalCondDeadband);
                            if (curSymbolEntry.HwoParam1 == 128)
                            {
                                popUpEditors.radioButtonDeadbandAbs.CheckState = CheckState.Checked;
                            }
                            else
                            {
                                popUpEditors.radioButtonDeadbandRel.CheckState = CheckState.Checked;
                            }
                            popUpEditors.spinEditorDeadbandValue.Value = (decimal)curSymbolEntry.HwoParam2;
                            #endregion
                            break;
                    }
                    Initialization = false;
                }
            }
            catch (Exception ex)
            {
                #region Error message...
                // Exceptions while loading the popup are logged as generic errors and not shown in
                // a dialog.
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
                #endregion
            }
        }
        /// <summary>
        /// Sizes and colours the sender's popup form like the given container and adds the
        /// container's panel to popUpEditors.PopupEditor's popup form. It then uses reflection to
        /// store that panel in RadPopupContainerForm's non-public instance field "panel". If the
        /// type has no field of that name, GetField returns null and SetValue throws, and the
        /// calling opening handler's catch logs it.
        /// </summary>
        private void InitSignalCondContainer(object sender, Telerik.WinControls.UI.RadPopupContainer signalCondContainer)
        {
            var frm = (sender as RadPopupEditorElement).PopupContainerForm;
            frm.Width = signalCondContainer.Width;
            frm.Height = signalCondContainer.Size.Height;
            frm.BackColor = signalCondContainer.BackColor;

            popUpEditors.PopupEditor.PopupEditorElement.PopupForm.Controls.Add(signalCondContainer.PanelContainer);
            System.Reflection.FieldInfo panelField = typeof(RadPopupContainerForm).GetField("panel", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            panelField.SetValue(popUpEditors.PopupEditor.PopupEditorElement.PopupContainerForm, signalCondContainer.PanelContainer);
        }
        /// <summary>
        /// Reverses InitSignalCondContainer: it clears the shared popup form and sets the private
        /// "panel" field back to null. This lets the next opening attach a different signal
        /// conditioning container to the same form.
        /// </summary>
        private void popupEditorSignalCond_PopupClosing(object sender, CancelEventArgs e)
        {
            if (((sender as RadPopupEditorElement).PopupContainerForm != null) && ((sender as RadPopupEditorElement).PopupContainerForm.Controls.Count > 0))
            {
                popUpEditors.PopupEditor.PopupEditorElement.PopupForm.Controls.Clear();
                System.Reflection.FieldInfo panelField = typeof(RadPopupContainerForm).GetField("panel", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                panelField.SetValue(popUpEditors.PopupEditor.PopupEditorElement.PopupContainerForm, null);
            }
        }
        #endregion
        #region String control options...
        /// <summary>
        /// Prepares the string options popup with the same attach pattern as
        /// InitSignalCondContainer, written inline for popupContainerStringOptions. It loads the
        /// string length and fills the list with every entry of hwoList whose AllowedDataTypes
        /// contain the byte type. Each item's Tag holds the CHwoEntry itself, which
        /// dropDownListStringOptions_SelectedIndexChanging reads back. The item with the same
        /// HwoName as the symbol's HardwareOption is selected. If the symbol has no HardwareOption,
        /// nothing is selected.
        /// </summary>
        private void popupEditorStringOptions_PopupOpening(object sender, CancelEventArgs e)
        {
            try
            {
                if ((sender as RadPopupEditorElement).PopupContainerForm != null)
                {
                    Initialization = true;

                    #region Now nitialize the elements of the container...
                    CSymbolGridItemPhys curSymbolEntry = gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys;
                    RadPopupContainerForm popupContainerForm = (sender as RadPopupEditorElement).PopupContainerForm;
                    popupContainerForm.Width = popUpEditors.popupContainerStringOptions.Width;
                    popupContainerForm.Height = popUpEditors.popupContainerStringOptions.Size.Height;
                    popupContainerForm.BackColor = popUpEditors.popupContainerStringOptions.BackColor;
                    popUpEditors.PopupEditor.PopupEditorElement.PopupForm.Controls.Add(popUpEditors.popupContainerStringOptions.PanelContainer);
                    System.Reflection.FieldInfo panelField = typeof(RadPopupContainerForm).GetField("panel", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    panelField.SetValue(popUpEditors.PopupEditor.PopupEditorElement.PopupContainerForm, popUpEditors.popupContainerStringOptions.PanelContainer);

                    // Written while Initialization is true, so
                    // spinEditorStringOptionPopupStringLen_ValueChanging does not validate the
                    // initial length.
                    popUpEditors.spinEditorStringOptionPopupStringLen.Value = curSymbolEntry.StringLen;

                    popUpEditors.dropDownListStringOptions.Items.Clear();
                    RadListDataItem itemToSelect = null;
                    List<CHwoEntry> varStringOptions = hwoList.FindAll(X => X.AllowedDataTypes.Contains(CS7ADrv.EDataTypeNum_t.DATA_TYPE_BYTE_NUM));
                    foreach (CHwoEntry varStringOption in varStringOptions)
                    {
                        RadListDataItem hwoEntry = new RadListDataItem();
                        hwoEntry.Text = varStringOption.HwoName.ToString();
                        hwoEntry.Tag = varStringOption;
                        popUpEditors.dropDownListStringOptions.Items.Add(hwoEntry);
                        if (curSymbolEntry.HardwareOption != null)
                        {
                            if (curSymbolEntry.HardwareOption.HwoName == varStringOption.HwoName)
                            {
                                itemToSelect = hwoEntry;
                            }
                        }
                    }
                    popUpEditors.dropDownListStringOptions.SelectedItem = itemToSelect;
                    #endregion

                    Initialization = false;
                }
            }
            catch (Exception ex)
            {
                #region Error message...
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
                #endregion
            }
        }
        /// <summary>
        /// Clears the shared popup form and resets the private "panel" field to null, the same as
        /// the signal conditioning closing handler.
        /// </summary>
        private void popupEditorStringOptions_PopupClosing(object sender, CancelEventArgs e)
        {
            if (((sender as RadPopupEditorElement).PopupContainerForm != null) && ((sender as RadPopupEditorElement).PopupContainerForm.Controls.Count > 0))
            {
                popUpEditors.PopupEditor.PopupEditorElement.PopupForm.Controls.Clear();
                System.Reflection.FieldInfo panelField = typeof(RadPopupContainerForm).GetField("panel", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                panelField.SetValue(popUpEditors.PopupEditor.PopupEditorElement.PopupContainerForm, null);
            }
        }
        #endregion
        private void UserControlDrvSymbols_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Row cells get ctMenu; header and filter cells are left with whatever menu the grid
        /// supplies. Delete is disabled when the table holds exactly one entry and the current row
        /// is that entry marked DummyEntry, so the placeholder row cannot be deleted from the menu.
        /// </summary>
        private void gridViewSymbols_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            if (!(e.ContextMenuProvider is GridHeaderCellElement) && !(e.ContextMenuProvider is GridFilterCellElement))
            {
                if ((SymbolTable.Count == 1) && (((CSymbolGridItemPhys)gridViewSymbols.CurrentRow.DataBoundItem).DummyEntry))
                {
                    ctMenu.Items[SYMBOL_ROW_CONTEXT_ITEM_DELETE].Enabled = false;
                }
                else
                {
                    ctMenu.Items[SYMBOL_ROW_CONTEXT_ITEM_DELETE].Enabled = true;
                }
                e.ContextMenu = ctMenu.DropDown;
            }
            else
            {

            }
        }
        #endregion

        private void gridViewSymbols_Enter(object sender, EventArgs e)
        {
            // Each time the grid gains focus, a new set of list action delegates (append, insert
            // above/below, delete, duplicate) replaces the parent's active ribbon context. The
            // ribbon buttons then act on this symbol list.
            CCommonRibbonActionDelegates ribbonActionDelegates = new CCommonRibbonActionDelegates(Properties.Strings.RibbonBarActionsSymbols);
            ribbonActionDelegates.RibbonActionButtonAppend_Click = ListAction_Append;
            ribbonActionDelegates.RibbonActionButtonInsertAbove_Click = ListAction_InsertAbove;
            ribbonActionDelegates.RibbonActionButtonInsertBelow_Click = ListAction_InsertBelow;
            ribbonActionDelegates.RibbonActionButtonDelete_Click = ListAction_Delete;
            ribbonActionDelegates.RibbonActionButtonDuplicate_Click = ListAction_Duplicate;
            parent.ActiveRibbonContext = ribbonActionDelegates;
        }







        /// <summary>
        /// Validates a new string length with ValidateStringLen, skipping the check during popup
        /// initialization. On success, the item in the grid's active dropdown editor whose text
        /// equals the editor's current text is renamed to the entry's DataTypeString, and the
        /// editor's value is set to that string. suppressChangingEvent is true during these writes.
        /// </summary>
        private void spinEditorStringOptionPopupStringLen_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            string errorMessage = string.Empty;
            bool symbolCfgValid = false;

            if (this.Initialization == false)
            {
                CSymbolGridItemPhys curSymbolEntry = gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys;


                if (curSymbolEntry != null)
                {
                    UInt32 stringLen = Convert.ToUInt32(e.NewValue);
                    if (ValidateStringLen(curSymbolEntry, stringLen, out errorMessage))
                    {
                        #region Change the value of the corresponding HWO on the combobox list...
                        suppressChangingEvent = true;
                        RadDropDownListEditor cody = gridViewSymbols.ActiveEditor as RadDropDownListEditor;
                        RadDropDownListEditorElement csdy = cody.EditorElement as RadDropDownListEditorElement;
                        // The item is found by matching the editor's displayed text, so the old
                        // label must still be in the list for the rename to reach it.
                        csdy.Items.FirstOrDefault<RadListDataItem>(X => X.Text == csdy.Text).Text = curSymbolEntry.DataTypeString;
                        csdy.Value = curSymbolEntry.DataTypeString;
                        suppressChangingEvent = false;
                        #endregion
                        // Turns notifications back on and accepts the length. On failure the
                        // message is shown and the spin editor keeps its old value; either way the
                        // row is repainted.
                        curSymbolEntry.SuppressCallOfPropertyChanged = false;
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, errorMessage, Userinterface.Properties.Strings.PhyAddrValidationCaption_Error, MessageBoxButtons.OK, RadMessageIcon.Error);
                        e.Cancel = true;
                    }
                    gridViewSymbols.CurrentRow.InvalidateRow();
                }
            }
        }

        /// <summary>
        /// Validates a hardware option chosen in the string options list, using the CHwoEntry
        /// stored in the Tag of the item at the new position. Changes during Initialization and
        /// negative positions, such as -1 when the selection is cleared, are let through without a
        /// check. A failed ValidateHardwareOption cancels the change, so the previous option stays
        /// selected.
        /// </summary>
        private void dropDownListStringOptions_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            string errorMessage = string.Empty;
            if (this.Initialization == false)
            {
                if (e.Position >= 0)
                {
                    CSymbolGridItemPhys curSymbolEntry = gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys;


                    if (curSymbolEntry != null)
                    {
                        CHwoEntry newHwoEntry = (CHwoEntry)popUpEditors.dropDownListStringOptions.Items[e.Position].Tag;
                        if (ValidateHardwareOption(curSymbolEntry, newHwoEntry, out errorMessage))
                        {
                            e.Cancel = false;
                        }
                        else
                        {
                            RadMessageBox.Show(this, errorMessage, Userinterface.Properties.Strings.PhyAddrValidationCaption_Error, MessageBoxButtons.OK, RadMessageIcon.Error);
                            e.Cancel = true;
                        }
                        gridViewSymbols.CurrentRow.InvalidateRow();
                    }
                }
            }
        }

        /// <summary>
        /// The grid's width follows the control's width, and its maximum width is capped at that
        /// width. The control's height is then set to the grid's height. Setting Height can raise
        /// SizeChanged again. Exceptions are logged and not passed on.
        /// </summary>
        private void CUserControlDrvSymbols_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                gridViewSymbols.MaximumSize = new Size(this.Width, this.MaximumSize.Height);
                gridViewSymbols.Width = this.Width;
                this.Height = gridViewSymbols.Height;
            }
            catch (Exception ex)
            {
                #region Error message...
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
                #endregion
            }
        }

        private void gridViewSymbols_VisibleChanged(object sender, EventArgs e)
        {
            // Height is synced only when the grid becomes visible, keeping the control as tall as
            // the grid.
            if (gridViewSymbols.Visible)
            {
                this.Height = gridViewSymbols.Height;
            }
        }

        /// <summary>
        /// Checks edits to the SymbolName and PhysAddress cells before they commit. Setting
        /// e.Cancel rejects the value and keeps the cell in edit mode. Columns are matched by the
        /// property name taken from a lambda, so the checks follow the bound properties of
        /// CSymbolGridItemPhys.
        /// </summary>
        private void gridViewSymbols_CellValidating(object sender, CellValidatingEventArgs e)
        {
            bool symbolCfgValid = true;
            var symbolEntry = e.Row.DataBoundItem as CSymbolGridItemPhys;
            if (symbolEntry != null)
            {
                #region Symbol name...
                if (e.Column.FieldName == CExtensionMethods.GetPropertyName<string>(gridViewSymbols, () => symbolEntry.SymbolName))
                {
                    // A non-empty name on an entry whose Handle is 0 first creates the symbol in
                    // the background, between the handles of the rows above and below.
                    if ((!string.IsNullOrEmpty((string)e.Value)) && (symbolEntry.Handle == 0))
                    {
                        // A neighbour that does not exist at either end of the table counts as
                        // handle 0. For example, row 0 of a 3-row table uses previous 0 and next
                        // symbolTable[1].Handle.
                        var pHandle = (uint)((e.RowIndex > 0) ? symbolTable[e.RowIndex - 1].Handle : (UInt32)0);
                        var nHandle = (uint)((e.RowIndex < symbolTable.Count - 1) ? symbolTable[e.RowIndex + 1].Handle : (UInt32)0);
                        symbolCfgValid = CreateNewSymbolAtBackground(symbolEntry, (string)e.Value, pHandle, nHandle);
                    }

                    // If the background creation fails, ValidateSymbolName is skipped and e.Cancel
                    // is not set by this handler. An empty name, or an entry that already has a
                    // handle, goes straight to name validation.
                    if (symbolCfgValid == true)
                    {
                        e.Cancel = !ValidateSymbolName(symbolEntry, (string)e.Value);
                    }
                }
                #endregion
                #region Symbol physical address (valid, but it is not sent to the driver)...
                else if (e.Column.FieldName == CExtensionMethods.GetPropertyName<string>(gridViewSymbols, () => symbolEntry.PhysAddress))
                {
                    // The physical address is checked by ValidatePhysAddress, and an invalid
                    // address keeps the cell in edit mode.
                    e.Cancel = !ValidatePhysAddress(symbolEntry, (string)e.Value);
                }
                #endregion

            }
        }

        /// <summary>
        /// Runs after a cell value has committed. A changed PhysAddress or DataTypeNum refreshes
        /// the entry through UpdateSymbolEntryFromDrvSymbol with true as its second argument. A
        /// committed SymbolName needs nothing further here.
        /// </summary>
        private void gridViewSymbols_CellValidated(object sender, CellValidatedEventArgs e)
        {
            var symbolEntry = e.Row.DataBoundItem as CSymbolGridItemPhys;
            if (symbolEntry != null)
            {
                #region Symbol name, Phys address and datatypenum...
                if (e.Column.FieldName == CExtensionMethods.GetPropertyName<string>(gridViewSymbols, () => symbolEntry.SymbolName))
                {
                }
                else if (e.Column.FieldName == CExtensionMethods.GetPropertyName<string>(gridViewSymbols, () => symbolEntry.PhysAddress))
                {
                    UpdateSymbolEntryFromDrvSymbol(symbolEntry, true);
                }
                else if (e.Column.FieldName == CExtensionMethods.GetPropertyName(gridViewSymbols, () => symbolEntry.DataTypeNum))
                {
                    UpdateSymbolEntryFromDrvSymbol(symbolEntry, true);
                }
                #endregion
            }
        }
        #endregion
    }
}
