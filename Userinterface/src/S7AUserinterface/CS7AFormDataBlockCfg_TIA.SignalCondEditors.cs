/*
 * Manages editing of the TIA symbol grid on the data block configuration form. When a block type,
 * signal condition or hardware option cell opens its dropdown editor, handlers are attached, and a
 * selection writes the new value into the row's CSymbolGridItemTia and then calls
 * SetStatus_AllowToGenerate. Every handler finds its row through gridView.CurrentRow.DataBoundItem
 * rather than through the editor. For signal conditions that have parameters, a shared popup
 * editor is placed in the current cell; each time it opens, one of popUpEditors' containers is
 * swapped in by reflection, and it is swapped out again when it closes. Other methods resize grid
 * columns and split panels, and reload a symbol's settings from the driver load object using its
 * handle.
 */
using BriraVan;
using ICSErrorLogger;
using ICSUserinterface;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System;
using JalveRia;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using EvraBex;


namespace S7AUserinterface
{
    public partial class CS7AFormDataBlockCfg_TIA : CICSFormDataBlockCfg_Polled
    {
        
        /// <summary>
        /// Runs each time the grid opens an editor on a cell, and sets that editor up according to
        /// the column's field name. Telerik reuses editor instances across cells, so each handler
        /// is first removed and then added again, which keeps it attached exactly once.
        /// </summary>
        private void gridView_CellEditorInitialized(object sender, GridViewCellEventArgs e)
		{
			try
			{                
				// The row's data item is read up front because the block type branch needs it to
				// preselect the current value.
				CSymbolGridItemTia gridItem = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

                // Column names are compared by resolving the property name from the static dummy
                // item, so a renamed property still matches its column.
                if (e.Column.FieldName == gridView.GetPropertyName(()=> CSymbolGridItemTia.dummy.IFixBlockType))
                {
                    if (e.ActiveEditor is RadDropDownListEditor)
                    {
                        RadDropDownListEditor dropDownListEditor = e.ActiveEditor as RadDropDownListEditor;
                        // The dropdown lists enum names, so the current enum value is turned into
                        // its name to select the matching entry.
                        dropDownListEditor.Value = Enum.GetName(typeof(EBlockType), gridItem.IFixBlockType);
                        ((RadDropDownListEditorElement)dropDownListEditor.EditorElement).SelectedIndexChanging -= new Telerik.WinControls.UI.Data.PositionChangingEventHandler(gridView_BlockTypeDropdownList_SelectedIndexChanging);
                        ((RadDropDownListEditorElement)dropDownListEditor.EditorElement).SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(gridView_BlockTypeDropdownList_SelectedIndexChanging);
                    }
                }
                else if (e.Column.FieldName == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixSignalCond))
                {
                    if (e.ActiveEditor is RadDropDownListEditor)
                    {
                        // Filtering-row editors receive a null data source, so no condition list
                        // opens there. Real rows get the change handler, start with no selection
                        // and have mouse-wheel scrolling turned off.
                        RadDropDownListEditor dropDownListEditor = e.ActiveEditor as RadDropDownListEditor;
                        // Don't show signal cond popup on filtering row
                        if (e.Row is GridViewFilteringRowInfo)
                        {
                            ((RadDropDownListEditorElement)dropDownListEditor.EditorElement).DataSource = null;
                        }
                        else
                        {
                            // Unsubscribe if previosly subscribed to refresh data source of dropdownlist
                            ((RadDropDownListEditorElement)dropDownListEditor.EditorElement).SelectedIndexChanged -= new Telerik.WinControls.UI.Data.PositionChangedEventHandler(gridViewSymbols_SigCondDropDownList_SelectedIndexChanged);
                            ((RadDropDownListEditorElement)dropDownListEditor.EditorElement).SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(gridViewSymbols_SigCondDropDownList_SelectedIndexChanged);
                            ((RadDropDownListEditorElement)dropDownListEditor.EditorElement).SelectedValue = null;
                            ((RadDropDownListEditorElement)dropDownListEditor.EditorElement).EnableMouseWheel = false;
                        }
                    }
                }
                else if (e.Column.FieldName == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.IFixHardwareOption))
                {
                    if (e.ActiveEditor is RadDropDownListEditor)
                    {
                        // Same setup as the signal condition column, plus a fixed dropdown width
                        // of 100 for this list.
                        RadDropDownListEditor dropDownListEditor = e.ActiveEditor as RadDropDownListEditor;
                        // Don't show hardware option popup on filtering row
                        if (e.Row is GridViewFilteringRowInfo)
                        {
                            ((RadDropDownListEditorElement)dropDownListEditor.EditorElement).DataSource = null;
                        }
                        else
                        {
                            // Unsubscribe if previosly subscribed to refresh data source of dropdownlist
                            ((RadDropDownListEditorElement)dropDownListEditor.EditorElement).SelectedIndexChanged -= new Telerik.WinControls.UI.Data.PositionChangedEventHandler(gridViewSymbols_HWODropDownList_SelectedIndexChanged);
                            ((RadDropDownListEditorElement)dropDownListEditor.EditorElement).SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(gridViewSymbols_HWODropDownList_SelectedIndexChanged);
                            ((RadDropDownListEditorElement)dropDownListEditor.EditorElement).SelectedValue = null;
                            ((RadDropDownListEditorElement)dropDownListEditor.EditorElement).EnableMouseWheel = false;
                            ((RadDropDownListEditorElement)dropDownListEditor.EditorElement).DropDownWidth = 100;
                        }
                    }
				}


			}
			catch (Exception ex)
			{
				// Any failure during setup is logged to the log viewer and not rethrown, so the
				// editor still opens.
				CICSFormMain.Write2LogViewer(
					LOG_ENTRY_TYPES.ERROR,
					CErrorLogger.GetGenericError(true),
					ex);
			}
		}
		/// <summary>
		/// Runs before the block type dropdown commits a new index. It tracks the block type that
		/// was in place before editing in IFixBlockType_old, then applies the new type.
		/// </summary>
		private void gridView_BlockTypeDropdownList_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
		{
			string propName = string.Empty;
			bool errorOccured = false;


			try
			{
				// A negative position means no item is being selected, and nothing is changed.
				if (e.Position >= 0)
				{
					//NOTE: 
					//We cannot use DropDownOperator of e.OldValue because it already returns the new item (strange but true). That's why
					//We use DataBoundItem of the grid (attention: the editor has usually not the DataBoundItem properties, because of the reusing mechanism!)
					CSymbolGridItemTia gridDataItem = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;
					if (gridDataItem != null)
					{
                        // The new type is parsed from the text of the item at the target position.
                        // This relies on the dropdown texts being EBlockType names, as set up in
                        // gridView_CellEditorInitialized.
                        EBlockType newBlockType = (EBlockType)Enum.Parse(typeof(EBlockType), ((sender as RadDropDownListEditorElement).Items[e.Position].Text));

						// For an existing block, the first change records the cell's current type
						// as the old one. Changing back to that old type clears the record again.
						// Example: an existing block of type A changed to B stores _old = A.
						// Changing it back to A resets _old to UNDEFINED.
						if (gridDataItem.IFixBlockExists && gridDataItem.IFixBlockType_old == EBlockType.UNDEFINED)
						{
                            // The cell value is cast straight to EBlockType, so the bound cell
                            // must hold the enum value itself.
                            gridDataItem.IFixBlockType_old = (EBlockType)gridView.CurrentCell.Value;
						}
						else if (gridDataItem.IFixBlockType_old == newBlockType)
						{
                            gridDataItem.IFixBlockType_old = EBlockType.UNDEFINED;
						}

						// This runs after the new type is assigned, so it sees the new
						// IFixBlockType and the updated _old value.
                        gridDataItem.IFixBlockType = newBlockType;
						SetStatus_AllowToGenerate(gridDataItem);

                        // Default scan values are filled in only when the block type description
                        // for the new type reports Has_ScanTime.
                        if(CBlockTypeCollection.GetBlockType(gridDataItem.IFixBlockType).Has_ScanTime)
                        {
                            gridDataItem.FillIFixBlockDataÍnGridWhDefaultScanValues();
                        }

					}

				}



			}
			catch (Exception ex)
			{
				CICSFormMain.Write2LogViewer(
					LOG_ENTRY_TYPES.ERROR,
					CErrorLogger.GetGenericError(true),
					ex);
			}
		}

		/// <summary>
		/// Toggles between a grid stretched to the full base panel height and the normal layout.
		/// The button icon and the visibility of the polling, other settings and logging group
		/// boxes are switched along with it.
		/// </summary>
		private void btnExpandGridView_Click(object sender, EventArgs e)
        {
            if (!gridViewExpanded)
            {
                btnExpandGridView.Image = IconsSymbolEditor.Minimize;
                // The current height is saved before stretching so the collapse branch can restore
                // exactly that height.
                splitPanel1_OldHeight = splitPanel1.Height;
                splitPanel1.SizeInfo.AbsoluteSize = new Size(splitPanel1.Width, pnlBase.Height);
                gridViewExpanded = true;
                gbPolling.Visible = false;
                gbOtherSettings.Visible = false;
                gbLogging.Visible = false;
            }
            else
            {
                btnExpandGridView.Image = IconsSymbolEditor.Expand;
                splitPanel1.SizeInfo.AbsoluteSize = new Size(splitPanel1.Width, splitPanel1_OldHeight);
                gbPolling.Visible = true;
                gbOtherSettings.Visible = true;
                gbLogging.Visible = true;
                gridViewExpanded = false;
            }

            // Calls the splitter handler directly with the current splitter's Y position, because
            // resizing through SizeInfo does not go through a splitter drag.
            this.splitContainer_SplitterMoved(this.splitContainer, new System.Windows.Forms.SplitterEventArgs(0,0,0,this.splitContainer.Splitters[0].Location.Y));
            UpdateUpperSplitPanelHeight(false);
        }

        private void splitPanelIOAddressUpper_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the expand button pinned 5 pixels from the right edge of the upper panel.
            btnExpandGridView.Left = splitPanelIOAddressUpper.Width - btnExpandGridView.Width - 5;
        }
        private void gridView_SizeChanged(object sender, EventArgs e)
        {
            AdaptSymbolAndCommentColumnToGridWidth();
        }


        /// <summary>
        /// When the grid is wider than the sum of its visible columns, the spare width is split
        /// between the symbol and comment columns in the ratio of their current widths. Nothing
        /// happens when the grid is narrower or equal, or when either column is missing.
        /// </summary>
        private void AdaptSymbolAndCommentColumnToGridWidth()
        {
            int widthOfAllVisibleGridColumns = CalculateWidthOfAllVisibleGridColumns();
            if (this.gridView.Width > widthOfAllVisibleGridColumns)
            {
                GridViewColumn newColumnSymbol = gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.LastLevelSymbolName)];
                GridViewColumn newColumnComment = gridView.Columns[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.SymbolComment)];

                float widthRation = 0;
                if (newColumnSymbol != null && newColumnComment != null)
                {
                    // Four extra pixels are added to the gap. Example: grid 1000, visible columns
                    // 800 gives 204. With symbol 200 and comment 100 the ratio is 2, so symbol
                    // grows by 204/3*2 = 136 and comment by 204/3 = 68.
                    float diffOverAllWidth = (this.gridView.Width - widthOfAllVisibleGridColumns) + 4;
                    widthRation = (float)newColumnSymbol.Width / (float)newColumnComment.Width;

                    newColumnSymbol.Width += Convert.ToInt32((diffOverAllWidth / (widthRation + 1) * widthRation));
                    newColumnComment.Width += Convert.ToInt32(diffOverAllWidth / (widthRation + 1));
                }
            }
        }

		/// <summary>
		/// Sums the widths of the columns whose IsVisible is true; returns 0 when there are none.
		/// </summary>
		private int CalculateWidthOfAllVisibleGridColumns()
        {
            int width = 0;
            foreach (GridViewColumn column in gridView.Columns)
            {
                if (column.IsVisible)
                {
                    width += column.Width;
                }
            }

            return width;
        }

		/// <summary>
		/// Runs after a signal condition is chosen. The chosen CSigCondEntry is taken from the
		/// item's Tag and stored on the row's item. The cell popup is added when that condition has
		/// a parameter set other than SIGCOND_NONE.
		/// </summary>
		private void gridViewSymbols_SigCondDropDownList_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
		{
			string s = string.Empty;

			try
			{
				if ((sender as RadDropDownListEditorElement).SelectedItem != null)
				{
					if ((e.Position >= 0))
					{
                        CSymbolGridItemTia gridDataItem = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;
						if (gridDataItem != null)
						{
                            // An item whose Tag is not a CSigCondEntry yields null, and that null
                            // is stored as the item's SignalCond.
                            CSigCondEntry selectedSigCondEntry = (sender as RadDropDownListEditorElement).SelectedItem.Tag as CSigCondEntry;
                            gridDataItem.SignalCond = selectedSigCondEntry;

                            // Add sig cond popup editor, according to selection
                            if (gridDataItem.SignalCond != null && gridDataItem.SignalCond.ParamSetId != CSigCondEntry.EParamSetId.SIGCOND_NONE)
                            {
                                AddOrRemoveSigCondPopup(gridDataItem);
                            }

                            //NOTE: We must call this function to update "SymbolUpdateType"
                            SetStatus_AllowToGenerate(gridDataItem);
                       
                        }
					}
				}
			}
			catch (Exception ex)
			{
				CICSFormMain.Write2LogViewer(
					LOG_ENTRY_TYPES.ERROR,
					CErrorLogger.GetGenericError(true),
					ex);
			}
		}
        /// <summary>
        /// Before the shared popup opens, the container that matches the row's parameter set is
        /// mounted into the popup and its controls are filled from the grid item. When the popup
        /// form does not exist, nothing is mounted.
        /// </summary>
        private void popupEditorSignalCond_PopupOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if ((sender as RadPopupEditorElement).PopupContainerForm != null)
                {
                    // Both initialization flags are set while the controls are being filled and
                    // cleared after the switch.
                    initialization = true;
                    popUpEditors.Initialization = true;
                    CSymbolGridItemTia gridDataItem = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

                    // The switch has no case for SIGCOND_NONE, so nothing is mounted for it. The
                    // popup is only attached for other ids in AddOrRemoveSigCondPopup.
                    switch (gridDataItem.SignalCond.ParamSetId)
                    {
                        case (CSigCondEntry.EParamSetId.SIGCOND_EGU_ONLY):
                            InitSignalCondContainer(sender, popUpEditors.popupContainerEguOnly1);
                            popUpEditors.txtEguOnly1EguMin.Text = gridDataItem.IFixEguMin;
                            popUpEditors.txtEguOnly1EguMax.Text = gridDataItem.IFixEguMax;
                            break;
                        case (CSigCondEntry.EParamSetId.SIGCOND_RAW_VALUES):
                            InitSignalCondContainer(sender, popUpEditors.popupContainerSignalCondId_RawAndEgu);
                            // The raw-and-EGU container shows EGUMin and EGUMax as the EGU range,
                            // and HwoParam1 and HwoParam2 as the raw minimum and maximum.
                            popUpEditors.spinEditorId_RawAndEgu_EguMin.Value = (decimal)gridDataItem.EGUMin;
                            popUpEditors.spinEditorId_RawAndEgu_EguMax.Value = (decimal)gridDataItem.EGUMax;
                            popUpEditors.spinEditorId_RawAndEgu_RawMin.Value = (decimal)gridDataItem.HwoParam1;
                            popUpEditors.spinEditorId_RawAndEgu_RawMax.Value = (decimal)gridDataItem.HwoParam2;
                            break;
                        case (CSigCondEntry.EParamSetId.SIGCOND_SM):
                            InitSignalCondContainer(sender, popUpEditors.popupContainerSignalCondSm);
                            // HwoParam2 is cast to 16 bits and shown as four hex digits and
                            // sixteen bits, one nibble per text box pair, with the most
                            // significant nibble in the boxes numbered 4. Example: 3850 gives
                            // "0f0a" and "0000111100001010". Hex4/Bin4 get "0"/"0000", Hex3/Bin3
                            // get "f"/"1111", Hex2/Bin2 get "0"/"0000", and Hex1/Bin1 get
                            // "a"/"1010".
                            string mask16HexVal = Convert.ToString((ushort)gridDataItem.HwoParam2, 16).PadLeft(4, '0');
                            string mask16BinVal = Convert.ToString((ushort)gridDataItem.HwoParam2, 2).PadLeft(16, '0');
                            popUpEditors.spinEditorShift.Value = (decimal)gridDataItem.HwoParam1;
                            popUpEditors.txtMaskHex4.Text = mask16HexVal.Substring(0, 1);
                            popUpEditors.txtMaskBin4.Text = mask16BinVal.Substring(0, 4);
                            popUpEditors.txtMaskHex3.Text = mask16HexVal.Substring(1, 1);
                            popUpEditors.txtMaskBin3.Text = mask16BinVal.Substring(4, 4);
                            popUpEditors.txtMaskHex2.Text = mask16HexVal.Substring(2, 1);
                            popUpEditors.txtMaskBin2.Text = mask16BinVal.Substring(8, 4);
                            popUpEditors.txtMaskHex1.Text = mask16HexVal.Substring(3, 1);
                            popUpEditors.txtMaskBin1.Text = mask16BinVal.Substring(12, 4);
                            break;
                        case (CSigCondEntry.EParamSetId.SIGCOND_DEADBAND):
                            InitSignalCondContainer(sender, popUpEditors.popupContainerSignalCondDeadband);
                            // A HwoParam1 of 128 checks the absolute deadband radio button; any
                            // other value checks the relative one. HwoParam2 is the deadband value
                            // in both cases.
                            if ((int)gridDataItem.HwoParam1 == 128)
                            {
                                popUpEditors.radioButtonDeadbandAbs.CheckState = System.Windows.Forms.CheckState.Checked;
                            }
                            else
                            {
                                popUpEditors.radioButtonDeadbandRel.CheckState = System.Windows.Forms.CheckState.Checked;
                            }
                            popUpEditors.spinEditorDeadbandValue.Value = (decimal)gridDataItem.HwoParam2;
                            break;
                    }

                    initialization = false;
                    popUpEditors.Initialization = false;
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(
                    LOG_ENTRY_TYPES.ERROR,
                    CErrorLogger.GetGenericError(true),
                    ex);
            }

            // Traces the sender whether or not the popup was filled or an exception was logged.
            Trace.WriteLine(sender.ToString());
        }
        /// <summary>
        /// Reverses InitSignalCondContainer when the popup closes. The mounted panel is removed and
        /// the form's private panel field is cleared, so the next opening can mount a different
        /// container.
        /// </summary>
        private void popupEditorSignalCond_PopupClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Get sender RadPopupContainerForm
            if ((sender as RadPopupEditorElement).PopupContainerForm != null && (sender as RadPopupEditorElement).PopupContainerForm.Controls.Count > 0)
            {
                // Get sender RadPopupEditorElement and release controls from RadPopupContainerForm
                popUpEditors.PopupEditor.PopupEditorElement.PopupForm.Controls.Clear();
                // The field is looked up by its private name "panel"; GetField returns null if
                // RadPopupContainerForm has no such field.
                FieldInfo fi = typeof(RadPopupContainerForm).GetField("panel", BindingFlags.Instance | BindingFlags.NonPublic);
                fi.SetValue(popUpEditors.PopupEditor.PopupEditorElement.PopupContainerForm, null);

                CSymbolGridItemTia gridDataItem = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

                switch (gridDataItem.SignalCond.ParamSetId)
                {
                    case (CSigCondEntry.EParamSetId.SIGCOND_EGU_ONLY):
                        gridDataItem.EGUMin = Convert.ToDouble(popUpEditors.txtEguOnly1EguMin.Text);
                        gridDataItem.IFixEguMin = popUpEditors.txtEguOnly1EguMin.Text;
                        gridDataItem.EGUMax = Convert.ToDouble(popUpEditors.txtEguOnly1EguMax.Text);
                        gridDataItem.IFixEguMax = popUpEditors.txtEguOnly1EguMax.Text;
                        break;
                    case (CSigCondEntry.EParamSetId.SIGCOND_RAW_VALUES):
                        break;
                    case (CSigCondEntry.EParamSetId.SIGCOND_SM):
                        break;
                    case (CSigCondEntry.EParamSetId.SIGCOND_DEADBAND):
                        break;
                }
            }

            Trace.WriteLine(sender.ToString());
        }
        /// <summary>
        /// Sizes and colours the popup form from the given container, adds that container's panel
        /// to the popup form, and sets the form's private panel field to it so the controls inside
        /// can be reached. It must be paired with the clearing in
        /// popupEditorSignalCond_PopupClosing.
        /// </summary>
        private void InitSignalCondContainer(object sender, RadPopupContainer signalCondContainer)
        {
            RadPopupContainerForm container = (sender as RadPopupEditorElement).PopupContainerForm;
            container.Width = signalCondContainer.Width;
            container.Height = signalCondContainer.Size.Height;
            container.BackColor = signalCondContainer.BackColor;
            // Add RadPanel of RadPopupContainer to RadPopupEditor
            popUpEditors.PopupEditor.PopupEditorElement.PopupForm.Controls.Add((signalCondContainer).PanelContainer);
            // Set panel field of RadPopupContainerForm to popup container panel (otherwise we have no access to controls inside popup container)
            FieldInfo fi = typeof(RadPopupContainerForm).GetField("panel", BindingFlags.Instance | BindingFlags.NonPublic);
            fi.SetValue(popUpEditors.PopupEditor.PopupEditorElement.PopupContainerForm, (signalCondContainer).PanelContainer);
        }
        /// <summary>
        /// With no item, or with a condition of SIGCOND_NONE, this only detaches the popup and its
        /// handlers from the current cell. Otherwise it attaches the popup labelled with the item's
        /// IFixSignalCond text.
        /// </summary>
        private void AddOrRemoveSigCondPopup(CSymbolGridItemTia symbolGridItem = null)
        {
            RadPopupEditorElement editor = popUpEditors.PopupEditor.PopupEditorElement;

            // Always unsubscribe to avoid multiple subscription
            editor.PopupOpening -= new System.ComponentModel.CancelEventHandler(this.popupEditorSignalCond_PopupOpening);
            // Removing the handlers first ensures that attaching them again below leaves exactly
            // one subscription each.
            editor.PopupClosing -= new RadPopupClosingEventHandler(this.popupEditorSignalCond_PopupClosing);
            // Remove child if container column includes child
            if (gridView.CurrentCell.Children.Contains(editor))
            {
                // Index 0 is removed because the editor is inserted at position 0 below, so it is
                // expected to be the first child.
                gridView.CurrentCell.Children.RemoveAt(0);
            }

            // Add sig cond editor if there is a signal cond with a cond id not NONE
            if (symbolGridItem != null)
            {
                // A null SignalCond on a non-null item would throw here. The only call in this
                // document passes an item whose SignalCond has already been checked for null and
                // NONE.
                if (symbolGridItem.SignalCond.ParamSetId != CSigCondEntry.EParamSetId.SIGCOND_NONE && !gridView.CurrentCell.Children.Contains(editor))
                {
                    // Subscribe if cond id is not NONE
                    editor.PopupOpening += new System.ComponentModel.CancelEventHandler(this.popupEditorSignalCond_PopupOpening);
                    editor.PopupClosing += new RadPopupClosingEventHandler(this.popupEditorSignalCond_PopupClosing);

                    editor.Text = symbolGridItem.IFixSignalCond;
                    gridView.CurrentCell.Children.Insert(0, editor);
                }
            }
        }
        /// <summary>
        /// After the popup editors report a successful validation, the grid item is reloaded from
        /// the driver with error message boxes enabled.
        /// </summary>
        private void PopUpEditors_ValidationSuccessfull(object sender, ValidationSuccEventArgs e)
        {
            UpdateSymbolGridItemFromDrvSymbolLoadObject(e.GridDataItem, true);
        }
		/// <summary>
		/// Runs after a hardware option is chosen. The chosen CHwoEntry from the item's Tag is
		/// stored on the row's item. When that entry has a nonzero HwoStringLen, it also sets the
		/// item's StringLength; otherwise the existing StringLength stays.
		/// </summary>
		private void gridViewSymbols_HWODropDownList_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
		{
			string s = string.Empty;

			try
			{
				if ((sender as RadDropDownListEditorElement).SelectedItem != null)
				{
					if ((e.Position >= 0))
					{
						CSymbolGridItemTia gridDataItem = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;
						if (gridDataItem != null)
						{
							CHwoEntry selectedHWOEntry = (sender as RadDropDownListEditorElement).SelectedItem.Tag as CHwoEntry;
							gridDataItem.HardwareOption = selectedHWOEntry;

                            if (selectedHWOEntry != null && selectedHWOEntry.HwoStringLen != 0)
                            {
                                gridDataItem.StringLength = (int)selectedHWOEntry.HwoStringLen;
                            }

							//NOTE: We must call this function to update "SymbolUpdateType"
							SetStatus_AllowToGenerate(gridDataItem);
                        }
					}
				}
			}
			catch (Exception ex)
			{
				CICSFormMain.Write2LogViewer(
					LOG_ENTRY_TYPES.ERROR,
					CErrorLogger.GetGenericError(true),
					ex);
			}
		}
		/// <summary>
		/// Reads the symbol's configuration from a CTiaSymbolLoadObject using the item's handle and
		/// copies display option values onto the item. When iFIX block generation is enabled and
		/// the iFIX property group can be read, iFIX block data is copied as well. Returns false
		/// only when an exception is caught; when either property read fails, the item is simply
		/// left unchanged and the result is true.
		/// </summary>
		private bool UpdateSymbolGridItemFromDrvSymbolLoadObject(CSymbolGridItemBase symbolGridBaseItem, bool showErrorMsgBox)
        {
            bool retValue = true;
            try
            {
                CSymbolGridItemTia symbolGridItem = symbolGridBaseItem as CSymbolGridItemTia;

                if(symbolGridItem != null)
                {
                    S7AClassLibrary.CTiaSymbolLoadObject drvLoadObj = new S7AClassLibrary.CTiaSymbolLoadObject();
                    drvLoadObj.Handle = (int)symbolGridItem.Handle;

                    if(drvLoadObj.GetPropertyValues("Configuration"))
                    {
                        // The display option is the entry in hwoList whose HwoId equals the
                        // driver's DisplayOptionId.
                        symbolGridItem.DisplayOption = hwoList.Find(X => X.HwoId == drvLoadObj.DisplayOptionId);
                        symbolGridItem.DisplayOptionDataType = (CICSDrv.EDataTypeNum_t)drvLoadObj.DisplayOptionDataType;


                        if (iFIXBlockGenEnabled == true)
						{
							// only if selected device supports that
							if (drvLoadObj.GetPropertyValues("ConfigurationIFIX"))
							{
                                // A block type text that does not parse as EBlockType leaves
                                // IFixBlockDataFromS7A.BlockType untouched and sets the item's own
                                // IFixBlockType to UNDEFINED instead.
                                if (Enum.TryParse(drvLoadObj.IFixBlockType, out EBlockType blockType))
                                    symbolGridItem.IFixBlockDataFromS7A.BlockType = blockType;
                                else
                                    symbolGridItem.IFixBlockType = EBlockType.UNDEFINED;
                                symbolGridItem.IFixBlockDataFromS7A.TagName = drvLoadObj.IFixTagName;
                                // Block data read from the driver is always given the DELETED
                                // block state here.
                                symbolGridItem.IFixBlockDataFromS7A.BlockState = CIFIXBlock.BlockStates.DELETED;
                                // The flags compare upper-cased text, so "yes"/"Yes" and "on"/"On"
                                // count as true and any other text as false.
                                symbolGridItem.IFixBlockDataFromS7A.EnableOutput = drvLoadObj.IFixEnableOutput.ToUpper() == "YES";
                                symbolGridItem.IFixBlockDataFromS7A.OnScanState = drvLoadObj.IFixOnScanState.ToUpper() == "ON";
                                symbolGridItem.IFixBlockDataFromS7A.ScanTime = drvLoadObj.IFixScanTime;
                                symbolGridItem.IFixBlockDataFromS7A.SignalCond = drvLoadObj.IFixSignalCond;
                                symbolGridItem.IFixBlockDataFromS7A.HwOption = drvLoadObj.IFixHwOption;
                                symbolGridItem.IFixBlockDataFromS7A.HwOptionDataType = drvLoadObj.IFixHwOptionDataType;
                            }
						}

					}
                }
            }
            catch (Exception Ex)
            {
                retValue = false;
                CICSFormMain.Write2LogViewer(
                    LOG_ENTRY_TYPES.ERROR,
                    CErrorLogger.GetGenericError(true),
                    Ex);
            }

            return retValue;
        }

        /// <summary>
        /// Each entry is a semicolon-separated string with the full symbol name, a select state and
        /// an optional hex handle. It must have at least the first two fields, because field 1 is
        /// read unconditionally. Names with no matching grid item are skipped.
        /// </summary>
        private void UpdateSelectStatAndSetSymbolHandle(string[] selectedSymbols)
        {
			string[] splittedSymbolInfo;
			CSymbolGridItemTia symbolGridItem;

			foreach (string Str in selectedSymbols)
			{
				splittedSymbolInfo = Str.Split(';');
				// SingleOrDefault returns null when no item matches; more than one item with the
				// same full name makes it throw.
				symbolGridItem = collectionOfSymbolGridItems.SingleOrDefault(x => x.FullSymbolName == splittedSymbolInfo[0]);

				if (symbolGridItem != null)
				{
					try
					{
						// third value is not required --> if not specified, we set it to 0 
						// --> Handle 0 means that it is not valid and will not be updated in upper SPS prog
						symbolGridItem.Handle = (splittedSymbolInfo.Count() >= 3 ? Convert.ToUInt32(splittedSymbolInfo[2], 16) : 0);
                    }
					catch (Exception)
					{
						// in case of invalid format set 0xFFFFFFFF
						symbolGridItem.Handle = uint.MaxValue;
					}

					// The driver reload runs after the handle is set, since the load object is
					// addressed by that handle. Errors are logged without a message box.
					UpdateSymbolGridItemFromDrvSymbolLoadObject(symbolGridItem, false);
					// Set select state according to handle in project (white list)  
					InitializeSelectedState(symbolGridItem, splittedSymbolInfo[1]);
				}
			}
		}
        /// <summary>
        /// Asks the driver whether newSigCond's SigCondId is acceptable for this symbol's handle.
        /// On success the item is reloaded from the driver and the method returns true. On failure,
        /// errorString receives the driver's message for the first property with an error, and the
        /// method returns false.
        /// </summary>
        private bool ValidateSignalCond(CSymbolGridItemBase symbolEntry, CSigCondEntry newSigCond, ref string errorString)
        {
            bool retValue = true;
            errorString = string.Empty;
            string s;
            // The check runs on the result of Clone with the new condition set on it; symbolEntry
            // itself is not assigned newSigCond in this method.
            CSymbolGridItemBase symbolEntryToCheck = symbolEntry.Clone();
            symbolEntryToCheck.SignalCond = newSigCond;
            CICSDrvSymbolBase drvValidateObj = new CICSDrvSymbolBase();
            drvValidateObj.Handle = (int)symbolEntry.Handle;

            if (drvValidateObj.ValidatePropertyValue<uint>(false, () => drvValidateObj.SigCond, symbolEntryToCheck.SignalCond.SigCondId))
            {
                UpdateSymbolGridItemFromDrvSymbolLoadObject(symbolEntry, true);
                retValue = true;
            }
            else
            {
                if (drvValidateObj.PropertiesWithErrors != null && drvValidateObj.PropertiesWithErrors.Count > 0)
                {
                    s = parent.GetICSDrvErrorMessage(drvValidateObj.PropertiesWithErrors[0]);
                    // The driver message's %1 and %2 markers become the composite-format
                    // placeholders {0} and {1}. For example, "%1 not in %2" becomes "{0} not in
                    // {1}". When the driver reports no property errors, errorString stays empty.
                    s = s.Replace("%1", "{0}");
                    s = s.Replace("%2", "{1}");
                    errorString = s;
                }
                retValue = false;
            }

            return retValue;
        }
    }
}
