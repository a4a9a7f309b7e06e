/*
 * Handles signal-conditioning edits in the TIA data block grid. A popup editor is attached to the
 * current cell only when that row has a signal-condition parameter set. A chosen condition is
 * checked by the driver symbol found through the row's handle, and the row is then refreshed from
 * the driver's configuration values. Moving the current row also selects and scrolls to the
 * matching entry in the visible block error list, using a static flag to ignore the row-change
 * events that this causes.
 */
namespace Userinterface
{
	using System;
	using System.Linq;
	using System.Windows.Forms;
	using System.Configuration;
	using Telerik.WinControls;
	using Telerik.WinControls.UI;
	using Telerik.WinControls.ChartView;
	using Telerik.WinControls.SpellChecker;
	using S7AClassLibrary;

	using EvraBex;
	using ICSErrorLogger;


	/// <summary>
	/// puts together a generic parametrization file for S7-DP devices
	/// </summary>
	public partial class CFormDataBlockCfg_TIA : CFormDataBlockCfg_Common
	{

		/// <summary>
		/// Add or remove the signal conditioning popup editor in the current cell
		/// </summary>
		/// <param name="symbolEntry"></param>
		private void AddOrRemoveSigCondPopup(CSymbolGridItemTia symbolEntry = null)
		{
			// Handlers are always detached first so repeated calls never stack duplicate
			// subscriptions; calling with null only removes the editor from the cell.
			RadPopupEditorElement editorElement = this.popUpEditors.PopupEditor.PopupEditorElement;
			this.popUpEditors.PopupEditor.PopupEditorElement.PopupOpening -= this.popupEditorSignalCond_PopupOpening;
			this.popUpEditors.PopupEditor.PopupEditorElement.PopupClosing -= popupEditorSignalCond_PopupClosing;
			if (this.gridView.CurrentCell.Children.Contains(editorElement))
			{
				// The editor is expected at index 0, because that is where it is inserted below.
				this.gridView.CurrentCell.Children.RemoveAt(0);
			}

			// Rows whose parameter set is none get no popup, so their cell stays a plain cell.
			if (symbolEntry != null && symbolEntry.SignalCond.ParamSetId != CSigCondEntry.EParamSetId.none && !this.gridView.CurrentCell.Children.Contains(editorElement))
			{
				this.popUpEditors.PopupEditor.PopupEditorElement.PopupOpening += popupEditorSignalCond_PopupOpening;
				this.popUpEditors.PopupEditor.PopupEditorElement.PopupClosing += this.popupEditorSignalCond_PopupClosing;
				editorElement.Text = symbolEntry.SignalCondName;
				this.gridView.CurrentCell.Children.Insert(0, editorElement);
			}
		}

		/// <summary>
		/// called if a client value should be validated and updated
		///   called with processing ITEM type
		/// </summary>
		private void PopUpEditors_ValidationSuccessfull(object sender, ValidationSuccEventArgs e)
		{
			this.UpdateSymbolGridItemFromDrvObject(e.GridDataItem, true);
		}

		/// <summary>
		/// Reads the symbol's Configuration properties from the driver through the row's handle and
		/// copies the EGU range, Hwo values and signal condition back into the grid item. It
		/// returns false only after an exception has been logged.
		/// </summary>
		private bool UpdateSymbolGridItemFromDrvObject(CSymbolGridItemBase symbolGridItem, bool showErrorMsgBox)
		{
			bool blnRetValue = true;
			try
			{


				CS7ASymbolBase symbol = new CS7ASymbolBase();
				symbol.Handle = (int)symbolGridItem.Handle;
				// When the read fails, the item is left unchanged and the method still returns
				// true.
				if (symbol.GetPropertyValues("Configuration"))
				{
					symbolGridItem.EGUMin = symbol.EGUMin;
					symbolGridItem.EGUMax = symbol.EGUMax;
					symbolGridItem.HwoParam1 = symbol.HwoParam1;
					symbolGridItem.HwoParam2 = symbol.HwoParam2;
					symbolGridItem.HwoString = symbol.HwoString;
					// The condition is matched by id in signalCondList; with no match, SignalCond
					// becomes null.
					symbolGridItem.SignalCond = this.signalCondList.FirstOrDefault(X => X.SigCondId == symbol.SigCond);
				}
			}
			catch (Exception ex)
			{
				blnRetValue = false;
				CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
			}


			return blnRetValue;
		}

		/// <summary>
		/// validate current signal conditioning drv object in memory and update grid entry
		///   notifcation about issues is needed
		/// 
		/// </summary>
		/// <param name="symbolEntry"></param>
		/// <param name="newSigCond"></param>
		/// <param name="errorString"></param>
		/// <returns></returns>
		private bool ValidateSignalCond(CSymbolGridItemBase symbolEntry, CSigCondEntry newSigCond, ref string errorString)
		{
			bool blnRetValue;
			string localizedString;
			// The clone carries the candidate condition, so the real row is not altered until the
			// driver accepts it.
			CSymbolGridItemBase symbolGridItem = symbolEntry.Clone();
			symbolGridItem.SignalCond = newSigCond;

			errorString = string.Empty;
			CS7ASymbolBase symbol = new CS7ASymbolBase();
			symbol.Handle = (int)symbolEntry.Handle;
			// On success, the row is refreshed from the driver's current values rather than from
			// the clone.
			if (symbol.ValidatePropertyValue(false, () => symbol.SigCond, symbolGridItem.SignalCond.SigCondId))
			{
				UpdateSymbolGridItemFromDrvObject(symbolEntry, true);
				blnRetValue = true;

			}
			else
			{
				//show errorString and do not continue
				if (symbol.PropertiesWithErrors != null && symbol.PropertiesWithErrors.Count > 0)
				{
					// Only the first failing property is reported, and its %1/%2 placeholders are
					// turned into {0}/{1} composite-format markers. If the driver lists no failing
					// properties, errorString stays empty while false is still returned.
					localizedString = this.parent.GetS7ADrvErrorMessage(symbol.PropertiesWithErrors[0]);
					localizedString = localizedString.Replace("%1", "{0}");
					localizedString = localizedString.Replace("%2", "{1}");
					errorString = localizedString;
				}
				blnRetValue = false;
			}
			return blnRetValue;
		}

		private void gridView_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
		{
			try
			{
				// This static flag is raised below while the error list's current row is changed,
				// so row-change events fired by that selection are ignored across all instances.
				if (!CFormDataBlockCfg_TIA.SupressCurrentRowChangedEvent)
				{
					if (e.CurrentRow != null)
					{
						CSymbolGridItemTia symbolGridItem = this.gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;
						if (symbolGridItem != null && symbolGridItem.Generate && symbolGridItem.BlockStatus == CSymbolGridItemTia.EBlockStatus.Error && this.blockErrorListForm != null && this.blockErrorListForm.Visible)
						{
							// The error entry is found by reference equality between its Symbol
							// and this grid item.
							GridViewRowInfo row = this.blockErrorListForm.gridView.Rows.FirstOrDefault(x => (x.DataBoundItem as CFormBlockErrorList.CBlockError).Symbol == symbolGridItem);

							if (row != null)
							{
								GridTableElement view = this.blockErrorListForm.gridView.CurrentView as GridTableElement;
								CFormDataBlockCfg_TIA.SupressCurrentRowChangedEvent = true;
								row.IsCurrent = true;
								if (view != null)
								{
									view.ScrollToRow(row);
								}
								CFormDataBlockCfg_TIA.SupressCurrentRowChangedEvent = false;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Child components are released only on explicit disposal, not during finalization.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}

}
