/*
 * Loads a TIA PLC's symbols into the data block form's symbol grid and keeps their selection state
 * in step with server notifications. InitializeGridWithRootSymbols calls GetTiaSymbols, which
 * queries the device and merges in iFIX tag names from the data block. AddSymbolToCollection then
 * turns each entry into a grid item, and UpdateSelectStateOfSymbolAndItsChildren applies stored
 * select states through InitializeSelectedState. Server_ObjectPropertyChanged moves notifications
 * onto the UI thread, then either rebuilds the list or refreshes one subtree. The shared
 * initialization flag makes the change handlers ignore changes the form makes itself.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using S7AClassLibrary;
using System.Xml.Serialization;
using System.Linq;
using System.Resources;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls;
using Telerik.WinControls.Primitives;
using System.Drawing;
using EvraBex;

namespace Userinterface
{
	public partial class CFormDataBlockCfg_TIA : CFormDataBlockCfg_Common
	{
		/// <summary>
		/// Gives every row currently in the grid a fixed height of 25.
		/// </summary>
		private void SetRowHeight()
		{
			foreach (GridViewRowInfo r in gridView.Rows)
			{
				r.Height = 25;
			}
		}

		private void RowScroller1_ScrollerUpdated(object sender, EventArgs e)
		{
			try
			{
				// Copies the main grid's vertical scroll position to the large grid so both show
				// the same rows; any exception, such as a missing large grid, is swallowed.
				largeGridForm.LargeGridView.TableElement.RowScroller.Scrollbar.Value = gridView.TableElement.RowScroller.Scrollbar.Value; 
			}
			catch (Exception)
			{				
			}           
		}

		private void FormDataBlockCfg_TIA_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Detaches the handlers so that the data block and device no longer call into the
			// closed form.
			dataBlock.PropertyValueChanged -= DataBlock_PropertyValueChanged;
			dataBlock.Device.PropertyChanged -= Device_PropertyChanged;

			// The gRPC server is stopped only when iFIX block generation is on and EDA exists; a
			// failed stop is logged to the log viewer rather than thrown.
			if (iFIXBlockGenEnabled)
			{
				if (parent.EDA != null)
				{
					parent.EDA.ConnectionStateChanged -= OnIFixConnectionStateChanged;
					var error = parent.EDA.StopGrpcServer();
					if (error.Status != JalveRia.EBaseStatusCode.OK)
					{
						CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, "Error while stopping the gRPC Server!", error.Exc, true);
					}
				}
			}
		}

		/// <summary>
		/// Builds the filter flags from the three check boxes; only the Checked state counts, so
		/// indeterminate boxes add nothing. Example: HMI visible and Tags checked gives HMI_VISIBLE
		/// | TAGS; none checked gives NONE.
		/// </summary>
		private S7AClassLibrary.CS7ADevice_TIA.ESymbolFilter_t GetFilterSettings()
		{
			CS7ADevice_TIA.ESymbolFilter_t filterSettings = CS7ADevice_TIA.ESymbolFilter_t.NONE;

			if (cbFilterHMIvisible.CheckState == CheckState.Checked)
			{
				filterSettings |= CS7ADevice_TIA.ESymbolFilter_t.HMI_VISIBLE;
			}

			if (cbFilterBlocks.CheckState == CheckState.Checked)
			{
				filterSettings |= CS7ADevice_TIA.ESymbolFilter_t.BLOCKS;
			}

			if (cbFilterTags.CheckState == CheckState.Checked)
			{
				filterSettings |= CS7ADevice_TIA.ESymbolFilter_t.TAGS;
			}

			return filterSettings;
		}

		private void InitializeGridWithRootSymbols()
		{
			string[] symbolNames = null;
			byte[] branchesOrLeafs = null;
			string[] symbolTypes = null;
			uint[] symbolAddresses = null;
			int[] symbolFlags = null;
			int[] symbolDBNos = null;
			string[] iFIXTagNames = null;
			// BeginUpdate holds grid refreshes while the collection is cleared and refilled; the
			// matching EndUpdate also runs when no symbols come back, which leaves the grid empty.
			gridView.MasterTemplate.BeginUpdate();
			collectionOfSymbols.Clear();

			int noOfRootSymbols = 0;
			// An empty parent name asks for the root level; the returned count bounds the loop
			// over the ref arrays, and root items get parent ID 0 and their address as their own
			// ID.
			if ((noOfRootSymbols = GetTiaSymbols(GetFilterSettings(), "", ref symbolNames, ref branchesOrLeafs, ref symbolTypes, ref symbolAddresses, ref symbolFlags, ref symbolDBNos, ref iFIXTagNames)) > 0)
			{

				for (int s = 0; s < noOfRootSymbols; s++)
				{
					AddSymbolToCollection((int)symbolAddresses[s], 0, symbolNames[s], symbolTypes[s], symbolDBNos[s], symbolFlags[s], branchesOrLeafs[s], iFIXTagNames[s]);
				}

				// Select states are applied only after all items exist, because
				// InitializeSelectedState finds items and their parents in collectionOfSymbols.
				UpdateSelectStateOfSymbolAndItsChildren("");
			}
			gridView.MasterTemplate.Refresh();
			gridView.MasterTemplate.EndUpdate();
		}

		private void AddSymbolToCollection(int ownId, int parentId, string symbolName, string symbolType, int symbolDBNo, int symbolFlag, byte branchOrLeaf, string iFIXTagName)
		{
			string comment = "";
			// A name may carry a comment after ';'. For example, "Motor;Main drive" gives the name
			// "Motor" and the comment "Main drive"; any parts after the second are ignored.
			string[] splittedSymbolName = symbolName.Split(';');
			if (splittedSymbolName.Count() > 1)
			{
				comment = symbolName.Split(';')[1];
				symbolName = symbolName.Split(';')[0];

			}


			CSymbolGridItemTia newTiaSymbol = new CSymbolGridItemTia((dataBlock.Device.Channel.DrvObject as CS7ADrv), parent, ownId, parentId, symbolName, symbolType, symbolDBNo);
			newTiaSymbol.SymbolComment = comment;

			// A symbol that already has an iFIX tag name is marked for generation, and its iFIX
			// block fields are read.
			if (iFIXBlockGenEnabled && !string.IsNullOrEmpty(iFIXTagName))
			{
				newTiaSymbol.TagName = iFIXTagName;
				newTiaSymbol.Generate = true;
				ReadIFIXBlockFields(newTiaSymbol);
			}

			collectionOfSymbols.Add(newTiaSymbol);

			// Bit 0 of branchOrLeaf marks a branch. A branch gets a placeholder child named name +
			// "_Dummy", with ID ownId + 1 and parent ownId, so it already has a child in the
			// collection before its real children are fetched.
			if ((branchOrLeaf & 0x1) == 0x1)
			{
				newTiaSymbol.IsLeaf = false;
				collectionOfSymbols.Add(new CSymbolGridItemTia((dataBlock.Device.Channel.DrvObject as CS7ADrv), parent, ownId + 1, ownId, symbolName + "_Dummy", "Dummy", 0));
			}
			else
			{
				newTiaSymbol.IsLeaf = true;
			}

			// Access and HMI flags are decoded from symbolFlag, and the TIA handle is set to the
			// symbol's own ID.
			InitializeAttributeFlags(newTiaSymbol, symbolFlag);
			newTiaSymbol.TIAHandle = (uint)ownId;
		}

		/// <summary>
		/// An empty parentSymbol means the root level. Each returned entry has the form
		/// "fullName;state", and entries without a state part are skipped. SingleOrDefault throws
		/// if two items share a full name, so full names must be unique in the collection.
		/// </summary>
		private void UpdateSelectStateOfSymbolAndItsChildren(string parentSymbol)
		{
			string[] selectedSymbols = new string[] { };
			int noOfSelectedSymbols = 0;

			if ((CS7ADataBlock_TIA)dataBlock != null)
			{
				if (((CS7ADataBlock_TIA)dataBlock).GetSymbolSelectState(parentSymbol, ref selectedSymbols, ref noOfSelectedSymbols))
				{
					foreach (string symbolInfo in selectedSymbols)
					{
						string[] splittedSymbolInfo = symbolInfo.Split(';');

						if (splittedSymbolInfo.Count() < 1)
						{
							continue;
						}

						string fullSymbolName = splittedSymbolInfo[0];

						if (splittedSymbolInfo.Count() < 2)
						{
							continue;
						}

						string selectState = splittedSymbolInfo[1];

						CSymbolGridItemTia foundSymbol = collectionOfSymbols.SingleOrDefault(x => x.FullSymbolName == fullSymbolName);
						if (foundSymbol != null)
						{
							InitializeSelectedState(foundSymbol, selectState);
						}

					}
				}
			}
		}

		/// <summary>
		/// Both pool reads happen only when the data block is a TIA data block.
		/// </summary>
		private void DisplayMemPoolStatistics()
		{
			if (dataBlock is CS7ADataBlock_TIA)
				((CS7ADataBlock_TIA)dataBlock).GetPropertyValue<int>(() => (dataBlock as CS7ADataBlock_TIA).MemPoolTotal);

			if (dataBlock is CS7ADataBlock_TIA)
				((CS7ADataBlock_TIA)dataBlock).GetPropertyValue<int>(() => (dataBlock as CS7ADataBlock_TIA).MemPoolFree);
		}

		/// <summary>
		/// "F" sets Selected to true, "P" sets it to null (partly selected), and any other code
		/// sets it to false. For F and P the loop sets HasSelectedChilds on the symbol and then on
		/// each ancestor along ParentID, until no item with that ID is found. Other codes leave the
		/// ancestors unchanged. Exceptions are logged and shown in a message box.
		/// </summary>
		private void InitializeSelectedState(CSymbolGridItemTia newSymbol, string selectState)
		{
			CS7ADataBlock_TIA tiaDataBlock = (CS7ADataBlock_TIA)dataBlock;

			try
			{
				if (selectState == "F")
				{
					newSymbol.Selected = true;

					while (newSymbol != null)
					{
						newSymbol.HasSelectedChilds = true;
						newSymbol = collectionOfSymbols.SingleOrDefault(x => x.ID == newSymbol.ParentID);
					}
				}
				else if (selectState == "P")
				{
					newSymbol.Selected = null;

					while (newSymbol != null)
					{
						newSymbol.HasSelectedChilds = true;
						newSymbol = collectionOfSymbols.SingleOrDefault(x => x.ID == newSymbol.ParentID);
					}
				}
				else
				{
					newSymbol.Selected = false;
				}
			}
			catch (Exception ex)
			{
				ICSErrorLogger.CErrorLogger.LogException(ex);
				DialogResult result = RadMessageBox.Show(this, "Runtime error in FormDataBlockCfg_TIA::InitializeSelectedState", "", MessageBoxButtons.OK, RadMessageIcon.Error);
			}

		}

		private void InitializeAttributeFlags(CSymbolGridItemTia newTiaSymbol, int symbolFlags)
		{
			// The low three bits encode access, and values 5 to 7 leave RW unchanged. Bit 3 sets
			// HMI_accessible and bit 4 sets HMI_visible. Example: 0x1A = 11010b gives low bits 010
			// ("R"), bit 3 = 1 and bit 4 = 1, so both HMI flags are true.
			switch (symbolFlags & 0x7)
			{
				case 0:
					newTiaSymbol.RW = "";
					break;
				case 1:
					newTiaSymbol.RW = "DIS";
					break;
				case 2:
					newTiaSymbol.RW = "R";
					break;
				case 3:
					newTiaSymbol.RW = "W";
					break;
				case 4:
					newTiaSymbol.RW = "RW";
					break;
			}

			int tiaSymbolFlag;
			tiaSymbolFlag = (symbolFlags & 0x8) >> 3;
			if (tiaSymbolFlag == 1)
			{
				newTiaSymbol.HMI_accessible = true;
			}
			else
			{
				newTiaSymbol.HMI_accessible = false;
			}

			tiaSymbolFlag = (symbolFlags & 0x10) >> 4;
			if (tiaSymbolFlag == 1)
			{
				newTiaSymbol.HMI_visible = true;
			}
			else
			{
				newTiaSymbol.HMI_visible = false;
			}

		}

		/// <summary>
		/// Keeps the address group box's bottom 20 pixels above the splitter. Both branches compute
		/// the same height, so nothing changes when the gap is already exactly 20. Moving the
		/// splitter also ends the expanded-grid state and resets the button icon.
		/// </summary>
		private void splitContainer_SplitterMoved(object sender, SplitterEventArgs e)
		{
			RadSplitContainer scSender = (RadSplitContainer)sender;

			if ((scSender.Splitters[0]).Location.Y > gbAddress.Top + gbAddress.Height + 20)
			{
				gbAddress.Height = ((scSender.Splitters[0]).Location.Y - gbAddress.Top - 20); ;
			}
			else if ((scSender.Splitters[0]).Location.Y < gbAddress.Top + gbAddress.Height + 20)
			{
				gbAddress.Height = ((scSender.Splitters[0]).Location.Y - gbAddress.Top - 20); ;
			}

			if (gridViewExpanded)
			{
				gridViewExpanded = false;
				btnExpandGridView.Image = IconsSymbolEditor.Expand;
			}

		}


		/// <summary>
		/// Returns the device's symbol count. It returns 0 when the device is not a TIA device,
		/// when the query fails (an error box then shows the message for Last_COM_HResult), or when
		/// an exception is logged. iFIXTagNames is replaced only when the tag lookup succeeds and
		/// symbolNames is not null.
		/// </summary>
		private int GetTiaSymbols(CS7ADevice_TIA.ESymbolFilter_t filter, string parentNode, ref string[] symbolNames, ref byte[] branchesOrLeafs, ref string[] symbolTypes, ref uint[] symbolAddresses, ref int[] symbolFlags, ref int[] symbolDBNos, ref string[] iFIXTagNames)
		{
			int noOfSymbols = 0;

			try
			{
				if (dataBlock.Device != null && dataBlock.Device is CS7ADevice_TIA)
				{
					if ((dataBlock.Device as CS7ADevice_TIA).GetSymbols(filter, parentNode, ref symbolNames, ref branchesOrLeafs, ref symbolTypes, ref symbolAddresses, ref symbolFlags, ref symbolDBNos, ref noOfSymbols))
					{
						string[] _fullSymbolNames = new string[] { };
						string[] _iFIXTagNames = new string[] { };
						int _noOfFullSymbolNames = 0;

						if ((dataBlock as CS7ADataBlock_TIA).GetSymbolFixTagName(parentNode, ref _fullSymbolNames, ref _iFIXTagNames, ref _noOfFullSymbolNames))
						{
							if (symbolNames != null)
							{
								iFIXTagNames = new string[symbolNames.Length];

								int _i = 0;
								foreach (string symbolName in _fullSymbolNames)
								{
									// Each tag is placed at the index of the symbol whose name
									// before ';' matches. Example: symbolNames ["Speed;c", "Temp"]
									// and lookup ["Temp"] → ["TT01"] give iFIXTagNames [null,
									// "TT01"]. Tags without a match are dropped.
									int foundIndex = Array.FindIndex(symbolNames, X => X.Split(';')[0] == symbolName);
									if (foundIndex >= 0)
									{
										iFIXTagNames[foundIndex] = _iFIXTagNames[_i];
									}
									_i++;
								}

								System.Diagnostics.Trace.WriteLine(string.Format("Symbols wh iFIX Tag Name = {0}", _noOfFullSymbolNames));
							}
						}
					}

					else
					{
						string strErrorMessage = parent.GetS7ADrvErrorMessage(dataBlock.Device.Last_COM_HResult);
						DialogResult result = RadMessageBox.Show(this, strErrorMessage, "", MessageBoxButtons.OK, RadMessageIcon.Error);
					}
				}
			}
			catch (Exception ex)
			{
				CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false);
			}
			finally
			{
			}

			return noOfSymbols;
		}


		/// <summary>
		/// If called off the UI thread, the handler re-posts itself with BeginInvoke and returns at
		/// once. It reacts only to SymbolsSelected changes for this data block while the form is
		/// not initializing. An empty value rebuilds the whole list, and any other value names the
		/// parent whose subtree states are refreshed.
		/// </summary>
		bool Server_ObjectPropertyChanged(object sender, CServerObjectPropertyChangedEventArgs e)
		{
			if (!IsDisposed)
			{
				if (InvokeRequired)
				{
					BeginInvoke(new ObjectPropertyChangedHelper(Server_ObjectPropertyChanged), new object[] { sender, e });
					return true;
				}

				try
				{
					if (e.ObjectName == dataBlock.Name)
					{
						if (!initialization)
						{
							if (e.PropertyName == CS7AObjectBase.GetPropertyName<int>(() => (dataBlock as CS7ADataBlock_TIA).SymbolsSelected))
							{
								//Reinitialize the list
								if (string.IsNullOrEmpty(e.PropertyValue))
								{
									CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.INFORMATION, string.Format("'{0}': BGS notifies about the reinitialization of the symbol list.", this.Name), null, false);
									CSymbolGridItemTia rememberRow = null;
									//Make the index row current after the event 
									if (gridView.SelectedRows.Count > 0)
									{
										// The selected item and its expanded state are saved
										// before the rebuild, so that SelectRowWhPassedSymbols can
										// find and reselect the same symbol afterwards.
										bool isExpanded = gridView.SelectedRows[0].IsExpanded;
										string symbolAddress = "";

										if (gridView.SelectedRows.Count > 0)
										{
											rememberRow = gridView.SelectedRows[0].DataBoundItem as CSymbolGridItemTia;
											symbolAddress = rememberRow.FullSymbolName;
										}

										InitializeGridWithRootSymbols();

										if (rememberRow != null)
										{
											string current_address = "";
											int row_index = 0;
											SelectRowWhPassedSymbols(ref current_address, rememberRow, isExpanded, ref row_index);
										}
									}
									else
									{
										InitializeGridWithRootSymbols();
									}
								}
								else
								{
									UpdateSelectStateOfSymbolAndItsChildren(e.PropertyValue);
								}
							}
						}
					}
				}
				catch (Exception ex)
				{

					ICSErrorLogger.CErrorLogger.LogException(ex);
				}


			}
			return true;
		}


		/// <summary>
		/// A change of the PLC name in use reinitializes the whole form with the same driver object
		/// and tree node.
		/// </summary>
		private void Device_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == CS7AObjectBase.GetPropertyName<string>(() => (dataBlock.Device as CS7ADevice_TIA).TCPTIAPLCNameInUse))
			{
				Initialize(dataBlock.DrvObjectID, ObjectTreeViewNode);
			}
		}

		bool DataBlock_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
		{
			var dataBlock = (CS7ADataBlock_TIA)this.dataBlock;

			// Both initialization flags stay raised while the header is updated, so handlers such
			// as SelectionChanged and Server_ObjectPropertyChanged ignore the change. An
			// EnabledNum of 1 enables the watch check box, and any other value disables it.
			initialization = true;
			popUpEditors.Initialization = true;

			if (e.Property.Name == CS7AObjectBase.GetPropertyName<short>(() => dataBlock.EnabledNum))
			{
				symbolWatchHeaderCell.SetCheckBoxEnableState(dataBlock.EnabledNum == 1 ? true : false);
			}

			initialization = false;
			popUpEditors.Initialization = false;

			return true;
		}

		// This event handler sets the header cell special behavior with commandbutton in it
		private void gridView_CreateCell(object sender, GridViewCreateCellEventArgs e)
		{
			// The CurrentValue header becomes the watch header cell, and the field keeps it so
			// DataBlock_PropertyValueChanged can reach it. Each time the cell is created, the
			// field is reassigned and a new handler is attached. BlockType and SignalCondName data
			// cells use the combo box popup editor cell.
			if ((e.Column.Name == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.CurrentValue)) && (e.CellType == typeof(GridHeaderCellElement)))
			{
				e.CellType = typeof(CSymbolWatchHeaderCellElement);
				e.CellElement = new CSymbolWatchHeaderCellElement(e.Column, e.Row, "Watch all selected");
				(e.CellElement as CSymbolWatchHeaderCellElement).WatchToggleStateChanged += (x, ev) => SymbolWatchHeaderCellElement_WatchCheckStateChanged(x, ev);
				symbolWatchHeaderCell = (e.CellElement as CSymbolWatchHeaderCellElement);
			}
			else if ((e.Column.Name == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.BlockType) ||
					  e.Column.Name == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.SignalCondName)) && (e.CellType != typeof(GridHeaderCellElement)))
			{
				//By default the cell type will be the type defined in the Column
				e.CellType = typeof(CComboBoxPopupGridEditorCell);
			}
		}

		private void SymbolWatchHeaderCellElement_WatchClick(object sender, EventArgs e)
		{
			RadMessageBox.Show("Watch Clicked!");
		}


		private void SymbolWatchHeaderCellElement_WatchCheckStateChanged(object sender, EventArgs e)
		{
			if ((sender as CSymbolWatchHeaderCellElement).cbWatch != null)
			{
				//Just to avoid the wrong colours in the dark mode
				((sender as CSymbolWatchHeaderCellElement).cbWatch).TextElement.ForeColor = Color.Black;

				// Checking the box starts timerWatch. Unchecking stops it and clears CurrentValue
				// in visible rows whose Selected is true; rows not currently on screen keep their
				// values.
				if (((sender as CSymbolWatchHeaderCellElement).cbWatch).CheckState == CheckState.Checked)
				{
					timerWatch.Start();
				}
				else
				{
					timerWatch.Stop();

					//Reset the current value evenif the row is no more SELECTED.
					foreach (var row in gridView.TableElement.VisualRows)
					{
						if (row.RowInfo.Cells[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Selected)].Value is bool && (bool)row.RowInfo.Cells[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Selected)].Value)
						{
							row.RowInfo.Cells[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.CurrentValue)].Value = "";
						}
					}
				}
			}
		}

		/// <summary>
		/// Handles the SelectionChanged event of the gridView control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void gridView_SelectionChanged(object sender, EventArgs e)
		{
			// Mirrors a single selection into the large grid by row index: the large grid's
			// selected row is cleared, and the row at the same index becomes selected and current.
			// This needs both grids to list rows in the same order, and the large form's
			// Initialization flag guards the change.
			if (!initialization)
			{
				if (largeGridForm != null)
				{
					if (gridView.SelectedRows.Count == 1 && largeGridForm.LargeGridView.SelectedRows.Count == 1)
					{
						//Unselect the last row
						GridViewRowInfo row = largeGridForm.LargeGridView.SelectedRows[0];

						int idx = largeGridForm.LargeGridView.Rows.IndexOf(row);
						if (idx >= 0)
						{
							largeGridForm.LargeGridView.Rows[idx].IsSelected = false;
						}

						//Select the row
						row = gridView.SelectedRows[0];
						idx = gridView.Rows.IndexOf(row);

						if (idx >= 0)
						{
							largeGridForm.Initialization = true;
							largeGridForm.LargeGridView.Rows[idx].IsSelected = true;
							largeGridForm.LargeGridView.Rows[idx].IsCurrent = true;  // Necessary to make selected symbol the current so that the watch can follow it.
							largeGridForm.Initialization = false;
						}
					}
				}
			}
		}

		/// <summary>
		/// Locks the cell by making its row cell read-only and disabling the element. The fill is
		/// light gray for unselected rows and white for selected ones.
		/// </summary>
		private void DisableBlockCell(CellFormattingEventArgs e)
		{
			e.Row.Cells[e.Column.FieldName].ReadOnly = true;
			e.CellElement.Enabled = false;

			if (!e.Row.IsSelected)
			{
				e.CellElement.DrawFill = true;
				e.CellElement.BackColor = Color.LightGray;
				e.CellElement.NumberOfColors = 1;
			}
			else
			{
				e.CellElement.DrawFill = true;
				e.CellElement.BackColor = Color.White;
				e.CellElement.NumberOfColors = 1;
			}
		}

		/// <summary>
		/// Each entry has the form "fullName;state[;handleHex]", and the handle is parsed as base
		/// 16 only when there are exactly three parts, otherwise it is 0. Example:
		/// "DB1.Speed;F;1A2B" gives Handle 6699, then a refresh from the driver object and Selected
		/// = true.
		/// </summary>
		private void UpdateSelectStatAndSetSymbolHandle(string[] selectedSymbols)
		{
			foreach (string symbol in selectedSymbols)
			{
				string[] splittedSymbolInfo = symbol.Split(';');
				var symbolToBeUpdated = collectionOfSymbols.SingleOrDefault(x => x.FullSymbolName == splittedSymbolInfo[0]);
				if (symbolToBeUpdated != null)
				{
					symbolToBeUpdated.Handle = splittedSymbolInfo.Count() == 3 ? Convert.ToUInt32(splittedSymbolInfo[2], 16) : 0;
					UpdateSymbolGridItemFromDrvObject(symbolToBeUpdated, false);
					InitializeSelectedState(symbolToBeUpdated, splittedSymbolInfo[1]);
				}
			}
		}

		//Clamping function for numerical editors
		private int ClampValue(int value, int minimum, int maximum)
		{
			// A maximum of zero or less means there is no upper bound. Examples: (150, 0, 100)
			// gives 100, (150, 0, 0) gives 150, and (-5, 0, 100) gives 0.
			if (value < minimum)
			{
				return minimum;

			}
			else if (maximum > 0 && value > maximum)
			{
				return maximum;
			}

			return value;

		}

	}
}
