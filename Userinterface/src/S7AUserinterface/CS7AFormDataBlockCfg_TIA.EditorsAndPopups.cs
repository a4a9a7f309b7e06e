/*
 * Drives cell editing in the symbol grid of this data block configuration form. When a cell enters
 * edit mode, the begin-edit handler looks at the column. It fills drop-down editors with block
 * types, signal conditions or hardware options that fit the row's data type, and for some columns
 * it attaches one shared popup editor element as a child of the current cell. The end-edit handler
 * detaches that popup and unhooks the handlers again. The same popup can host a watch-format,
 * string-length or signal-condition container: on opening, the container's panel is placed into
 * the popup form through reflection, and on closing it is taken out, with the string length
 * written back to the row. The last part shows block generation errors, either in a docked list
 * window or in a dialog.
 */
using Newtonsoft.Json;
using S7AClassLibrary;
using System;
using System.Linq;
using ICSClass = ICSClassLibrary;
using S7AClass = S7AClassLibrary;
using ICSDrvClass = BriraVan;
using System.Diagnostics;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using ICSUserinterface;
using EvraBex;
using S7AUserinterface.Properties;
using Telerik.WinControls.UI.Docking;
using System.Reflection;
using Telerik.Windows.Data;
using ICSErrorLogger;
using ICSOPCUAClassLibrary;
using JalveRia;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI.Data;
using BriraVan;
using S7AClassLibrary.CDataItem;
using OpcDaAutomation;
using System.Collections.Generic;
using System.ComponentModel;
using static BriraVan.CICSDrv;
using Telerik.WinControls.UI.Localization;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.RenderingHelpers;

namespace S7AUserinterface
{
    /// <summary>
    /// Summary description for CS7AFormDataBlockCfg.
    /// </summary>
    public partial class CS7AFormDataBlockCfg_TIA : CICSFormDataBlockCfg_Polled
    {
        #region Operation

        #region Datagrid

        /// <summary>
        /// Picks the editor setup by comparing the current column name with property names taken
        /// from CSymbolGridItemTia.dummy through GetPropertyName, so column names are expected to
        /// equal the item property names. The current row's bound item is read before the try, and
        /// any failure inside the try is written to the log viewer instead of being thrown to the
        /// grid.
        /// </summary>
        void gridView_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            RadDropDownListEditor radDropDownEditor;
            CSymbolGridItemTia selectedSymbolGriditem = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;
            try
            {
                // Only leaf items may edit the current value; for a non-leaf row the else branch
                // sets e.Cancel, so the grid never opens an editor for it.
                if (gridView.CurrentColumn.Name == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.CurrentValue))
                {
                    if (selectedSymbolGriditem.IsLeaf)
                    {
                        // EDataTypeNum_t.sizeU8_c, sizeU16_c, sizeU32_c or sizeU64_c
                        Boolean wFormat = false;
                        // Only the unsigned sizes switch on the watch-format popup. For example,
                        // sizeU16_c sets wFormat to true, while any value not listed leaves it
                        // false and the plain text box stays visible.
                        switch (selectedSymbolGriditem.DisplayOptionDataType)
                        {
                            case EDataTypeNum_t.sizeU8_c:
                            case EDataTypeNum_t.sizeU16_c:
                            case EDataTypeNum_t.sizeU32_c:
                            case EDataTypeNum_t.sizeU64_c:
                                wFormat = true;
                                break;
                        }
                        if (wFormat)
                        {
                            // Attaches the popup to the cell before the list is filled, then hides
                            // the text box editor so the user works through the popup rather than
                            // by typing a value.
                            AddOrRemoveWatchFormatPopup(selectedSymbolGriditem);

                            LoadDropDownListWithDisplayOptions(popUpEditors.dropDownListWatchFormat.DropDownListElement, selectedSymbolGriditem, selectedSymbolGriditem.DisplayOptionDataType);

                            RadTextBoxEditor textBoxEditor = gridView.ActiveEditor as RadTextBoxEditor;
                            textBoxEditor.EditorElement.Visibility = ElementVisibility.Hidden;
                        }
                        else
                        {
                            // The as-cast yields null when the active editor is not a text box
                            // editor, so visibility is only set when there is one.
                            RadTextBoxEditor textBoxEditor = gridView.ActiveEditor as RadTextBoxEditor;
                            if (textBoxEditor != null)
                                textBoxEditor.EditorElement.Visibility = ElementVisibility.Visible;
                        }
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }

                else if (gridView.CurrentColumn.Name == this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixTagName))
                {
                    RadTextBoxEditor textBoxEditor = gridView.ActiveEditor as RadTextBoxEditor;
                    textBoxEditor.EditorElement.Visibility = ElementVisibility.Visible;
                }

                else if (gridView.CurrentColumn.Name == this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixBlockType))
                {
                    // The block type list is rebuilt on every edit, because the allowed types
                    // depend on the row's DataType. Each allowed type is shown by its EBlockType
                    // enum name.
                    radDropDownEditor = gridView.ActiveEditor as RadDropDownListEditor;
                    RadDropDownListEditorElement dropDownListEditorElement = radDropDownEditor.EditorElement as RadDropDownListEditorElement;

                    dropDownListEditorElement.Items.Clear();
                    dropDownListEditorElement.Items.AddRange(CBlockTypeCollection.GetBlockTypes(selectedSymbolGriditem.DataType).Select(x => Enum.GetName(typeof(EBlockType), x.Type)));

                    // String rows also get the popup for the string length. The opening and
                    // closing handlers are subscribed here and unsubscribed again in
                    // gridView_CellEndEdit.
                    if (selectedSymbolGriditem.DataType == "S7_String")
                    {
                        popUpEditors.PopupEditor.PopupEditorElement.PopupOpening += new System.ComponentModel.CancelEventHandler(popupEditorStringLength_PopupOpening);
                        popUpEditors.PopupEditor.PopupEditorElement.PopupClosing += new RadPopupClosingEventHandler(popupEditorStringLength_PopupClosing);

                        gridView.CurrentCell.Children.Add(popUpEditors.PopupEditor.PopupEditorElement);
                    }
                }

                else if (gridView.CurrentColumn.Name == this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixDescription))
                {
                    RadTextBoxEditor textBoxEditor = gridView.ActiveEditor as RadTextBoxEditor;
                    textBoxEditor.EditorElement.Visibility = ElementVisibility.Visible;
                }

                else if (gridView.CurrentColumn.Name == this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixSignalCond))
                {
                    radDropDownEditor = gridView.ActiveEditor as RadDropDownListEditor;
                    RadDropDownListEditorElement dropDownListEditorElement = radDropDownEditor.EditorElement as RadDropDownListEditorElement;
                    // Turning sorting off keeps the entries in the order they come from the signal
                    // condition list.
                    dropDownListEditorElement.SortStyle = Telerik.WinControls.Enumerations.SortStyle.None;

                    // The popup is attached only when the row already has a signal condition with
                    // a non-zero ParamSetId.
                    if (selectedSymbolGriditem.SignalCond != null && selectedSymbolGriditem.SignalCond.ParamSetId != 0)
                    {
                        AddOrRemoveSignalCondPopup(selectedSymbolGriditem);
                    }

                    // Parses the DataType string as an ETIA_DataType name and casts the result to
                    // EDataTypeNum_t, so the two enums must share numeric values. A string that is
                    // not a member name makes Enum.Parse throw, and the catch below logs it.
                    EDataTypeNum_t blockDataType = (EDataTypeNum_t)Enum.Parse(typeof(ETIA_DataType), selectedSymbolGriditem.DataType);
                    LoadDropDownListWithSignalConditions(dropDownListEditorElement, selectedSymbolGriditem, blockDataType);
                }
                else if (gridView.CurrentColumn.Name == this.gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixHardwareOption))
                {
                    radDropDownEditor = gridView.ActiveEditor as RadDropDownListEditor;
                    RadDropDownListEditorElement dropDownListEditorElement = radDropDownEditor.EditorElement as RadDropDownListEditorElement;

                    dropDownListEditorElement.SortStyle = Telerik.WinControls.Enumerations.SortStyle.None;

                    // The hardware option data type is converted through int into EDataTypeNum_t,
                    // so it maps by numeric value.
                    EDataTypeNum_t hardwareOptionDataType = (EDataTypeNum_t)(int)selectedSymbolGriditem.IFixBlockDataFromS7A.HwOptionDataType;
                    LoadDropDownListWithHardwareOptions(dropDownListEditorElement, selectedSymbolGriditem, hardwareOptionDataType);
                }
            }
            catch (Exception ex)
            {
                // Write logfile entry
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }

        /// <summary>
        /// Undoes what gridView_CellBeginEdit set up for the column being left, so the shared popup
        /// and its handlers do not stay on a cell that is no longer being edited.
        /// </summary>
        void gridView_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            CSymbolGridItemTia selectedSymbolGriditem = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;
            try
            {
                if (gridView.CurrentColumn.Name == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.CurrentValue))
                {
                    // Called without an item, which takes the remove branch and detaches the
                    // watch-format popup and its handlers.
                    AddOrRemoveWatchFormatPopup();
                }

                else if (gridView.CurrentColumn.Name == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixBlockType))
                {
                    // The popup is taken to be the first child of the cell, so when any child is
                    // present the element at index 0 is removed.
                    if (gridView.CurrentCell.Children.Count > 0)
                    {
                        // Removing a freshly created delegate works because delegates compare
                        // equal when they have the same target and method.
                        popUpEditors.PopupEditor.PopupEditorElement.PopupOpening -= new System.ComponentModel.CancelEventHandler(this.popupEditorStringLength_PopupOpening);
                        popUpEditors.PopupEditor.PopupEditorElement.PopupClosing -= new RadPopupClosingEventHandler(this.popupEditorStringLength_PopupClosing);
                        gridView.CurrentCell.Children.RemoveAt(0);
                    }

                    // Detaches the block type SelectedIndexChanging handler from the editor
                    // element, so it is not called for selections made after this edit ends.
                    if (e.ActiveEditor is RadDropDownListEditor)
                    {
                        RadDropDownListEditor radDropDownEditor = e.ActiveEditor as RadDropDownListEditor;
                        (radDropDownEditor.EditorElement as RadDropDownListEditorElement).SelectedIndexChanging -= new PositionChangingEventHandler(this.gridView_BlockTypeDropdownList_SelectedIndexChanging);
                    }
                }

                else if (gridView.CurrentColumn.Name == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixSignalCond))
                {
                    // Removes the signal-condition popup first, then unhooks the
                    // SelectedIndexChanged handler from the drop-down editor.
                    AddOrRemoveSignalCondPopup();
                    if (e.ActiveEditor is RadDropDownListEditor)
                    {
                        RadDropDownListEditor radDropDownListEditor = e.ActiveEditor as RadDropDownListEditor;
                        (radDropDownListEditor.EditorElement as RadDropDownListEditorElement).SelectedIndexChanged -= new Telerik.WinControls.UI.Data.PositionChangedEventHandler(gridViewSymbols_SigCondDropDownList_SelectedIndexChanged);
                    }
                }
            }
            catch (Exception ex)
            {
                // Write logfile entry
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }

        /// <summary>
        /// With a leaf item it adds the watch-format popup to the current cell; with null or a
        /// non-leaf item it removes it. The Contains check stops a second insertion and a double
        /// handler subscription when the cell already holds the popup.
        /// </summary>
        void AddOrRemoveWatchFormatPopup(CSymbolGridItemTia symbolGridItem = null)
        {
            var popup = popUpEditors.PopupEditor.PopupEditorElement;

            if (symbolGridItem != null && symbolGridItem.IsLeaf)
            {
                if (!gridView.CurrentCell.Children.Contains(popup))
                {
                    popUpEditors.PopupEditor.PopupEditorElement.PopupOpening += new System.ComponentModel.CancelEventHandler(popupEditorWatchFormat_PopupOpening);
                    popUpEditors.PopupEditor.PopupEditorElement.PopupClosing += new RadPopupClosingEventHandler(popupEditorWatchFormat_PopupClosing);
                    popup.Text = symbolGridItem.CurrentValue;
                    // Inserted at index 0 because the removal paths delete the child at index 0.
                    gridView.CurrentCell.Children.Insert(0, popup);
                    Trace.WriteLine("Watch Format Popup added");
                }
            }
            else
            {
                // Handlers are unhooked even when the popup is not in the cell; the child is
                // removed only when Contains finds it.
                popUpEditors.PopupEditor.PopupEditorElement.PopupOpening -= new System.ComponentModel.CancelEventHandler(popupEditorWatchFormat_PopupOpening);
                popUpEditors.PopupEditor.PopupEditorElement.PopupClosing -= new RadPopupClosingEventHandler(popupEditorWatchFormat_PopupClosing);
                if (gridView.CurrentCell.Children.Contains(popup))
                {
                    gridView.CurrentCell.Children.RemoveAt(0);
                    Trace.WriteLine("Watch Format Popup removed");
                }
            }
        }

        /// <summary>
        /// Same add/remove pattern for the signal-condition popup. Here the popup text comes from
        /// the current row's IFixSignalCond, and the element is appended to the cell's children.
        /// Removal again takes index 0 whenever the cell has any child.
        /// </summary>
        void AddOrRemoveSignalCondPopup(CSymbolGridItemTia symbolGridItem = null)
        {
            if (symbolGridItem != null && symbolGridItem.IsLeaf)
            {
                // Add only Popup Editor if current is IsLeaf
                popUpEditors.PopupEditor.PopupEditorElement.PopupOpening += new System.ComponentModel.CancelEventHandler(popupEditorSignalCond_PopupOpening);
                popUpEditors.PopupEditor.PopupEditorElement.PopupClosing += new RadPopupClosingEventHandler(popupEditorSignalCond_PopupClosing);
                popUpEditors.PopupEditor.PopupEditorElement.Text = (gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia).IFixSignalCond;
                gridView.CurrentCell.Children.Add(popUpEditors.PopupEditor.PopupEditorElement);
            }
            else
            {
                // Remove popup if any
                if (gridView.CurrentCell.Children.Count > 0)
                {
                    popUpEditors.PopupEditor.PopupEditorElement.PopupOpening -= new System.ComponentModel.CancelEventHandler(popupEditorSignalCond_PopupOpening);
                    popUpEditors.PopupEditor.PopupEditorElement.PopupClosing -= new RadPopupClosingEventHandler(popupEditorSignalCond_PopupClosing);
                    gridView.CurrentCell.Children.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// Fills the given editor with the entries of signalCondList whose AllowedDataTypes include
        /// the requested type. Each list item keeps its CSigCondEntry in Tag, so selection handlers
        /// can get the entry back.
        /// </summary>
        void LoadDropDownListWithSignalConditions(RadDropDownListEditorElement dropDownEditorElement, CSymbolGridItemTia selectedSymbolGridItem, EDataTypeNum_t currentDataType)
        {
            dropDownEditorElement.Items.Clear();

            RadListDataItem currentSigCondRadListDataItem = null;

            // First build the dropdown list with only sig. cond. that are meant for the data type of the current symbol
            foreach (CSigCondEntry sigCondEntryObject in signalCondList.Where(X => X.AllowedDataTypes.Contains(currentDataType)))
            {
                RadListDataItem radListDataItem = new RadListDataItem();
                radListDataItem.Text = sigCondEntryObject.SigCondName;
                radListDataItem.Tag = sigCondEntryObject;
                dropDownEditorElement.Items.Add(radListDataItem);

                // Now check if the current symbol has a sig cond. already assigned and which one
                if (selectedSymbolGridItem.SignalCond != null)
                {
                    // The stored name is upper-cased before the compare while the list text is
                    // not, so a match needs the entry name to be upper case already. With no match
                    // the selection stays null and nothing is highlighted.
                    if (selectedSymbolGridItem.SignalCond.SigCondName.ToUpper() == radListDataItem.Text)
                        currentSigCondRadListDataItem = radListDataItem;
                }
            }

            // Highlight the selected item
            dropDownEditorElement.SelectedItem = currentSigCondRadListDataItem;

            // Sizes the drop-down to fit all entries at 18 pixels each plus 2. For example, 5
            // entries give 2 + 5 * 18 = 92 pixels.
            dropDownEditorElement.DropDownHeight = 2 + (dropDownEditorElement.Items.Count * 18);
        }

        /// <summary>
        /// Fills the watch-format list from hwoList, filtered on the display option data type. Each
        /// item carries its CHwoEntry in Tag, which the SelectedIndexChanging handler casts back.
        /// The row's DisplayOption is matched by exact, case-sensitive HwoName.
        /// </summary>
        void LoadDropDownListWithDisplayOptions(RadDropDownListElement dropDownListElement, CSymbolGridItemTia selectedSymbolGridItem, EDataTypeNum_t hardwareOptionDataType)
        {
            // Clear combo box contents first
            dropDownListElement.Items.Clear();

            RadListDataItem currentHardwareOptionGridDataItem = null;

            // First build the dropdown list with only HW Options that are meant for the data type of the current symbol
            foreach (CHwoEntry hwoEntryObject in hwoList.Where(X => X.AllowedDataTypes.Contains(hardwareOptionDataType)))
            {
                RadListDataItem radListDataItem = new RadListDataItem
                {
                    Text = hwoEntryObject.HwoName,
                    Tag = hwoEntryObject
                };
                dropDownListElement.Items.Add(radListDataItem);

                // Now check if the current symbol has a HW Option already assigned and which one
                if (selectedSymbolGridItem.DisplayOption != null)
                {
                    if (selectedSymbolGridItem.DisplayOption.HwoName == radListDataItem.Text)
                        currentHardwareOptionGridDataItem = radListDataItem;
                }
            }

            // Highlight the selected item
            dropDownListElement.SelectedItem = currentHardwareOptionGridDataItem;
        }

        /// <summary>
        /// Same filtering of hwoList as for display options, but the preselection compares the
        /// row's IFixHardwareOption text with each entry name, and only when HardwareOption is not
        /// null.
        /// </summary>
        void LoadDropDownListWithHardwareOptions(RadDropDownListElement dropDownListElement, CSymbolGridItemTia selectedSymbolGriditem, EDataTypeNum_t hardwareOptionDataType)
        {
            dropDownListElement.Items.Clear();

            RadListDataItem currentHardwareOptionGridDataItem = null;

            foreach (CHwoEntry hwoEntryObject in hwoList.Where(X => X.AllowedDataTypes.Contains(hardwareOptionDataType)))
            {
                RadListDataItem radListDataItem = new RadListDataItem
                {
                    Text = hwoEntryObject.HwoName,
                    Tag = hwoEntryObject
                };
                dropDownListElement.Items.Add(radListDataItem);

                // Now check if the current symbol has a HW Option already assigned and which one
                if (selectedSymbolGriditem.HardwareOption != null)
                {
                    if (selectedSymbolGriditem.IFixHardwareOption == radListDataItem.Text)
                        currentHardwareOptionGridDataItem = radListDataItem;
                }
            }

            // Highlight the selected item
            dropDownListElement.SelectedItem = currentHardwareOptionGridDataItem;
        }
        #endregion
        #endregion
        #region Popup

        /// <summary>
        /// Runs only when the popup already has a container form. It sizes and colors that form
        /// like the watch-format container and adds the container's panel to the popup form.
        /// </summary>
        void popupEditorWatchFormat_PopupOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if ((sender as RadPopupEditorElement).PopupContainerForm != null)
                {
                    // Set to true to avoid cascading effects
                    initialization = true;

                    CSymbolGridItemTia selectedSymbolGridItem = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

                    RadPopupContainerForm containerForm = (sender as RadPopupEditorElement).PopupContainerForm;
                    containerForm.Width = popUpEditors.popupContainerWatchFormat.Width;
                    containerForm.Height = popUpEditors.popupContainerWatchFormat.Size.Height;

                    containerForm.BackColor = popUpEditors.popupContainerWatchFormat.BackColor;

                    popUpEditors.PopupEditor.PopupEditorElement.PopupForm.Controls.Add(popUpEditors.popupContainerWatchFormat.PanelContainer);
                    // Writes the non-public "panel" field of RadPopupContainerForm by reflection,
                    // so the container form treats the watch-format panel as its content. If that
                    // field cannot be found, GetField returns null, SetValue throws, and the catch
                    // logs the error.
                    FieldInfo f = typeof(RadPopupContainerForm).GetField("panel", BindingFlags.Instance | BindingFlags.NonPublic);
                    f.SetValue(popUpEditors.PopupEditor.PopupEditorElement.PopupContainerForm, popUpEditors.popupContainerWatchFormat.PanelContainer);

                    selectedSymbolGridItem = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;
                    EDataTypeNum_t currentDataType = selectedSymbolGridItem.DisplayOptionDataType;

                    // The list is reloaded on every opening, so it shows the options for the row
                    // that is current now.
                    LoadDropDownListWithDisplayOptions(popUpEditors.dropDownListWatchFormat.DropDownListElement, selectedSymbolGridItem, currentDataType);

                    initialization = false;
                }
            }
            catch (Exception ex)
            {
                // Write logfile entry
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }

        /// <summary>
        /// Clears the popup form's controls and sets the reflected panel field back to null, so the
        /// shared popup can host a different container the next time it opens. This runs only when
        /// the container form exists and has controls.
        /// </summary>
        void popupEditorWatchFormat_PopupClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                RadPopupEditorElement popupEditor = sender as RadPopupEditorElement;
                if (popupEditor.PopupContainerForm != null && popupEditor.PopupContainerForm.Controls.Count > 0)
                {
                    CSymbolGridItemTia symbolGridItem = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

                    popUpEditors.PopupEditor.PopupEditorElement.PopupForm.Controls.Clear();
                    FieldInfo f = typeof(RadPopupContainerForm).GetField("panel", BindingFlags.Instance | BindingFlags.NonPublic);
                    f.SetValue(popUpEditors.PopupEditor.PopupEditorElement.PopupContainerForm, null);
                }
            }
            catch (Exception ex)
            {
                // Write logfile entry
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }

        /// <summary>
        /// Checks a new watch-format choice before the list accepts it. It is skipped while
        /// Initialization is set or when the position is negative, which is the no-selection
        /// position.
        /// </summary>
        private void dropDownListWatchFormatPopup_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
        {
            string message = string.Empty;

            if (!Initialization && e.Position >= 0)
            {
                CSymbolGridItemTia symbolGridItem = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;
                if (symbolGridItem != null)
                {
                    // The Tag holds the CHwoEntry stored when LoadDropDownListWithDisplayOptions
                    // built the list.
                    CHwoEntry hardwareOption = (CHwoEntry)popUpEditors.dropDownListWatchFormat.Items[e.Position].Tag;

                    if (ValidateDisplayOption(symbolGridItem, hardwareOption, ref message))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        // On a failed check the validation message is shown and e.Cancel keeps the
                        // old selection.
                        RadMessageBox.Show(this, message, Strings.PhyAddrValidationCaption_Error, MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        e.Cancel = true;
                    }

                    // The row is invalidated whether the choice was accepted or rejected, so it is
                    // repainted with its current state.
                    gridView.CurrentRow.InvalidateRow();
                }
            }
        }

        /// <summary>
        /// Uses the same hosting steps as the watch-format opening, but with the string-length
        /// container. The spin editor is loaded with the row's current StringLength.
        /// </summary>
        void popupEditorStringLength_PopupOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if ((sender as RadPopupEditorElement).PopupContainerForm != null)
                {
                    // Set to true to avoid cascading effects
                    initialization = true;

                    CSymbolGridItemTia symbolGridItem = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

                    RadPopupContainerForm containerForm = (sender as RadPopupEditorElement).PopupContainerForm;
                    containerForm.Width = popUpEditors.popupContainerStringLength.Width;
                    containerForm.Height = popUpEditors.popupContainerStringLength.Size.Height;

                    containerForm.BackColor = popUpEditors.popupContainerStringLength.BackColor;

                    popUpEditors.PopupEditor.PopupEditorElement.PopupForm.Controls.Add(popUpEditors.popupContainerStringLength.PanelContainer);
                    FieldInfo f = typeof(RadPopupContainerForm).GetField("panel", BindingFlags.Instance | BindingFlags.NonPublic);
                    f.SetValue(popUpEditors.PopupEditor.PopupEditorElement.PopupContainerForm, popUpEditors.popupContainerStringLength.PanelContainer);

                    popUpEditors.spinEditorStringLength.Value = symbolGridItem.StringLength;

                    initialization = false;
                }
            }
            catch (Exception ex)
            {
                // Write logfile entry
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }

        /// <summary>
        /// Copies the spin editor value into the row before the panel is detached from the popup.
        /// </summary>
        void popupEditorStringLength_PopupClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                RadPopupEditorElement popupEditor = sender as RadPopupEditorElement;
                if (popupEditor.PopupContainerForm != null && popupEditor.PopupContainerForm.Controls.Count > 0)
                {
                    // Set the spinEditor value in the respective variable before closing the popup editor
                    CSymbolGridItemTia symbolGridItem = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

                    // The spin value is cast to int, which drops any fraction, so 12.7 becomes 12.
                    int stringLength = (int)popUpEditors.spinEditorStringLength.Value;
                    // Writes the length and calls SetStatus_AllowToGenerate only when the length
                    // really changed, so opening and closing the popup without an edit leaves the
                    // row's status alone.
                    if (symbolGridItem != null && symbolGridItem.StringLength != stringLength)
                    {
                        symbolGridItem.StringLength = stringLength;
                        SetStatus_AllowToGenerate(symbolGridItem);
                    }

                    popUpEditors.PopupEditor.PopupEditorElement.PopupForm.Controls.Clear();
                    FieldInfo f = typeof(RadPopupContainerForm).GetField("panel", BindingFlags.Instance | BindingFlags.NonPublic);
                    f.SetValue(popUpEditors.PopupEditor.PopupEditorElement.PopupContainerForm, null);
                }
            }
            catch (Exception ex)
            {
                // Write logfile entry
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }
        #endregion

        /// <summary>
        /// When there is no stored gRPC client error, or its status is OK, it toggles the list of
        /// block generation errors. Otherwise it shows the stored error and message in a modal
        /// dialog centered on this form.
        /// </summary>
        void btnShowBlockErrors_Click(object sender, EventArgs e)
        {
            // show per default the list of IFIX blk gen errors
            if (lastEdaGrpcClientError == null || lastEdaGrpcClientError.Status == EBaseStatusCode.OK)
            {
                ShowIFIXBlockGenErrors();
            }
            else
            {
                CFormBlockGeneralErrorDlg errDlg = new CFormBlockGeneralErrorDlg(lastEdaGrpcClientError_Message, lastEdaGrpcClientError);
                errDlg.StartPosition = FormStartPosition.CenterParent;
                errDlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Works as a toggle. If the error list form is missing or hidden, it builds a new list;
        /// otherwise it closes the document window and calls CheckBlockErrors.
        /// </summary>
        void ShowIFIXBlockGenErrors()
        {
            try
            {
                if (blockErrorListForm == null || !blockErrorListForm.Visible)
                {
                    // show error list
                    // filter symbol grid items with an error status
                    List<CSymbolGridItemTia> blkGenErrors = collectionOfSymbolGridItems.Where(x => x.BlockStatus == CSymbolGridItemTia.EBlockStatus.Error).ToList();

                    if (blkGenErrors.Count > 0)
                    {
                        blockErrorListForm = new CFormBlockErrorList(blkGenErrors, this.gridView);
                        blockErrorListForm.FormBorderStyle = FormBorderStyle.None;
                        blockErrorListForm.Dock = DockStyle.Fill;
                        // The form is made non-top-level and borderless so it can be put inside
                        // the document window as a child control that fills it. WinForms refuses
                        // to add a top-level form as a child.
                        blockErrorListForm.TopLevel = false;
                        blockErrorListForm.Visible = true;

                        blockErrorListDocumentWindow = new DocumentWindow();
                        blockErrorListDocumentWindow.Name = blockErrorListForm.Text;
                        blockErrorListDocumentWindow.Text = blockErrorListForm.Text;

                        // The window is added to the parent's dock at the top position before the
                        // form is placed in it and shown.
                        parent.dock.AddDocument(blockErrorListDocumentWindow, DockPosition.Top);
                        blockErrorListDocumentWindow.Controls.Add(blockErrorListForm);
                        blockErrorListDocumentWindow.Show();
                        blockErrorListDocumentWindow.BringToFront();
                    }
                }
                else
                {
                    this.blockErrorListDocumentWindow.Close();
                    CheckBlockErrors();
                }
            }
            catch (Exception ex)
            {
                // Write logfile entry
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }

        void ShowAliasGenErrors()
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Write logfile entry
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }
    }
}
