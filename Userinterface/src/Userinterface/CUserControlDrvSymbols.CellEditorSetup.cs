/*
 * Configures each symbol-grid cell editor as it opens, choosing the setup by matching the column's
 * field name against property names of a throwaway CSymbolGridItemPhys. Dropdown editors in data
 * rows get their selection handlers, some also a VisualItemFormatting handler, each detached and
 * then re-attached, plus a cleared selection, no mouse-wheel scrolling and a column-specific popup
 * width. Dropdown editors in the filter row only have their data source removed. Spin editors take
 * their limits from the row's own bound item. Any exception during setup is caught and written to
 * the main form's log viewer instead of propagating.
 */
using System;
using System.Windows.Forms;
using ICSErrorLogger;
using JalveRia;
using S7AClassLibrary;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using EvraBex;
namespace Userinterface
{
    /// <summary>
    /// User control for GridView of driver symbols.
    /// </summary>
    public partial class CUserControlDrvSymbols : UserControl
    {
        /// <summary>
        /// Grid callback for a freshly activated editor; columns that match none of the branches,
        /// and editors of an unexpected type, are left exactly as the grid created them.
        /// </summary>
        private void gridViewSymbols_CellEditorInitialized(object sender, GridViewCellEventArgs e) {
            // Built only so the GetPropertyName lambdas below can name its properties; it is
            // created anew from the control's driver, parent and driverOrChannelOrDevice on every
            // editor activation.
            CSymbolGridItemPhys dummy = new CSymbolGridItemPhys(driver, parent, driverOrChannelOrDevice);

            try {
                // The column is recognised by comparing its FieldName with what GetPropertyName
                // returns for the dummy's property, so the branches follow the properties rather
                // than hard-coded column strings.
                if (e.Column.FieldName == gridViewSymbols.GetPropertyName(() => dummy.EguTypeStr)) {
                    // The same column may be edited through another editor type, in which case
                    // nothing is configured here.
                    if (e.ActiveEditor is RadDropDownListEditor) {
                        RadDropDownListEditor editor = e.ActiveEditor as RadDropDownListEditor;
                        // In the filter row the list source is detached and no handlers are
                        // attached, so typing a filter never runs the row-editing handlers. In
                        // data rows each handler is removed before it is added: removing an
                        // unsubscribed delegate does nothing, and if the same editor instance is
                        // initialised again the subscription would otherwise pile up and fire
                        // several times. SelectedValue is cleared, and the wheel is disabled so
                        // scrolling the grid cannot change the value.
                        if (e.Row is GridViewFilteringRowInfo) {
                            ((RadDropDownListElement)editor.EditorElement).DataSource = null;
                        }
                        else {
                            ((RadDropDownListElement)editor.EditorElement).SelectedIndexChanging -= new PositionChangingEventHandler(gridViewSymbols_EguTypeDropDownList_SelectedIndexChanging);
                            ((RadDropDownListElement)editor.EditorElement).SelectedIndexChanging += new PositionChangingEventHandler(gridViewSymbols_EguTypeDropDownList_SelectedIndexChanging);
                            ((RadDropDownListElement)editor.EditorElement).SelectedValue = null;
                            ((RadDropDownListElement)editor.EditorElement).EnableMouseWheel = false;
                            ((RadDropDownListElement)editor.EditorElement).DropDownWidth = 80;
                        }
                    }
                }
                else if (e.Column.FieldName == gridViewSymbols.GetPropertyName(() => dummy.DeviceName)) {
                    // Unlike the other dropdown columns, the device name reacts to
                    // SelectedIndexChanged after the change has happened, and its popup keeps the
                    // default width.
                    if (e.ActiveEditor is RadDropDownListEditor) {
                        RadDropDownListEditor editor = e.ActiveEditor as RadDropDownListEditor;
                        if (e.Row is GridViewFilteringRowInfo) {
                            ((RadDropDownListElement)editor.EditorElement).DataSource = null;
                        }
                        else {
                            ((RadDropDownListElement)editor.EditorElement).SelectedIndexChanged -= new PositionChangedEventHandler(gridViewSymbols_DeviceNameDropDownList_SelectedIndexChanged);
                            ((RadDropDownListElement)editor.EditorElement).SelectedIndexChanged += new PositionChangedEventHandler(gridViewSymbols_DeviceNameDropDownList_SelectedIndexChanged);
                            ((RadDropDownListElement)editor.EditorElement).SelectedValue = null;
                            ((RadDropDownListElement)editor.EditorElement).EnableMouseWheel = false;
                        }
                    }
                }
                else if (e.Column.FieldName == gridViewSymbols.GetPropertyName(() => dummy.ByteIndex)) {
                    // Spin limits come from the row being edited, so each row can have its own
                    // range. For example, ByteIndexMin 0 and ByteIndexMax 3 let the spinner accept
                    // 0 to 3 only. If DataBoundItem is not a CSymbolGridItemPhys, the cast yields
                    // null and the resulting exception is logged by the catch below.
                    if (e.ActiveEditor is GridSpinEditor) {
                        GridSpinEditor editor = e.ActiveEditor as GridSpinEditor;
                        // Converted to decimal because the spin editor's bounds are decimal
                        // values.
                        editor.MinValue = (decimal)((e.Row.DataBoundItem as CSymbolGridItemPhys).ByteIndexMin);
                        editor.MaxValue = (decimal)((e.Row.DataBoundItem as CSymbolGridItemPhys).ByteIndexMax);
                        ((RadSpinElement)editor.EditorElement).EnableMouseWheel = false;
                    }
                }
                else if (e.Column.FieldName == gridViewSymbols.GetPropertyName(() => dummy.BitNo)) {
                    // Bit numbers always start at zero, and only the upper bound depends on the
                    // row.
                    if (e.ActiveEditor is GridSpinEditor) {
                        GridSpinEditor editor = e.ActiveEditor as GridSpinEditor;
                        editor.MinValue = (decimal)0;
                        // With BitNoMax 7, the spinner allows bits 0 through 7.
                        editor.MaxValue = (decimal)((e.Row.DataBoundItem as CSymbolGridItemPhys).BitNoMax);
                        ((RadSpinElement)editor.EditorElement).EnableMouseWheel = false;
                    }
                }
                else if (e.Column.FieldName == gridViewSymbols.GetPropertyName(() => dummy.MemAreaStr)) {
                    // The memory area list uses SelectedIndexChanging, which runs before the new
                    // index takes effect, and a wider 140 popup.
                    if (e.ActiveEditor is RadDropDownListEditor) {
                        RadDropDownListEditor editor = e.ActiveEditor as RadDropDownListEditor;
                        if (e.Row is GridViewFilteringRowInfo) {
                            ((RadDropDownListElement)editor.EditorElement).DataSource = null;
                        }
                        else {
                            ((RadDropDownListElement)editor.EditorElement).SelectedIndexChanging -= new PositionChangingEventHandler(gridViewSymbols_MemAreaDropDownList_SelectedIndexChanging);
                            ((RadDropDownListElement)editor.EditorElement).SelectedIndexChanging += new PositionChangingEventHandler(gridViewSymbols_MemAreaDropDownList_SelectedIndexChanging);
                            ((RadDropDownListElement)editor.EditorElement).SelectedValue = null;
                            ((RadDropDownListElement)editor.EditorElement).EnableMouseWheel = false;
                            ((RadDropDownListElement)editor.EditorElement).DropDownWidth = 140;
                        }
                    }
                }
                else if (e.Column.FieldName == gridViewSymbols.GetPropertyName(() => dummy.DataTypeString)) {
                    // The data type list follows the memory area pattern, with a changing-handler
                    // and a 140-wide popup.
                    if (e.ActiveEditor is RadDropDownListEditor) {
                        RadDropDownListEditor editor = e.ActiveEditor as RadDropDownListEditor;
                        if (e.Row is GridViewFilteringRowInfo) {
                            ((RadDropDownListElement)editor.EditorElement).DataSource = null;
                        }
                        else {
                            ((RadDropDownListElement)editor.EditorElement).SelectedIndexChanging -= new PositionChangingEventHandler(gridViewSymbols_DataTypeDropDownList_SelectedIndexChanging);
                            ((RadDropDownListElement)editor.EditorElement).SelectedIndexChanging += new PositionChangingEventHandler(gridViewSymbols_DataTypeDropDownList_SelectedIndexChanging);
                            ((RadDropDownListElement)editor.EditorElement).SelectedValue = null;
                            ((RadDropDownListElement)editor.EditorElement).EnableMouseWheel = false;
                            ((RadDropDownListElement)editor.EditorElement).DropDownWidth = 140;
                        }
                    }
                }
                else if (e.Column.FieldName == gridViewSymbols.GetPropertyName(() => dummy.SignalCondName)) {
                    // Besides the changed-handler, a VisualItemFormatting handler is attached to
                    // style the popup's items, also removed first to avoid duplicates.
                    if (e.ActiveEditor is RadDropDownListEditor) {
                        RadDropDownListEditor editor = e.ActiveEditor as RadDropDownListEditor;
                        if (e.Row is GridViewFilteringRowInfo) {
                            ((RadDropDownListElement)editor.EditorElement).DataSource = null;
                        }
                        else {
                            ((RadDropDownListElement)editor.EditorElement).SelectedIndexChanged -= new PositionChangedEventHandler(gridViewSymbols_SigCondDropDownList_SelectedIndexChanged);
                            ((RadDropDownListElement)editor.EditorElement).SelectedIndexChanged += new PositionChangedEventHandler(gridViewSymbols_SigCondDropDownList_SelectedIndexChanged);
                            ((RadDropDownListElement)editor.EditorElement).VisualItemFormatting -= new VisualListItemFormattingEventHandler(gridViewSymbols_SigCondDropDownList_VisualItemFormatting);
                            ((RadDropDownListElement)editor.EditorElement).VisualItemFormatting += new VisualListItemFormattingEventHandler(gridViewSymbols_SigCondDropDownList_VisualItemFormatting);
                            ((RadDropDownListElement)editor.EditorElement).SelectedValue = null;
                            ((RadDropDownListElement)editor.EditorElement).EnableMouseWheel = false;
                            ((RadDropDownListElement)editor.EditorElement).DropDownWidth = 100;
                        }
                    }
                }
                else if (e.Column.FieldName == gridViewSymbols.GetPropertyName(() => dummy.HardwareOptionName)) {
                    // The hardware option list is set up like the signal condition list: a
                    // changed-handler, a formatting handler and a 100-wide popup.
                    if (e.ActiveEditor is RadDropDownListEditor) {
                        RadDropDownListEditor editor = e.ActiveEditor as RadDropDownListEditor;
                        if (e.Row is GridViewFilteringRowInfo) {
                            ((RadDropDownListElement)editor.EditorElement).DataSource = null;
                        }
                        else {
                            ((RadDropDownListElement)editor.EditorElement).SelectedIndexChanged -= new PositionChangedEventHandler(gridViewSymbols_HardwareOptionDropDownList_SelectedIndexChanged);
                            ((RadDropDownListElement)editor.EditorElement).SelectedIndexChanged += new PositionChangedEventHandler(gridViewSymbols_HardwareOptionDropDownList_SelectedIndexChanged);
                            ((RadDropDownListElement)editor.EditorElement).VisualItemFormatting -= new VisualListItemFormattingEventHandler(gridViewSymbols_HardwareOptionDropDownList_VisualItemFormatting);
                            ((RadDropDownListElement)editor.EditorElement).VisualItemFormatting += new VisualListItemFormattingEventHandler(gridViewSymbols_HardwareOptionDropDownList_VisualItemFormatting);
                            ((RadDropDownListElement)editor.EditorElement).SelectedValue = null;
                            ((RadDropDownListElement)editor.EditorElement).EnableMouseWheel = false;
                            ((RadDropDownListElement)editor.EditorElement).DropDownWidth = 100;
                        }
                    }
                }
            }
            catch (Exception exc) {
                // Errors are logged as ERROR with a generic message and the exception, and are not
                // rethrown, so the editor still opens with whatever settings were applied before
                // the failure.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc, false);
            }
        }
        // Remainder of C# code are part of the partial class.
    }
}
