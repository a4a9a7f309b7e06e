/*
 * Sets up the polling and miscellaneous column groups of the data block grid, fills a row's common
 * cells from a data block, and handles editing of the backup settings and the grid cells.
 * AddPollingSetupColumsToGridView appends columns to the master template and then lists them by
 * name in column groups reached at fixed indices 2 and 3, so two groups must already exist in
 * columnGroupsView. SetCommonDataBlockProperties writes into cells named by the same column
 * constants. The grid edit handlers take the ID from the current row's Tag, look the data block up
 * again through CFormMain, and then validate, commit or restore the cell. The backup validation
 * handlers do nothing while the initialization flag is set.
 */
using System;
using System.Collections.Generic;

using S7AClassLibrary;

using ICSErrorLogger;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

using System.Linq.Expressions;
using System.Windows.Forms;

using Userinterface.Properties;

namespace Userinterface
{
	public partial class CFormDevCfg_Common : CBaseCfgForm
	{
		#region Properties

		#endregion

		#region Methods

		/// <summary>
		/// Use this method to add columns for polling setup.
		/// </summary>
		protected void AddPollingSetupColumsToGridView()
		{
			// Each enable check box is followed by its value column, and AddRange below appends
			// them in this order.
			this.gridViewCheckBoxColumnPrimaryRateEnabled = new GridViewCheckBoxColumn();
			this.gridViewCheckBoxColumnPrimaryRateEnabled.HeaderText = Userinterface.Properties.Strings.PrimRateEnab_HeaderText;
			this.gridViewCheckBoxColumnPrimaryRateEnabled.Name = CN_DB_PRIMARY_RATE_ENAB;
			this.gridViewCheckBoxColumnPrimaryRateEnabled.Width = 40;

			this.gridViewDecimalColumnPrimaryRate = new GridViewDecimalColumn();
			this.gridViewDecimalColumnPrimaryRate.Name = CN_DB_PRIMARY_RATE;
			this.gridViewDecimalColumnPrimaryRate.HeaderText = Userinterface.Properties.Strings.PrimRate_HeaderText;
			this.gridViewDecimalColumnPrimaryRate.WrapText = true;
			this.gridViewDecimalColumnPrimaryRate.Width = 60;
			this.gridViewDecimalColumnPrimaryRate.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			// The editor is limited to 0 through 3600 with one decimal place, moving in steps of
			// 0.1.
			this.gridViewDecimalColumnPrimaryRate.Minimum = 0;
			this.gridViewDecimalColumnPrimaryRate.Maximum = 3600;
			this.gridViewDecimalColumnPrimaryRate.DecimalPlaces = 1;
			this.gridViewDecimalColumnPrimaryRate.Step = 0.1M;

			this.gridViewCheckBoxColumnSecondaryRateEnabled = new GridViewCheckBoxColumn();
			this.gridViewCheckBoxColumnSecondaryRateEnabled.HeaderText = Userinterface.Properties.Strings.SecRateEnab_HeaderText;
			this.gridViewCheckBoxColumnSecondaryRateEnabled.Name = CN_DB_SECONDARY_RATE_ENAB;
			this.gridViewCheckBoxColumnSecondaryRateEnabled.Width = 40;

			this.gridViewDecimalColumnSecondaryRate = new GridViewDecimalColumn();
			this.gridViewDecimalColumnSecondaryRate.Name = CN_DB_SECONDARY_RATE;
			this.gridViewDecimalColumnSecondaryRate.HeaderText = Userinterface.Properties.Strings.SecRate_HeaderText;
			this.gridViewDecimalColumnSecondaryRate.WrapText = true;
			this.gridViewDecimalColumnSecondaryRate.Width = 65;
			this.gridViewDecimalColumnSecondaryRate.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.gridViewDecimalColumnSecondaryRate.Minimum = 0;
			this.gridViewDecimalColumnSecondaryRate.Maximum = 3600;
			this.gridViewDecimalColumnSecondaryRate.DecimalPlaces = 1;
			this.gridViewDecimalColumnSecondaryRate.Step = 0.1M;

			this.gridViewCheckBoxColumnAccessTimeEnabled = new GridViewCheckBoxColumn();
			this.gridViewCheckBoxColumnAccessTimeEnabled.HeaderText = Userinterface.Properties.Strings.AccessTimeEnab_HeaderText;
			this.gridViewCheckBoxColumnAccessTimeEnabled.Name = CN_DB_ACCESS_TIME_ENAB;
			this.gridViewCheckBoxColumnAccessTimeEnabled.Width = 40;

			this.gridViewDecimalColumnAccessTime = new GridViewDecimalColumn();
			this.gridViewDecimalColumnAccessTime.Name = CN_DB_ACCESS_TIME;
			this.gridViewDecimalColumnAccessTime.HeaderText = Userinterface.Properties.Strings.AccessTime_HeaderText;
			this.gridViewDecimalColumnAccessTime.WrapText = true;
			// The width is measured from the header text plus 5 pixels, so the whole header fits.
			// For example, a header measuring 80 px gives a column 85 px wide.
			this.gridViewDecimalColumnAccessTime.Width = TextRenderer.MeasureText(this.gridViewDecimalColumnAccessTime.HeaderText, gridViewDataBlocks.Font).Width + 5;
			this.gridViewDecimalColumnAccessTime.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.gridViewDecimalColumnAccessTime.Minimum = 0;
			// Unlike the two rate columns, this value allows whole numbers only, from 0 to 86400.
			this.gridViewDecimalColumnAccessTime.Maximum = 86400;
			this.gridViewDecimalColumnAccessTime.DecimalPlaces = 0;
			this.gridViewDecimalColumnAccessTime.Step = 1;

			// The columns must be in the grid before the group rows below look them up by name
			// through gridViewDataBlocks.Columns.
			this.gridViewDataBlocks.MasterTemplate.Columns.AddRange(new GridViewDataColumn[]
            {
                this.gridViewCheckBoxColumnPrimaryRateEnabled, this.gridViewDecimalColumnPrimaryRate, this.gridViewCheckBoxColumnSecondaryRateEnabled,
                this.gridViewDecimalColumnSecondaryRate, this.gridViewCheckBoxColumnAccessTimeEnabled, this.gridViewDecimalColumnAccessTime
            }
            );

			// The new group is used as index 2, which holds only if exactly two groups were added
			// before this call. Otherwise index 2 points to a different group or is out of range.
			this.columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("Polling Setup"));
			this.columnGroupsView.ColumnGroups[2].Rows.Add(new GridViewColumnGroupRow());
			// All six names are added to one group row, so the columns sit side by side under the
			// "Polling Setup" header.
			this.columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_PRIMARY_RATE_ENAB].Name);
			this.columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_PRIMARY_RATE].Name);
			this.columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_SECONDARY_RATE_ENAB].Name);
			this.columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_SECONDARY_RATE].Name);
			this.columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_ACCESS_TIME_ENAB].Name);
			this.columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_ACCESS_TIME].Name);

			//add col group 4: DB - Miscellaneous Settings

			// dead band col
			this.gridViewDecimalColumnDeadBand = new GridViewDecimalColumn();
			this.gridViewDecimalColumnDeadBand.Name = CN_DB_DEAD_BAND;
			this.gridViewDecimalColumnDeadBand.HeaderText = Userinterface.Properties.Strings.DeadBand_HeaderText;
			this.gridViewDecimalColumnDeadBand.WrapText = true;
			this.gridViewDecimalColumnDeadBand.Width = 60;
			this.gridViewDecimalColumnDeadBand.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.gridViewDecimalColumnDeadBand.Minimum = 0;
			// The dead band allows 0 to 10000000 with two decimal places, moving in steps of 0.01.
			this.gridViewDecimalColumnDeadBand.Maximum = 10000000;
			this.gridViewDecimalColumnDeadBand.DecimalPlaces = 2;
			this.gridViewDecimalColumnDeadBand.Step = 0.01M;

			// blockWriteMode col
			this.gridViewComboBoxColumnBlockWriteMode = new GridViewComboBoxColumn();
			this.gridViewComboBoxColumnBlockWriteMode.HeaderText = Strings.BlockWriteMode_HeaderText;
			this.gridViewComboBoxColumnBlockWriteMode.WrapText = true;
			this.gridViewComboBoxColumnBlockWriteMode.Name = CN_DB_BW_MODE;
			// With WrapText on, the header can break over two lines, so half its one-line width is
			// used plus 30 px of padding. For example, a 120 px header gives 60 + 30 = 90.
			this.gridViewComboBoxColumnBlockWriteMode.Width = (TextRenderer.MeasureText(this.gridViewComboBoxColumnBlockWriteMode.HeaderText, gridViewDataBlocks.Font).Width / 2) + 30;

			// latchData col
			this.gridViewCheckBoxColumnLatchData = new GridViewCheckBoxColumn();
			this.gridViewCheckBoxColumnLatchData.HeaderText = Strings.LatchData_HeaderText;
			this.gridViewCheckBoxColumnLatchData.WrapText = true;
			this.gridViewCheckBoxColumnLatchData.Name = CN_DB_LATCH_DATA;
			// Check box columns use half the header width plus 15 px here. The alarm column below
			// uses 25 px.
			this.gridViewCheckBoxColumnLatchData.Width = (TextRenderer.MeasureText(this.gridViewCheckBoxColumnLatchData.HeaderText, gridViewDataBlocks.Font).Width / 2) + 15;

			// disableOutput col
			this.gridViewCheckBoxColumnDisableOutputs = new GridViewCheckBoxColumn();
			this.gridViewCheckBoxColumnDisableOutputs.HeaderText = Strings.DisableOutputs_HeaderText;
			this.gridViewCheckBoxColumnDisableOutputs.WrapText = true;
			this.gridViewCheckBoxColumnDisableOutputs.Name = CN_DB_DIS_OUTPUT;
			this.gridViewCheckBoxColumnDisableOutputs.Width = (TextRenderer.MeasureText(this.gridViewCheckBoxColumnDisableOutputs.HeaderText, gridViewDataBlocks.Font).Width / 2) + 15;

			// suppressCommAlarms col
			this.gridViewCheckBoxColumnSuppressCOMMAlarms = new GridViewCheckBoxColumn();
			this.gridViewCheckBoxColumnSuppressCOMMAlarms.HeaderText = Strings.SuppressCOMMAlarms_HeaderText;
			this.gridViewCheckBoxColumnSuppressCOMMAlarms.WrapText = true;
			this.gridViewCheckBoxColumnSuppressCOMMAlarms.Name = CN_DB_SUPP_COMM_ALM;
			this.gridViewCheckBoxColumnSuppressCOMMAlarms.Width = (TextRenderer.MeasureText(this.gridViewCheckBoxColumnSuppressCOMMAlarms.HeaderText, gridViewDataBlocks.Font).Width / 2) + 25;

			// This is the second batch of columns. It must also be added before the group at index
			// 3 refers to the columns by name.
			this.gridViewDataBlocks.MasterTemplate.Columns.AddRange(new GridViewDataColumn[]
            {
                this.gridViewDecimalColumnDeadBand, this.gridViewComboBoxColumnBlockWriteMode, this.gridViewCheckBoxColumnLatchData,
                this.gridViewCheckBoxColumnDisableOutputs, this.gridViewCheckBoxColumnSuppressCOMMAlarms
            }
            );

			// As with group 2, index 3 assumes this group is the fourth one in columnGroupsView.
			this.columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("Miscellaneous Settings"));
			this.columnGroupsView.ColumnGroups[3].Rows.Add(new GridViewColumnGroupRow());
			this.columnGroupsView.ColumnGroups[3].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_DEAD_BAND].Name);
			this.columnGroupsView.ColumnGroups[3].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_BW_MODE].Name);
			this.columnGroupsView.ColumnGroups[3].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_LATCH_DATA].Name);
			this.columnGroupsView.ColumnGroups[3].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_DIS_OUTPUT].Name);
			this.columnGroupsView.ColumnGroups[3].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_SUPP_COMM_ALM].Name);

			(this.gridViewDataBlocks.Columns[0] as GridViewDataColumn).RowSpan = 30;

			// The view definition is assigned only after all groups and rows are filled, so the
			// grid takes up the finished layout.
			this.gridViewDataBlocks.ViewDefinition = this.columnGroupsView;
		}

		/// <summary>
		/// Use this method to fill the common cells of a data block row.
		/// </summary>
		protected void SetCommonDataBlockProperties(GridViewRowInfo row, CS7ADataBlock dataBlock)
		{
			// Cells are addressed by the same name constants used when the columns were created.
			row.Cells[CN_DB_NAME].Value = dataBlock.Name;
			row.Cells[CN_DB_ID].Value = dataBlock.DrvObjectID;
			row.Cells[CN_DB_DESC].Value = dataBlock.Description;
			row.Cells[CN_DB_ENABLED].Value = dataBlock.EnabledNum;

			// Alarm data blocks get only the name, ID, description and enabled cells. Their
			// polling and miscellaneous cells keep whatever values they already had.
			if (dataBlock is CS7ADataBlock_Alarm)
			{

			}
			else
			{
				// Each helper gets both the enable cell and the value cell of its pair, together
				// with the block.
				InitializePrimRateCell(row.Cells[CN_DB_PRIMARY_RATE_ENAB], row.Cells[CN_DB_PRIMARY_RATE], dataBlock);
				InitializeSecRateCell(row.Cells[CN_DB_SECONDARY_RATE_ENAB], row.Cells[CN_DB_SECONDARY_RATE], dataBlock);
				InitializeAccessTimeCell(row.Cells[CN_DB_ACCESS_TIME_ENAB], row.Cells[CN_DB_ACCESS_TIME], dataBlock);

				row.Cells[CN_DB_DEAD_BAND].Value = dataBlock.DeadBand;
				InitializeBlockWriteModeCell(row.Cells[CN_DB_BW_MODE], dataBlock);
				row.Cells[CN_DB_LATCH_DATA].Value = dataBlock.LatchDataNum;
				row.Cells[CN_DB_DIS_OUTPUT].Value = dataBlock.OutputDisabledNum;
				row.Cells[CN_DB_SUPP_COMM_ALM].Value = dataBlock.CommAlarmingNum;
			}
		}

		/// <summary>
		/// Validates a new value of the backup retries spin editor.
		/// </summary>
		protected void Base_spinEditorBackRetries_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			// While initialization is set, values changed from code pass through without
			// validation or message boxes.
			if (!this.initialization)
			{
				// The device field is checked only after GetCurrentObject runs. If it is null, the
				// change is neither validated nor cancelled.
				GetCurrentObject();

				if (this.device != null)
				{
					// The expression names the BackupRetries property to validate, and the new
					// value is converted to int first.
					if (device.ValidatePropertyValue(true, () => device.BackupRetries, Convert.ToInt32(e.NewValue)))
						e.Cancel = false;
					else
					{
						RadMessageBox.Show(this, Strings.BackupRetryValInvalid_Error, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error);
						// Cancelling rejects the new value, so the spin editor keeps its previous
						// one.
						e.Cancel = true;
					}
				}
			}
		}

		/// <summary>
		/// This runs before Base_txtBackDelay_Validated. In WinForms, Validated fires only when
		/// Validating was not cancelled, so only text that passed the check is assigned there.
		/// </summary>
		protected void Base_txtBackDelay_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!this.initialization)
			{
				GetCurrentObject();

				if (this.device != null)
				{
					// The raw text of the box is validated, matching the string that the Validated
					// handler assigns to BackupDelay.
					if (device.ValidatePropertyValue(true, () => device.BackupDelay, (sender as RadTextBox).Text))
						e.Cancel = false;
					else
					{
						RadMessageBox.Show(this, Strings.BackupDelayValInvalid_Error, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error);
						e.Cancel = true;
					}
				}
			}
		}

		protected void Base_txtBackDelay_Validated(object sender, System.EventArgs e)
		{
			if (!this.initialization)
			{
				// This uses the device field as it was left by GetCurrentObject during Validating.
				this.device.BackupDelay = (sender as RadTextBox).Text;
			}
		}

		/// <summary>
		/// This only acts on the block write mode column. The filtering row gets no data source.
		/// Normal rows get the selection-changing handler and a cleared selection, and the list is
		/// filled later in CellBeginEdit.
		/// </summary>
		protected virtual void gridViewDataBlocks_CellEditorInitialized(object sender, GridViewCellEventArgs e)
		{
			try
			{
				switch (e.Column.Name)
				{
					case CN_DB_BW_MODE:
						var blockWriteModeColumn = e.Column as GridViewComboBoxColumn;
						var blockWriteModeDropDown = e.ActiveEditor as RadDropDownListEditor;
						if (e.Row is GridViewFilteringRowInfo)
							(blockWriteModeDropDown.EditorElement as RadDropDownListEditorElement).DataSource = null;
						else
						{
							(blockWriteModeDropDown.EditorElement as RadDropDownListEditorElement).SelectedIndexChanging -= this.radGridViewDataBlocks_SelectedIndexChanging;
							(blockWriteModeDropDown.EditorElement as RadDropDownListEditorElement).SelectedIndexChanging += this.radGridViewDataBlocks_SelectedIndexChanging;
							(blockWriteModeDropDown.EditorElement as RadDropDownListEditorElement).SelectedValue = null;
						}
						break;
				}
			}
			catch (Exception ex) { CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex); }
		}

		/// <summary>
		/// This fills the block write mode drop-down with every name and flag pair, then preselects
		/// the block's current mode.
		/// </summary>
		protected virtual void gridViewDataBlocks_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
		{
			try
			{
				if (gridViewDataBlocks.ActiveEditor is RadDropDownListEditor)
				{
					var tmpDataBlock = gridViewDataBlocks.CurrentRow.Tag as CS7ADataBlock;
					// The row's Tag supplies only the ID. The block used is the one CFormMain
					// returns for that ID, and nothing is filled if the result is not a
					// CS7ADataBlock.
					tmpDataBlock = CFormMain.GetObjectByIDStatic(tmpDataBlock.DrvObjectID) as CS7ADataBlock;

					if (tmpDataBlock != null)
					{
						var editor = gridViewDataBlocks.ActiveEditor as RadDropDownListEditor;
						RadDropDownListEditorElement editorElement = (editor.EditorElement as RadDropDownListEditorElement);

						switch (e.Column.Name)
						{
							case CN_DB_BW_MODE:
								string readStHex = string.Empty;
								// The items are cleared on every edit so they do not pile up. If
								// the block has no device or channel, the list stays empty and the
								// selection is set to an empty string.
								editorElement.Items.Clear();
								if (tmpDataBlock.Device != null && tmpDataBlock.Device.Channel != null)
								{
									foreach (KeyValuePair<string, CS7ADataBlock.EBlockWriteModeFlags_t> i in CS7ADataBlock.BlockWriteMode_Name2FlagDictionary)
									{
										RadListDataItem item = new RadListDataItem();
										item.Text = i.Key;
										// Text holds the mode name and Tag holds its flag as an
										// int.
										item.Tag = (int)i.Value;
										editorElement.Items.Add(item);

										// The name whose flag equals the block's current flag
										// becomes the selection. If none matches, readStHex stays
										// empty and nothing is selected.
										if (tmpDataBlock.BlockWriteModeFlag == i.Value)
										{
											readStHex = i.Key;
										}
									}
								}
								editorElement.SelectedValue = readStHex;
								break;
						}
					}
				}
			}
			catch (Exception ex) { CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex); }
		}

		/// <summary>
		/// Only the name and description columns are handled here. A null value or any other column
		/// leaves the data block untouched.
		/// </summary>
		protected virtual void gridViewDataBlocks_CellEndEdit(object sender, GridViewCellEventArgs e)
		{
			try
			{
				if (e.Value != null)
				{
					CS7ADataBlock dataBlock = gridViewDataBlocks.CurrentRow.Tag as CS7ADataBlock;
					// The block is looked up again by the ID from the row's Tag, as in
					// CellBeginEdit.
					dataBlock = CFormMain.GetObjectByIDStatic(dataBlock.DrvObjectID) as CS7ADataBlock;

					if (dataBlock != null)
					{
						// The old name is kept before validation so the dictionary update and the
						// rename notification can be given both the old and the new name.
						string oldDataBlockName = dataBlock.Name;

						switch (e.Column.Name)
						{
							case CN_DB_NAME:
								if (dataBlock.ValidatePropertyValue(false, () => dataBlock.Name, e.Value))
								{
									// The cell is set to the name the data block holds after
									// validation, not directly to the typed text.
									gridViewDataBlocks.CurrentCell.Value = dataBlock.Name;
									// The parent's dictionary is re-keyed before listeners are
									// told about the property change and the rename.
									this.parent.UpdateDataBlockNameInDictionary(oldDataBlockName, dataBlock.Name);
									OnObjectPropertyValueChanged(dataBlock, () => dataBlock.Name);
									OnObjectNameChanged(oldDataBlockName, dataBlock.Name);
								}
								else
								{
									RadMessageBox.Show(this, Strings.DataBlockNameInvalid_Error, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error);
									// On failure the cell goes back to the block's current name.
									gridViewDataBlocks.CurrentCell.Value = dataBlock.Name;
								}
								break;

							case CN_DB_DESC:
								if (dataBlock.ValidatePropertyValue(true, () => dataBlock.Description, e.Value))
								{
									// For the description, the value is assigned only after
									// validation succeeds, using its string form.
									dataBlock.Description = e.Value.ToString();
								}
								else
								{
									RadMessageBox.Show(this, Strings.DataBlockDescriptionInvalid_Error, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error);
									gridViewDataBlocks.CurrentCell.Value = dataBlock.Description;
								}
								break;
						}
					}
					else
						CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError() + Strings.DeviceObjInvalid_Error);
				}
			}
			catch (Exception ex) { CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex); }
		}
		#endregion
	}
}
