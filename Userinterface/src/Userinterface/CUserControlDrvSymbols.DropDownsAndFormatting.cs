/*
 * Handles the symbol grid's drop-down editors, signal-condition popup and cell formatting for rows
 * bound to CSymbolGridItemPhys. Drop-down selection handlers take the current row's item and check
 * the chosen value, either against a CS7ASymbol built from the row's handle or through the
 * Validate* helpers. On success the row is refreshed through UpdateSymbolEntryFromDrvSymbol; on
 * failure the change is rejected with a tooltip, a cancelled selection or a message box. Each
 * handler then invalidates the row so ViewCellFormatting runs again and re-applies the chain of
 * enabled columns: symbol name, device, memory area, data type, then the address and option
 * fields.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ICSErrorLogger;
using S7AClassLibrary;
using Userinterface.Properties;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using EvraBex;
using static BriraVan.CICSDrv;

namespace Userinterface
{
	public partial class CUserControlDrvSymbols : UserControl
	{
		/// <summary>
		/// Attaches the shared popup editor to the current cell for a signal condition that has a
		/// parameter set, and detaches it otherwise; calling it with no argument only detaches.
		/// Handlers are unsubscribed first and subscribed again only when the popup is re-added, so
		/// repeated calls do not stack handlers on the single shared popup element.
		/// </summary>
		private void AddOrRemoveSigCondPopup(CSymbolGridItemPhys symbolEntry = null)
		{
			RadPopupEditorElement popUpElement = popUpEditors.PopupEditor.PopupEditorElement;
			popUpEditors.PopupEditor.PopupEditorElement.PopupOpening -= popupEditorSignalCond_PopupOpening;
			popUpEditors.PopupEditor.PopupEditorElement.PopupClosing -= popupEditorSignalCond_PopupClosing;

			// Always remove the popup in the current cell if it's there
			if (gridViewSymbols.CurrentCell.Children.Contains(popUpElement))
			{
				// The popup is always inserted at index 0 below, so once Contains is true it is
				// removed by position.
				gridViewSymbols.CurrentCell.Children.RemoveAt(0);
			}

			// Reached after any removal above, so the popup is present only while the entry's
			// condition has a ParamSetId other than none.
			if (symbolEntry != null && symbolEntry.SignalCond.ParamSetId != CSigCondEntry.EParamSetId.none && !gridViewSymbols.CurrentCell.Children.Contains(popUpElement))
			{
				popUpEditors.PopupEditor.PopupEditorElement.PopupOpening += popupEditorSignalCond_PopupOpening;
				popUpEditors.PopupEditor.PopupEditorElement.PopupClosing += popupEditorSignalCond_PopupClosing;
				// Shows the current condition name in the popup's text before it is placed into
				// the cell.
				popUpEditors.PopupEditor.PopupEditorElement.Text = symbolEntry.SignalCondName;
				gridViewSymbols.CurrentCell.Children.Insert(0, popUpElement);
			}
		}

		/// <summary>
		/// Runs before the selection changes, so setting e.Cancel keeps the previous EGU type
		/// selected.
		/// </summary>
		private void gridViewSymbols_EguTypeDropDownList_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
		{
			string errMsg = "";
			bool symbolWasSelected = false;
			try
			{
				// A negative proposed position means no item is being selected, so there is
				// nothing to check.
				if (e.Position < 0)
					return;

				// Get the grid line entry belonging to the current row
				CSymbolGridItemPhys symbolEntry = gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys;
				if (symbolEntry != null)
				{
					// The new value is tried on a clone, so the bound entry is not changed if
					// validation fails.
					CSymbolGridItemPhys clonedSymbol = symbolEntry.Clone() as CSymbolGridItemPhys;
					// Each list item's Tag holds its EEguType value; e.Position is the index being
					// moved to.
					EEguType newValue = (EEguType)((sender as RadDropDownListEditorElement).Items[e.Position].Tag);

					clonedSymbol.EguType = newValue;
					var cs7aobject = new CS7ASymbol();
					// The temporary CS7ASymbol refers to the same driver symbol as the row through
					// its handle; validation runs against that symbol.
					cs7aobject.Handle = (int)symbolEntry.Handle;

					if (cs7aobject.ValidatePropertyValue(false, () => cs7aobject.EguType, clonedSymbol.EguType))
					{
						// On success the row is reloaded from the driver symbol rather than copied
						// from the clone.
						UpdateSymbolEntryFromDrvSymbol(symbolEntry, true);
					}
					else
					{
						CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.WARNING, Strings.SymbolEditorValidationFailed, null, false);
						// This tooltip is what ViewCellFormatting shows on the validity-icon
						// column of this row.
						symbolEntry.TooltipText = Strings.SymbolEditorValidationFailed;
						e.Cancel = true;
					}
					// Forces the row to be formatted again so the dependent columns are re-enabled
					// or greyed out for the new state.
					gridViewSymbols.CurrentRow.InvalidateRow();
				}
			}
			catch (Exception ex)
			{
				CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.FATAL, CErrorLogger.GetGenericError(true), ex);
			}
		}

		/// <summary>
		/// Runs after the selection has changed. The device object is taken from the selected
		/// item's Tag and then checked by its handle.
		/// </summary>
		private void gridViewSymbols_DeviceNameDropDownList_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
		{
			try
			{
				if ((sender as RadDropDownListEditorElement).SelectedItem == null || e.Position < 0)
					return;
				CSymbolGridItemPhys symbolEntry = gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys;
				symbolEntry.DeviceObject = (sender as RadDropDownListEditorElement).SelectedItem.Tag as CS7ADevice;
				ValidateDeviceHandle(symbolEntry, (uint)symbolEntry.DeviceObject.Handle);
				gridViewSymbols.CurrentRow.InvalidateRow();
			}
			catch (Exception ex)
			{
				// Any exception in this handler is logged as fatal and the grid is left as it is.
				CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.FATAL, CErrorLogger.GetGenericError(true), ex);
			}
		}

		/// <summary>
		/// After a valid new condition the popup is attached or removed to match it; an invalid one
		/// shows the error text from ValidateSignalCond in a message box.
		/// </summary>
		private void gridViewSymbols_SigCondDropDownList_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
		{
			string errMsg = string.Empty;
			try
			{
				if ((sender as RadDropDownListEditorElement).SelectedItem == null || e.Position < 0)
					return;

				// Get the grid line entry belonging to the current row
				CSymbolGridItemPhys symbolEntry = gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys;
				if (symbolEntry != null)
				{

					CSigCondEntry newValue = (sender as RadDropDownListEditorElement).SelectedItem.Tag as CSigCondEntry;

					if (ValidateSignalCond(symbolEntry, newValue, out errMsg))
					{
						// If we have a cond which needs a popup then add the signal cond popup
						AddOrRemoveSigCondPopup(symbolEntry);
					}
					else
						RadMessageBox.Show(this, errMsg, Strings.PhyAddrValidationCaption_Error, MessageBoxButtons.OK, RadMessageIcon.Error);

					gridViewSymbols.CurrentRow.InvalidateRow();
				}
			}
			catch (Exception ex)
			{
				CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.FATAL, CErrorLogger.GetGenericError(true), ex);
			}
		}

		/// <summary>
		/// Shows each condition's description as the tooltip of its entry in the drop-down list.
		/// </summary>
		private void gridViewSymbols_SigCondDropDownList_VisualItemFormatting(object sender, VisualItemFormattingEventArgs e)
		{
			if ((e.VisualItem.Data.Tag != null) && (e.VisualItem.Data.Tag is CSigCondEntry))
				e.VisualItem.ToolTipText = (e.VisualItem.Data.Tag as CSigCondEntry).SigCondDescription;
		}

		/// <summary>
		/// Same flow as the signal-condition handler, except that a valid option needs no step
		/// beyond invalidating the row.
		/// </summary>
		private void gridViewSymbols_HardwareOptionDropDownList_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
		{
			string errMsg = string.Empty;
			try
			{
				if ((sender as RadDropDownListEditorElement).SelectedItem == null || e.Position < 0)
					return;

				// Get the grid line entry belonging to the current row
				CSymbolGridItemPhys symbolEntry = gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys;
				if (symbolEntry != null)
				{

					CHwoEntry newValue = (sender as RadDropDownListEditorElement).SelectedItem.Tag as CHwoEntry;

					if (ValidateHardwareOption(symbolEntry, newValue, out errMsg))
					{
					}
					else
						RadMessageBox.Show(this, errMsg, Strings.PhyAddrValidationCaption_Error, MessageBoxButtons.OK, RadMessageIcon.Error);

					gridViewSymbols.CurrentRow.InvalidateRow();
				}
			}
			catch (Exception ex)
			{
				CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.FATAL, CErrorLogger.GetGenericError(true), ex);
			}
		}

		private void gridViewSymbols_HardwareOptionDropDownList_VisualItemFormatting(object sender, VisualItemFormattingEventArgs e)
		{
			if ((e.VisualItem.Data.Tag != null) && e.VisualItem.Data.Tag is CHwoEntry)
			{
				if (((e.VisualItem.Data.Tag as CHwoEntry).HwoId == 0) && ((e.VisualItem.Data.Tag as CHwoEntry).HwoName == "-"))
				{
					e.VisualItem.Text = "";
					e.VisualItem.Enabled = false;
					e.VisualItem.ShowHorizontalLine = true;
					e.VisualItem.HorizontalLineWidth = 2;
				}
				else
				{
					e.VisualItem.Enabled = true;
					e.VisualItem.ResetValue(LightVisualElement.ShowHorizontalLineProperty, ValueResetFlags.Local);
					e.VisualItem.ResetValue(LightVisualElement.HorizontalLineWidthProperty, ValueResetFlags.Local);
					e.VisualItem.ToolTipText = (e.VisualItem.Data.Tag as CHwoEntry).HwoDescription;
				}
			}
		}

		private void gridViewSymbols_EditorRequired(object sender, EditorRequiredEventArgs e)
		{
			CSymbolGridItemPhys dummy = new CSymbolGridItemPhys(driver, parent, driverOrChannelOrDevice);
			try
			{
			}
			catch (Exception ex)
			{
				CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.FATAL, CErrorLogger.GetGenericError(true), ex);
			}

		}

		/// <summary>
		/// Same clone-and-validate flow as the EGU type handler, but the item text is the value.
		/// The text is also written into the editor, and the clone's MemAreaNum, read after
		/// MemAreaStr is set, is passed for validation.
		/// </summary>
		private void gridViewSymbols_MemAreaDropDownList_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
		{
			string errMsg = "";
			bool symbolWasSelected = false;
			try
			{
				if (e.Position < 0)
					return;

				// Get the grid line entry belonging to the current row
				CSymbolGridItemPhys symbolEntry = gridViewSymbols.CurrentRow.DataBoundItem as CSymbolGridItemPhys;
				if (symbolEntry != null)
				{
					CSymbolGridItemPhys clonedSymbol = symbolEntry.Clone() as CSymbolGridItemPhys;
					string newValue = (sender as RadDropDownListEditorElement).Items[e.Position].Text;
					(sender as RadDropDownListEditorElement).Text = newValue;

					clonedSymbol.MemAreaStr = newValue;
					var cs7aobject = new CS7ASymbol();
					cs7aobject.Handle = (int)symbolEntry.Handle;

					if (cs7aobject.ValidatePropertyValue(false, () => cs7aobject.MemArea, clonedSymbol.MemAreaNum))
					{
						UpdateSymbolEntryFromDrvSymbol(symbolEntry, true);
					}
					else
					{
						CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.WARNING, Strings.SymbolEditorValidationFailed, null, false);
						symbolEntry.TooltipText = Strings.SymbolEditorValidationFailed;
						e.Cancel = true;
					}
					gridViewSymbols.CurrentRow.InvalidateRow();
				}
			}
			catch (Exception ex)
			{
				CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.FATAL, CErrorLogger.GetGenericError(true), ex);
			}
		}

		/// <summary>
		/// Cell elements are reused between rows, so every data-cell branch either enables the cell
		/// and resets the style or disables it with explicit styling. Column field names come from
		/// GetPropertyName on a static dummy item, so the checks follow renamed properties instead
		/// of fixed strings.
		/// </summary>
		private void gridViewSymbols_ViewCellFormatting(object sender, CellFormattingEventArgs e)
		{
			if (e.CellElement is GridHeaderCellElement) // Header cell configuration
			{
				// Header text with a space may wrap onto more than one line.
				if ((e.CellElement as GridHeaderCellElement).Text.Contains(" "))
					e.CellElement.TextWrap = true;
			}
			else
			{
				// Rows with no bound item, such as a new empty row, get no data-cell formatting.
				if (e.Row.DataBoundItem == null)
					return;

				// Data cells configuration
				CSymbolGridItemPhys gridValue = e.Row.DataBoundItem as CSymbolGridItemPhys;
				if (gridValue != null)
				{
					// The TooltipText property of the CSymbolGridItem class instance is used for displaying any error that might have occurred during the edit process.
					if (CExtensionMethods.GetPropertyName<Image>(gridViewSymbols, () => CSymbolGridItemPhys.dummy.ValidityIcon) == e.Column.FieldName)
					{
						e.CellElement.ToolTipText = gridValue.TooltipText;
					}
					else if (CExtensionMethods.GetPropertyName<string>(gridViewSymbols, () => CSymbolGridItemPhys.dummy.PhysAddress) == e.Column.FieldName)
					{
						// Enable the cell only if data is available
						if (!string.IsNullOrWhiteSpace((e.Row.DataBoundItem as CSymbolGridItemPhys).SymbolName))
							CellFormattingDefaultEnabled(e.CellElement);
						else
							CellFormattingSpecialDisabled(e.CellElement, e.Row.IsSelected);
					}
					else if (CExtensionMethods.GetPropertyName<string>(gridViewSymbols, () => CSymbolGridItemPhys.dummy.DeviceName) == e.Column.FieldName)
					{
						// Enable the cell only if data is available and there is only one device
						if (!string.IsNullOrWhiteSpace((e.Row.DataBoundItem as CSymbolGridItemPhys).SymbolName) && (device == null))
							CellFormattingDefaultEnabled(e.CellElement);
						else
							CellFormattingSpecialDisabled(e.CellElement, e.Row.IsSelected);
					}
					else if (CExtensionMethods.GetPropertyName<string>(gridViewSymbols, () => CSymbolGridItemPhys.dummy.MemAreaStr) == e.Column.FieldName)
					{
						// Enable the cell only if data is available
						if (!string.IsNullOrWhiteSpace((e.Row.DataBoundItem as CSymbolGridItemPhys).DeviceName))
							CellFormattingDefaultEnabled(e.CellElement);
						else
							CellFormattingSpecialDisabled(e.CellElement, e.Row.IsSelected);
					}
					else if (CExtensionMethods.GetPropertyName<string>(gridViewSymbols, () => CSymbolGridItemPhys.dummy.DataTypeString) == e.Column.FieldName)
					{
						// Enable the cell only if data is available and the memory area is one of the data blocks
						if (!string.IsNullOrWhiteSpace((e.Row.DataBoundItem as CSymbolGridItemPhys).MemAreaStr) && (gridValue.MemAreaStr == "Data block"))
						{
							CellFormattingDefaultEnabled(e.CellElement);
						}
						else
							CellFormattingSpecialDisabled(e.CellElement, e.Row.IsSelected);
					}
					else if (CExtensionMethods.GetPropertyName<uint>(gridViewSymbols, () => CSymbolGridItemPhys.dummy.DbNo) == e.Column.FieldName)
					{
						// Enable the cell only if data is available and the memory area is one of the data blocks
						if (!string.IsNullOrWhiteSpace((e.Row.DataBoundItem as CSymbolGridItemPhys).DataTypeString) && (gridValue.MemAreaStr == "Data block"))
							CellFormattingDefaultEnabled(e.CellElement);
						else
							CellFormattingSpecialDisabled(e.CellElement, e.Row.IsSelected);
					}
					else if (CExtensionMethods.GetPropertyName<uint>(gridViewSymbols, () => CSymbolGridItemPhys.dummy.ByteIndex) == e.Column.FieldName)
					{
						// Enable the cell only if data is available
						if (!string.IsNullOrWhiteSpace((e.Row.DataBoundItem as CSymbolGridItemPhys).DataTypeString))
						{
							CellFormattingDefaultEnabled(e.CellElement);
						}
						else
							CellFormattingSpecialDisabled(e.CellElement, e.Row.IsSelected);
					}
					else if (CExtensionMethods.GetPropertyName<uint>(gridViewSymbols, () => CSymbolGridItemPhys.dummy.BitNo) == e.Column.FieldName)
					{
						// Enable the cell only if data is available and the data type is set to Bool
						if (!string.IsNullOrWhiteSpace((e.Row.DataBoundItem as CSymbolGridItemPhys).DataTypeString) && ((gridValue.DataTypeNum & ~EDataTypeNum_t.DATA_TYPE_ARRAY_OF_NUM) == EDataTypeNum_t.DATA_TYPE_BIT_NUM))
							CellFormattingDefaultEnabled(e.CellElement);
						else
							CellFormattingSpecialDisabled(e.CellElement, e.Row.IsSelected);
					}
					else if (CExtensionMethods.GetPropertyName<string>(gridViewSymbols, () => CSymbolGridItemPhys.dummy.SignalCondName) == e.Column.FieldName)
					{
						// Enable the cell only if data is available
						if (!string.IsNullOrWhiteSpace((e.Row.DataBoundItem as CSymbolGridItemPhys).DataTypeString) && ((gridValue.EguType == EEguType.analog) || (gridValue.EguType == EEguType.analog)))
							CellFormattingDefaultEnabled(e.CellElement);
						else
							CellFormattingSpecialDisabled(e.CellElement, e.Row.IsSelected);
					}
					else if (CExtensionMethods.GetPropertyName<string>(gridViewSymbols, () => CSymbolGridItemPhys.dummy.HardwareOptionName) == e.Column.FieldName)
					{
						// Enable the cell only if data is available
						if (!string.IsNullOrWhiteSpace((e.Row.DataBoundItem as CSymbolGridItemPhys).DataTypeString) && ((gridValue.EguType == EEguType.digital) || (gridValue.EguType == EEguType.digital) || (gridValue.EguType == EEguType.digital) || (gridValue.EguType == EEguType.unknown)))
							CellFormattingDefaultEnabled(e.CellElement);
						else
							CellFormattingSpecialDisabled(e.CellElement, e.Row.IsSelected);
					}
					else if (e.CellElement.ColumnInfo.FieldName == CExtensionMethods.GetPropertyName<string>(gridViewSymbols, () => CSymbolGridItemTia.dummy.CurrentValue))
					{
						// A current value equal to the bad-quality text is shown in red; any other
						// value resets the local fore color so red does not persist on a reused
						// cell.
						if ((e.CellElement.Value as string) == Strings.QualBad)
							e.CellElement.ForeColor = Color.Red;
						else
							e.CellElement.ResetValue(VisualElement.ForeColorProperty, ValueResetFlags.Local);
					}
				}
			}
		}

		/// <summary>
		/// Clears local overrides so the cell is enabled and takes its theme colors again after
		/// having been greyed out.
		/// </summary>
		private void CellFormattingDefaultEnabled(GridCellElement cellElement)
		{
			cellElement.Enabled = true;
			cellElement.ResetValue(VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
			cellElement.ResetValue(LightVisualElement.NumberOfColorsProperty, Telerik.WinControls.ValueResetFlags.Local);
			cellElement.ResetValue(LightVisualElement.DrawFillProperty, Telerik.WinControls.ValueResetFlags.Local);
		}

		/// <summary>
		/// Disables the cell and blanks its text. A solid one-color fill is drawn: light grey when
		/// the row is not selected, white when it is.
		/// </summary>
		private void CellFormattingSpecialDisabled(GridCellElement cellElement, bool isSelected)
		{
			cellElement.Enabled = false;
			cellElement.Text = "";
			if (!isSelected)
			{
				// DrawFill must be on for BackColor to paint; NumberOfColors 1 gives a plain fill
				// instead of a gradient.
				cellElement.DrawFill = true;
				cellElement.BackColor = Color.LightGray;
				cellElement.NumberOfColors = 1;
			}
			else
			{
				cellElement.DrawFill = true;
				cellElement.BackColor = Color.White;
				cellElement.NumberOfColors = 1;
			}
		}

		/// <summary>
		/// Raised after the popup editor's input passes validation; the grid item carried in the
		/// event arguments is reloaded the same way as after a successful drop-down change.
		/// </summary>
		private void PopUpEditors_ValidationSuccessfull(object sender, ValidationSuccEventArgs e)
		{
			// Pass the symbol entry down to the item update function.
			UpdateSymbolEntryFromDrvSymbol(e.GridDataItem as CSymbolGridItemPhys, true);
		}
	}
}
