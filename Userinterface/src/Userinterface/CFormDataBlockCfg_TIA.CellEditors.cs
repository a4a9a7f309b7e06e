/*
 * Edits and error views for the TIA data-block symbol grid, driven by grid, popup and button
 * events. Scan-time and signal-condition cells share one popup editor, popUpEditors.PopupEditor.
 * On opening, a prepared panel is put into its popup form and the form's non-public "panel" field
 * is set by reflection; on closing, the form is emptied and the field is set back to null.
 * CellEditorInitialized attaches dropdown handlers and CellEndEdit detaches them again, so each
 * editing session has one subscription. Those handlers and the popups write into the
 * CSymbolGridItemTia bound to gridView.CurrentRow and then call SetStatus_AllowToGenerate. Other
 * handlers toggle a docked list of rows whose block is in error and expand or restore the grid's
 * split panel.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Reflection;
using System.Globalization;
using System.Diagnostics;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Telerik.WinControls.UI.Localization;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.Data;
using Telerik.WinControls.Export;
using Telerik.WinControls.Primitives;
using JalveRia;
using ICSErrorLogger;
using S7AClassLibrary;
using EvraBex;

namespace Userinterface
{
    public partial class CFormDataBlockCfg_TIA:
        CFormDataBlockCfg_Common
    {
        #region popupEditorScanTime_PopupOpening

        /// <summary>
        /// Fills the scan-time popup from the current row's ScanTime before it is shown. The text's
        /// shape selects the unit radio button and the spin editor's range and step, and the value
        /// is then loaded into the spin editor. Any exception is logged and not rethrown.
        /// </summary>
        void popupEditorScanTime_PopupOpening(
            object sender,
            CancelEventArgs e)
        {
            try
            {
                // Only sets up the popup when the sender has a container form to size and fill.
                if ((sender as RadPopupEditorElement).PopupContainerForm != null)
                {
                    // initialization is true only while this method loads the editors, so other
                    // code can tell these values apart from user input.
                    initialization = true;

                    CSymbolGridItemTia curSymbolGridItem = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

                    RadPopupContainerForm containerForm = (sender as RadPopupEditorElement).PopupContainerForm;

                    // The popup form takes the size and colour of the prepared scan-time
                    // container.
                    containerForm.Width = popUpEditors.popupContainerScanTime.Width;
                    containerForm.Height = popUpEditors.popupContainerScanTime.Size.Height;
                    containerForm.BackColor = popUpEditors.popupContainerScanTime.BackColor;

                    // The prepared panel is moved into the shared popup form; PopupClosing clears
                    // it out again.
                    popUpEditors.PopupEditor.PopupEditorElement.PopupForm.Controls.Add(popUpEditors.popupContainerScanTime.PanelContainer);

                    // RadPopupContainerForm keeps its panel in a non-public field named "panel",
                    // which is reached by reflection and pointed at the moved panel. If GetField
                    // finds no such field, SetValue throws and the catch below logs the error.
                    FieldInfo field = typeof(RadPopupContainerForm).GetField("panel", BindingFlags.Instance | BindingFlags.NonPublic);
                    field.SetValue(popUpEditors.PopupEditor.PopupEditorElement.PopupContainerForm, popUpEditors.popupContainerScanTime.PanelContainer);

                    string scanTime_backUp = curSymbolGridItem.ScanTime;

                    // An empty or null scan time starts the editor at 1 second, in whole seconds
                    // from 1 to 59.
                    if (String.IsNullOrEmpty(curSymbolGridItem.ScanTime))
                    {
                        popUpEditors.spinEditorScanTime.Minimum = 1;
                        popUpEditors.spinEditorScanTime.Maximum = 59;
                        popUpEditors.spinEditorScanTime.Increment = 1;
                        popUpEditors.spinEditorScanTime.DecimalPlaces = 0;
                        popUpEditors.radioButtonSTSeconds.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
                        popUpEditors.spinEditorScanTime.Value = 1;
                    }
                    else if (System.Text.RegularExpressions.Regex.IsMatch(curSymbolGridItem.ScanTime.ToString(), "^\\d[,.]\\d\\d?$", System.Text.RegularExpressions.RegexOptions.Multiline))
                    {
                        // Matches one digit, a comma or point, and one or two digits, e.g. "0,25"
                        // or "0.5", as a fraction of a second in steps of 0.01 between 0.05 and
                        // 0.99.
                        popUpEditors.spinEditorScanTime.Minimum = 0.05M;
                        popUpEditors.spinEditorScanTime.Maximum = 0.99M;
                        popUpEditors.spinEditorScanTime.Increment = 0.01M;
                        popUpEditors.spinEditorScanTime.DecimalPlaces = 2;
                        popUpEditors.radioButtonSTSecondsFraction.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;

                        // Parsed with the installed UI culture, the same culture PopupClosing uses
                        // to format fractions with N2.
                        popUpEditors.spinEditorScanTime.Value = Convert.ToDecimal(curSymbolGridItem.ScanTime, CultureInfo.InstalledUICulture);
                    }
                    else if (System.Text.RegularExpressions.Regex.IsMatch(curSymbolGridItem.ScanTime, "^\\d\\d?$", System.Text.RegularExpressions.RegexOptions.Multiline))
                    {
                        // One or two plain digits, e.g. "5" or "45", are whole seconds from 1 to
                        // 59.
                        popUpEditors.spinEditorScanTime.Minimum = 1;
                        popUpEditors.spinEditorScanTime.Maximum = 59;
                        popUpEditors.spinEditorScanTime.Increment = 1;
                        popUpEditors.spinEditorScanTime.DecimalPlaces = 0;
                        popUpEditors.radioButtonSTSeconds.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;

                        popUpEditors.spinEditorScanTime.Value = Convert.ToDecimal(curSymbolGridItem.ScanTime);
                    }
                    else if (System.Text.RegularExpressions.Regex.IsMatch(curSymbolGridItem.ScanTime, "^\\d\\d?M$", System.Text.RegularExpressions.RegexOptions.Multiline))
                    {
                        // A trailing M means minutes, e.g. "10M" loads 10 with the minutes radio
                        // button on.
                        popUpEditors.spinEditorScanTime.Minimum = 1;
                        popUpEditors.spinEditorScanTime.Maximum = 59;
                        popUpEditors.spinEditorScanTime.Increment = 1;
                        popUpEditors.spinEditorScanTime.DecimalPlaces = 0;
                        popUpEditors.radioButtonSTMinutes.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;

                        popUpEditors.spinEditorScanTime.Value = Convert.ToDecimal(curSymbolGridItem.ScanTime.Replace("M", ""));
                    }
                    else if (System.Text.RegularExpressions.Regex.IsMatch(curSymbolGridItem.ScanTime, "^\\d\\d?H$", System.Text.RegularExpressions.RegexOptions.Multiline))
                    {
                        // A trailing H means hours, limited to 1 to 24, e.g. "2H" loads 2.
                        popUpEditors.spinEditorScanTime.Minimum = 1;
                        popUpEditors.spinEditorScanTime.Maximum = 24;
                        popUpEditors.spinEditorScanTime.Increment = 1;
                        popUpEditors.spinEditorScanTime.DecimalPlaces = 0;
                        popUpEditors.radioButtonSTHours.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;

                        popUpEditors.spinEditorScanTime.Value = Convert.ToDecimal(curSymbolGridItem.ScanTime.Replace("H", ""));
                    }

                    // Text that fits none of the patterns, such as "100" or "5S", skips every
                    // branch, so the spin editor keeps its previous range, value and unit.
                    initialization = false;
                }
            }
            catch (Exception exception)
            {
                CFormMain.Write2LogViewer(
                    LOG_ENTRY_TYPES.ERROR,
                    CErrorLogger.GetGenericError(true),
                    exception,
                    false);
            }
        }

        #endregion
        #region popupEditorScanTime_PopupClosing

        /// <summary>
        /// Turns the spin editor and unit radio button back into scan-time text and stores it on
        /// the current row if it changed. It then detaches the panel that PopupOpening put into the
        /// popup form.
        /// </summary>
        void popupEditorScanTime_PopupClosing(
            object sender,
            CancelEventArgs e)
        {
            RadPopupEditorElement popupScanTime = (sender as RadPopupEditorElement);

            // The teardown runs only when the container form holds controls.
            if (popupScanTime.PopupContainerForm != null
                && popupScanTime.PopupContainerForm.Controls.Count > 0)
            {
                CSymbolGridItemTia curSymbolGridItem = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

                String scanTimeNew = null;

                // The checked radio button picks the suffix. Hours with value 2 gives the value
                // text plus "H", minutes gives a trailing "M", whole seconds gives no suffix, and
                // fractions are formatted as N2.
                if (popUpEditors.radioButtonSTHours.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
                {
                    scanTimeNew = popUpEditors.spinEditorScanTime.Value.ToString() + "H";
                }
                else if (popUpEditors.radioButtonSTMinutes.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
                {
                    scanTimeNew = popUpEditors.spinEditorScanTime.Value.ToString() + "M";
                }
                else if (popUpEditors.radioButtonSTSeconds.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
                {
                    scanTimeNew = popUpEditors.spinEditorScanTime.Value.ToString();
                }
                else if (popUpEditors.radioButtonSTSecondsFraction.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
                {
                    // N2 with the installed UI culture gives two decimals, e.g. 0.25 becomes
                    // "0.25" or "0,25" depending on that culture's separator. This matches the
                    // pattern PopupOpening accepts.
                    scanTimeNew = popUpEditors.spinEditorScanTime.Value.ToString("N2", CultureInfo.InstalledUICulture);
                }

                // When the text is unchanged, the row, the cell text and the generate status are
                // left alone.
                if (curSymbolGridItem.ScanTime != scanTimeNew)
                {
                    curSymbolGridItem.ScanTime = scanTimeNew;
                    popupScanTime.Text = scanTimeNew;

                    SetStatus_AllowToGenerate(curSymbolGridItem);
                }

                // Undoes PopupOpening: the shared popup form is emptied and its non-public panel
                // field is set back to null.
                popUpEditors.PopupEditor.PopupEditorElement.PopupForm.Controls.Clear();

                FieldInfo field = typeof(RadPopupContainerForm).GetField("panel", BindingFlags.Instance | BindingFlags.NonPublic);
                field.SetValue(popUpEditors.PopupEditor.PopupEditorElement.PopupContainerForm, null);
            }
        }

        #endregion
        #region gridView_CellEndEdit

        /// <summary>
        /// Called when a cell edit ends. For the column being left, it detaches the handlers that
        /// were attached for that edit and removes the popup element that was put into the cell.
        /// </summary>
        void gridView_CellEndEdit(
            object sender,
            GridViewCellEventArgs e)
        {
            CSymbolGridItemTia curSymbolGridItem = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

            try
            {
                // Block type cell: the popup handlers detached here are the string-length ones,
                // and the first child element of the cell is removed.
                if (gridView.CurrentColumn.Name == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.BlockType))
                {
                    if (gridView.CurrentCell.Children.Count > 0)
                    {
                        popUpEditors.PopupEditor.PopupEditorElement.PopupOpening -= popupEditorStringLength_PopupOpening;
                        popUpEditors.PopupEditor.PopupEditorElement.PopupClosing -= popupEditorStringLength_PopupClosing;

                        gridView.CurrentCell.Children.RemoveAt(0);
                    }

                    // Detaches the SelectedIndexChanging handler that CellEditorInitialized
                    // attaches each time the editor starts.
                    if (e.ActiveEditor is RadDropDownListEditor)
                    {
                        RadDropDownListEditor ddl = e.ActiveEditor as RadDropDownListEditor;
                        ((RadDropDownListEditorElement)ddl.EditorElement).SelectedIndexChanging -= gridView_BlockTypeDropdownList_SelectedIndexChanging;
                    }
                }
                else if (gridView.CurrentColumn.Name == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.ScanTime))
                {
                    // Scan-time cell: the scan-time popup handlers are detached before the popup
                    // element is taken out of the cell, so later popup events do not reach these
                    // handlers.
                    if (gridView.CurrentCell.Children.Count > 0)
                    {
                        popUpEditors.PopupEditor.PopupEditorElement.PopupOpening -= popupEditorScanTime_PopupOpening;
                        popUpEditors.PopupEditor.PopupEditorElement.PopupClosing -= popupEditorScanTime_PopupClosing;

                        gridView.CurrentCell.Children.RemoveAt(0);
                    }
                }
                else if (gridView.CurrentColumn.Name == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.SignalCondName))
                {
                    // With exactly one child element in the cell, AddOrRemoveSigCondPopup is
                    // called with null.
                    if (gridView.CurrentCell.Children.Count == 1)
                    {
                        AddOrRemoveSigCondPopup(null);
                    }

                    if (e.ActiveEditor is RadDropDownListEditor)
                    {
                        RadDropDownListEditor ddl = e.ActiveEditor as RadDropDownListEditor;

                        //unsubscribe events
                        RadDropDownListElement ddle = ((RadDropDownListEditorElement)ddl.EditorElement);
                        // Pairs with the subscription in CellEditorInitialized, which adds the
                        // handler again for the next edit.
                        ddle.SelectedIndexChanged -= gridViewSymbols_SigCondDropDownList_SelectedIndexChanged;
                    }
                }
            }
            catch (Exception exception)
            {
                CFormMain.Write2LogViewer(
                    LOG_ENTRY_TYPES.ERROR,
                    CErrorLogger.GetGenericError(true),
                    exception,
                    false);
            }
        }

        #endregion

        #region btnShowBlockErrors_Click

        /// <summary>
        /// A failed last block-config call takes priority. Its status and message are shown in a
        /// modal dialog and the generation-error list is not touched; otherwise the error list is
        /// toggled.
        /// </summary>
        void btnShowBlockErrors_Click(
            object sender,
            EventArgs e)
        {
            // our last block config command (from fw/hw device) was not successful -> show eda client error popup
            if (lastEdaGrpcClientError != null
                && lastEdaGrpcClientError.Status != EBaseStatusCode.OK)
            {
                CFormBlockGeneralErrorDlg errorForm = new CFormBlockGeneralErrorDlg(lastEdaGrpcClientError_Message, lastEdaGrpcClientError);
                errorForm.StartPosition = FormStartPosition.CenterParent;
                errorForm.ShowDialog(this);

                return;
            }

            ShowGenErrors();
        }

        #endregion

        #region ShowGenErrors
        /// <summary>
        /// Toggles the list of rows whose BlockStatus is Error. When it is not shown, a click
        /// builds and docks it; when it is shown, a click closes it and CheckBlockErrors runs.
        /// </summary>
        private void ShowGenErrors()
        {
            try
            {
                // A null or hidden list form counts as not shown, so the next click builds a new
                // one.
                if (blockErrorListForm == null
                    || !blockErrorListForm.Visible)
                {
                    // The list is a snapshot taken now; rows that fail or are fixed later do not
                    // change this window.
                    List<CSymbolGridItemTia> tempList = collectionOfSymbols.Where(x => x.BlockStatus == CSymbolGridItemTia.EBlockStatus.Error).ToList();

                    // With no rows in error, nothing is shown and the button press has no visible
                    // effect.
                    if (tempList.Count > 0)
                    {
                        // The form is embedded rather than opened as its own window: no border,
                        // not top level, and filling its host.
                        blockErrorListForm = new CFormBlockErrorList(tempList, gridView);
                        blockErrorListForm.FormBorderStyle = (FormBorderStyle.None);
                        blockErrorListForm.Dock = DockStyle.Fill;
                        blockErrorListForm.TopLevel = false;
                        blockErrorListForm.Visible = true;

                        blockErrorListDocumentWindow = new DocumentWindow();
                        blockErrorListDocumentWindow.Name = blockErrorListForm.Text;
                        blockErrorListDocumentWindow.Text = blockErrorListForm.Text;
                        // The host document window is docked on the right of the parent's dock and
                        // takes its name and caption from the list form.
                        parent.dock.AddDocument(blockErrorListDocumentWindow, DockPosition.Right);

                        blockErrorListDocumentWindow.Controls.Add(blockErrorListForm);
                        blockErrorListDocumentWindow.Show();
                        blockErrorListDocumentWindow.BringToFront();
                    }
                }
                else
                {
                    // The second press closes the docked window and runs CheckBlockErrors.
                    blockErrorListDocumentWindow.Close();

                    CheckBlockErrors();
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(
                    LOG_ENTRY_TYPES.ERROR,
                    CErrorLogger.GetGenericError(true),
                    ex,
                    false);
            }
        }
        #endregion

        #region gridView_CellEditorInitialized

        /// <summary>
        /// Prepares a dropdown editor when a cell editor starts. For the block type column it
        /// preselects the row's current type and attaches the SelectedIndexChanging handler. For
        /// the signal-condition column it attaches the SelectedIndexChanged handler on symbol rows
        /// and clears the data source on filter rows.
        /// </summary>
        void gridView_CellEditorInitialized(
            object sender,
            GridViewCellEventArgs e)
        {
            try
            {
                // curSymbolGridItem is null when the current row is not bound to a
                // CSymbolGridItemTia; in the block type branch the next access then throws, and
                // the error is logged below.
                CSymbolGridItemTia curSymbolGridItem = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

                if (e.Column.FieldName == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.BlockType))
                {
                    if (e.ActiveEditor is RadDropDownListEditor)
                    {
                        RadDropDownListEditor ddl = e.ActiveEditor as RadDropDownListEditor;
                        // The dropdown items are matched by enum name, so Value gets the name of
                        // the row's BlockType rather than the enum value.
                        ddl.Value = Enum.GetName(typeof(EBlockType), curSymbolGridItem.BlockType);

                        //unsubscribe events
                        RadDropDownListElement ddle = ((RadDropDownListEditorElement)ddl.EditorElement);
                        // Removing before adding keeps exactly one subscription even if the same
                        // editor is initialized again without CellEndEdit in between.
                        ddle.SelectedIndexChanging -= gridView_BlockTypeDropdownList_SelectedIndexChanging;

                        //subscribe events
                        ddle.SelectedIndexChanging += gridView_BlockTypeDropdownList_SelectedIndexChanging;
                    }
                }
                else if (e.Column.FieldName == gridView.GetPropertyName(() => CSymbolGridItemPhys.dummy.SignalCondName))
                {
                    if (e.ActiveEditor is RadDropDownListEditor)
                    {
                        RadDropDownListEditor ddl = e.ActiveEditor as RadDropDownListEditor;

                        //dropdowns in filtering rows are always available for every row, so add a check to add datasource only for symbol rows
                        if (!(e.Row is GridViewFilteringRowInfo))
                        {
                            //unsubscribe events
                            RadDropDownListElement ddle = ((RadDropDownListEditorElement)ddl.EditorElement);
                            // Detaching first keeps the handler attached once, even when the
                            // editor is reused.
                            ddle.SelectedIndexChanged -= gridViewSymbols_SigCondDropDownList_SelectedIndexChanged;

                            //subscribe events
                            ddle.SelectedIndexChanged += gridViewSymbols_SigCondDropDownList_SelectedIndexChanged;

                            // The selection is cleared and mouse-wheel changes are blocked, so
                            // scrolling over the open editor cannot pick a signal condition by
                            // itself.
                            ddle.SelectedValue = null;
                            ddle.EnableMouseWheel = false;
                        }
                        else
                        {
                            //IMPORTANT for filter rows
                            ((RadDropDownListEditorElement)ddl.EditorElement).DataSource = null;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                CFormMain.Write2LogViewer(
                    LOG_ENTRY_TYPES.ERROR,
                    CErrorLogger.GetGenericError(true),
                    exception,
                    false);
            }
        }

        #endregion

        #region gridView_BlockTypeDropdownList_SelectedIndexChanging

        /// <summary>
        /// Applies a new block type to the current row while the dropdown selection is still
        /// changing. It also keeps BlockType_old, the type the existing block had before the user
        /// changed it.
        /// </summary>
        void gridView_BlockTypeDropdownList_SelectedIndexChanging(
            object sender,
            PositionChangingCancelEventArgs e)
        {
            String currentValue = "";
            bool blockTypeIsDiscard = false;

            try
            {
                // A negative position means no item is being selected, so the row is left
                // unchanged.
                if (e.Position >= 0)
                {
                    CSymbolGridItemTia curSymbolGridItem = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

                    if (curSymbolGridItem != null)
                    {
                        // The item text must equal an EBlockType name; any other text makes
                        // Enum.Parse throw, which is logged and leaves the row unchanged.
                        EBlockType newValue = (EBlockType)Enum.Parse(typeof(EBlockType), (sender as RadDropDownListEditorElement).Items[e.Position].Text);

                        // The first change on an existing block records the type the cell shows
                        // now as BlockType_old. If the user later picks that same type again,
                        // BlockType_old goes back to None. Example: for a block of type A,
                        // choosing B stores A, and choosing A afterwards resets it to None.
                        if (curSymbolGridItem.BlockExists && curSymbolGridItem.BlockType_old == EBlockType.None)
                        {
                            curSymbolGridItem.BlockType_old = (EBlockType)gridView.CurrentCell.Value;
                        }
                        else
                        {
                            if(curSymbolGridItem.BlockType_old == newValue)
                            {
                                curSymbolGridItem.BlockType_old = EBlockType.None;
                            }
                        }

                        // The status is computed after BlockType_old is updated but before
                        // BlockType takes the new value.
                        SetStatus_AllowToGenerate(curSymbolGridItem);

                        curSymbolGridItem.BlockType = newValue;

                    }
                }
            }
            catch (Exception exception)
            {
                CFormMain.Write2LogViewer(
                    LOG_ENTRY_TYPES.ERROR,
                    CErrorLogger.GetGenericError(true),
                    exception,
                    false);
            }
        }

        #endregion
        #region btnExpandGridView_Click

        /// <summary>
        /// Toggles the upper split panel between the full height of pnlBase and the height it had
        /// before it was expanded.
        /// </summary>
        void btnExpandGridView_Click(
            object sender,
            EventArgs e)
        {
            if (gridViewExpanded)
            {
                // Restores the height saved by the expand branch.
                splitPanel1.SizeInfo.AbsoluteSize = new Size(splitPanel1.Width, splitPanel1_OldHeight);

                // A zero-filled SplitterEventArgs reruns the splitter-moved layout code after the
                // size is set in code.
                splitContainer_SplitterMoved(splitContainer, new SplitterEventArgs(0, 0, 0, 0));

                this.UpdateHeight(false);
            }
            else
            {
                btnExpandGridView.Image = IconsSymbolEditor.Minimize;

                // The current height is saved first, so the other branch can restore it.
                splitPanel1_OldHeight = splitPanel1.Height;
                splitPanel1.SizeInfo.AbsoluteSize = new Size(splitPanel1.Width, pnlBase.Height);

                splitContainer_SplitterMoved(splitContainer, new SplitterEventArgs(0, 0, 0, 0));
                this.UpdateHeight(false);

                gridViewExpanded = true;
            }
        }

        #endregion
        #region splitPanelIOAddressUpper_SizeChanged

        void splitPanelIOAddressUpper_SizeChanged(
            object sender,
            EventArgs e)
        {
            // Keeps the expand button 5 pixels from the panel's right edge, e.g. a width of 300
            // and a button width of 24 give Left = 271.
            btnExpandGridView.Left = splitPanelIOAddressUpper.Width - btnExpandGridView.Width - 5;
        }

        #endregion
        #region gridViewSymbols_SigCondDropDownList_SelectedIndexChanged

        /// <summary>
        /// Applies the signal condition chosen in the dropdown to the current row and refreshes the
        /// row's generate status.
        /// </summary>
        void gridViewSymbols_SigCondDropDownList_SelectedIndexChanged(
            object sender,
            PositionChangedEventArgs e)
        {
            string newValue = string.Empty;

            try
            {
                // A missing selection or a negative position is ignored, so clearing the dropdown
                // does not change the row.
                if ((sender as RadDropDownListEditorElement).SelectedItem != null
                    && e.Position >= 0)
                {
                    CSymbolGridItemTia curSymbolGridItem = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

                    if (curSymbolGridItem != null)
                    {
                        // Each dropdown item's Tag holds its CSigCondEntry. It is assigned
                        // to the driver symbol and read back into the row, which sets which popup container opens for
                        // this row.
                        CSigCondEntry selectedSigCond = (sender as RadDropDownListEditorElement).SelectedItem.Tag as CSigCondEntry;

                        // ValidateSignalCond gets the row, the chosen entry and newValue by
                        // reference, which starts as an empty string.
                        ValidateSignalCond(curSymbolGridItem, selectedSigCond, ref newValue);
                        SetStatus_AllowToGenerate(curSymbolGridItem);
                    }
                }
            }
            catch (Exception exception)
            {
                CFormMain.Write2LogViewer(
                    LOG_ENTRY_TYPES.ERROR,
                    CErrorLogger.GetGenericError(true),
                    exception,
                    false);
            }
        }

        #endregion

        #region popupEditorSignalCond_PopupOpening

        /// <summary>
        /// Picks one of four prepared popup panels from the row's SignalCond.ParamSetId and fills
        /// its editors from the row's EGU and HwoParam values. An id that matches no case adds no
        /// panel.
        /// </summary>
        void popupEditorSignalCond_PopupOpening(
            object sender,
            CancelEventArgs e)
        {
            try
            {
                if ((sender as RadPopupEditorElement).PopupContainerForm != null)
                {
                    initialization = true;
                    // Both the form's and the popup editors' initialization flags are held true
                    // while values are loaded, and both are cleared at the end.
                    popUpEditors.Initialization = true;

                    CSymbolGridItemTia curSymbolGridItem = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

                    switch(curSymbolGridItem.SignalCond.ParamSetId)
                    {
                        case CSigCondEntry.EParamSetId.none:
                            {
                                // Id none shows only the EGU range.
                                InitSignalCondContainer(sender, popUpEditors.popupContainerSignalCondId_EguOnly);

                                popUpEditors.spinEditorId_EguOnly_EguMin.Value = (decimal)curSymbolGridItem.EGUMin;
                                popUpEditors.spinEditorId_EguOnly_EguMax.Value = (decimal)curSymbolGridItem.EGUMax;
                                break;
                            }
                        case CSigCondEntry.EParamSetId.egu:
                            {
                                // Id egu shows the EGU range together with the raw range, which is
                                // held in HwoParam1 (minimum) and HwoParam2 (maximum).
                                InitSignalCondContainer(sender, popUpEditors.popupContainerSignalCondId_RawAndEgu);

                                popUpEditors.spinEditorId_RawAndEgu_EguMin.Value = (decimal)curSymbolGridItem.EGUMin;
                                popUpEditors.spinEditorId_RawAndEgu_EguMax.Value = (decimal)curSymbolGridItem.EGUMax;
                                popUpEditors.spinEditorId_RawAndEgu_RawMin.Value = (decimal)curSymbolGridItem.HwoParam1;
                                popUpEditors.spinEditorId_RawAndEgu_RawMax.Value = (decimal)curSymbolGridItem.HwoParam2;
                                break;
                            }
                        case CSigCondEntry.EParamSetId.sm:
                            {
                                InitSignalCondContainer(sender, popUpEditors.popupContainerSignalCondSm);

                                // HwoParam2 is the mask, narrowed to ushort, so it always fits
                                // four hex and sixteen binary digits after padding. For example,
                                // 243 gives "00f3" and "0000000011110011"; base 16 output is
                                // lowercase.
                                string mask_hex = Convert.ToString((int)((ushort)curSymbolGridItem.HwoParam2), 16).PadLeft(4, '0');
                                string mask_bin = Convert.ToString((int)((ushort)curSymbolGridItem.HwoParam2), 2).PadLeft(16, '0');

                                // HwoParam1 holds the shift count for this parameter set.
                                popUpEditors.spinEditorShift.Value = (decimal)curSymbolGridItem.HwoParam1;

                                // Box 4 gets the most significant nibble and box 1 the least
                                // significant. For 243, boxes 4 to 1 get hex "0", "0", "f", "3"
                                // and binary "0000", "0000", "1111", "0011".
                                popUpEditors.txtMaskHex4.Text = mask_hex.Substring(0, 1);
                                popUpEditors.txtMaskBin4.Text = mask_bin.Substring(0, 4);
                                popUpEditors.txtMaskHex3.Text = mask_hex.Substring(1, 1);
                                popUpEditors.txtMaskBin3.Text = mask_bin.Substring(4, 4);
                                popUpEditors.txtMaskHex2.Text = mask_hex.Substring(2, 1);
                                popUpEditors.txtMaskBin2.Text = mask_bin.Substring(8, 4);
                                popUpEditors.txtMaskHex1.Text = mask_hex.Substring(3, 1);
                                popUpEditors.txtMaskBin1.Text = mask_bin.Substring(12, 4);

                                break;
                            }
                        case CSigCondEntry.EParamSetId.deadband:
                            {
                                InitSignalCondContainer(sender, popUpEditors.popupContainerSignalCondDeadband);

                                // An HwoParam1 of exactly 128 checks the absolute radio button;
                                // any other value checks the relative one.
                                if ((int)curSymbolGridItem.HwoParam1 == 128)
                                {
                                    popUpEditors.radioButtonDeadbandAbs.CheckState = CheckState.Checked;
                                }
                                else
                                {
                                    popUpEditors.radioButtonDeadbandRel.CheckState = CheckState.Checked;
                                }

                                // HwoParam2 holds the deadband amount for either mode.
                                popUpEditors.spinEditorDeadbandValue.Value = (decimal)curSymbolGridItem.HwoParam2;

                                break;
                            }
                    }

                    initialization = false;
                    popUpEditors.Initialization = false;
                }
            }
            catch (Exception exception)
            {
                CFormMain.Write2LogViewer(
                    LOG_ENTRY_TYPES.ERROR,
                    CErrorLogger.GetGenericError(true),
                    exception,
                    false);
            }
            // Runs after the try block, so the sender is written to the trace listeners even when
            // loading failed and was logged.
            Trace.WriteLine(sender.ToString());
        }

        #endregion
        #region popupEditorSignalCond_PopupClosing

        /// <summary>
        /// Detaches the signal-condition panel from the shared popup form and sets the non-public
        /// panel field back to null. Unlike the scan-time closing handler, it reads no editor
        /// values back into the row.
        /// </summary>
        void popupEditorSignalCond_PopupClosing(
            object sender,
            CancelEventArgs e)
        {
            if ((sender as RadPopupEditorElement).PopupContainerForm != null
                && (sender as RadPopupEditorElement).PopupContainerForm.Controls.Count > 0)
            {
                // Emptying the popup form lets the next opening add a different prepared panel.
                popUpEditors.PopupEditor.PopupEditorElement.PopupForm.Controls.Clear();


                FieldInfo field = typeof(RadPopupContainerForm).GetField("panel", BindingFlags.Instance | BindingFlags.NonPublic);
                field.SetValue(popUpEditors.PopupEditor.PopupEditorElement.PopupContainerForm, null);
            }
            Trace.WriteLine(sender.ToString());
        }

        #endregion
        /// <summary>
        /// Shared setup for every signal-condition panel, done the same way as in the scan-time
        /// opening. The sender's container form is sized and coloured like the chosen container,
        /// the container's panel is added to the shared popup form, and the form's non-public
        /// "panel" field is pointed at that panel.
        /// </summary>
        private void InitSignalCondContainer(object sender, RadPopupContainer signalCondContainer)
        {
            RadPopupContainerForm containerForm = (sender as RadPopupEditorElement).PopupContainerForm;

            containerForm.Width = signalCondContainer.Width;
            containerForm.Height = signalCondContainer.Size.Height;
            containerForm.BackColor = signalCondContainer.BackColor;

            popUpEditors.PopupEditor.PopupEditorElement.PopupForm.Controls.Add(signalCondContainer.PanelContainer);

            FieldInfo field = typeof(RadPopupContainerForm).GetField("panel", BindingFlags.Instance | BindingFlags.NonPublic);
            field.SetValue(popUpEditors.PopupEditor.PopupEditorElement.PopupContainerForm, signalCondContainer.PanelContainer);
        }
    }
}
