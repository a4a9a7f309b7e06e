/*
 * Builds the polling and miscellaneous columns of the data-block grid, fills one grid row from a
 * data block, and checks edits to device-level settings before they reach the device object. The
 * grid method appends columns to radGridViewDataBlocks and groups them in columnGroupsView by
 * index 2 and 3, so two groups must already exist before it runs. Each device handler does nothing
 * while initialization is set. Otherwise it calls GetCurrentObject to refresh device and asks
 * device.ValidatePropertyValue about the new value, then either lets the edit stand or shows an
 * error box and cancels it. Description and delay texts are written to the device only in the
 * Validated handlers, which run after a Validating that was not cancelled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using S7AClassLibrary;
using Colors = S7AColors.Colors;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using ColumnGroup1 = Telerik.WinControls.UI.GridViewColumnGroup;
using ColumnGroup2 = Telerik.WinControls.UI;
using System.Collections.Generic;


namespace Userinterface
{
	public partial class FormDevCfg_Common: BaseCfgForm
	{
		#region ---DATAGRID METHODS---

		/// <summary>
		/// Appends six polling columns and five miscellaneous columns to the data-block grid and
		/// groups them under "Polling Setup" and "Miscellaneous Settings". Each column is
		/// registered under a CN_ name constant. The group rows and SetCommonDataBlockProperties
		/// look columns up by those names, so a renamed constant must stay the same in all three
		/// places.
		/// </summary>
		protected void AddPollingSetupColumsToGridView()
		{
			// Each setting gets a checkbox column next to its value column, and
			// SetCommonDataBlockProperties fills each pair together.
			gridViewCheckBoxColumnPrimaryRateEnabled = new GridViewCheckBoxColumn();
			gridViewCheckBoxColumnPrimaryRateEnabled.HeaderText = "Enab.";
			gridViewCheckBoxColumnPrimaryRateEnabled.Name = CN_DB_PRIMARY_RATE_ENAB;
			gridViewCheckBoxColumnPrimaryRateEnabled.Width = 40;

			gridViewDecimalColumnPrimaryRate = new GridViewDecimalColumn();
			gridViewDecimalColumnPrimaryRate.Name = CN_DB_PRIMARY_RATE;
			gridViewDecimalColumnPrimaryRate.HeaderText = HT_DB_PRIMARY_RATE;
			gridViewDecimalColumnPrimaryRate.WrapText = true;
			gridViewDecimalColumnPrimaryRate.Width = 60;
			gridViewDecimalColumnPrimaryRate.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			// Primary and secondary rates accept 0 to 3600 with one decimal place and a step of
			// 0.1, so each spinner click changes, for example, 2.0 to 2.1.
			gridViewDecimalColumnPrimaryRate.Minimum = 0;
			gridViewDecimalColumnPrimaryRate.Maximum = 3600;
			gridViewDecimalColumnPrimaryRate.DecimalPlaces = 1;
			gridViewDecimalColumnPrimaryRate.Step = (decimal)0.1;

			gridViewCheckBoxColumnSecondaryRateEnabled = new GridViewCheckBoxColumn();
			gridViewCheckBoxColumnSecondaryRateEnabled.HeaderText = "Enab.";
			gridViewCheckBoxColumnSecondaryRateEnabled.Name = CN_DB_SECONDARY_RATE_ENAB;
			gridViewCheckBoxColumnSecondaryRateEnabled.Width = 40;

			gridViewDecimalColumnSecondaryRate = new GridViewDecimalColumn();
			gridViewDecimalColumnSecondaryRate.Name = CN_DB_SECONDARY_RATE;
			gridViewDecimalColumnSecondaryRate.HeaderText = HT_DB_SECONDARY_RATE;
			gridViewDecimalColumnSecondaryRate.WrapText = true;
			gridViewDecimalColumnSecondaryRate.Width = 60;
			gridViewDecimalColumnSecondaryRate.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			gridViewDecimalColumnSecondaryRate.Minimum = 0;
			gridViewDecimalColumnSecondaryRate.Maximum = 3600;
			gridViewDecimalColumnSecondaryRate.DecimalPlaces = 1;
			gridViewDecimalColumnSecondaryRate.Step = (decimal)0.1;

			gridViewCheckBoxColumnAccessTimeEnabled = new GridViewCheckBoxColumn();
			gridViewCheckBoxColumnAccessTimeEnabled.HeaderText = "Enab.";
			gridViewCheckBoxColumnAccessTimeEnabled.Name = CN_DB_ACCESS_TIME_ENAB;
			gridViewCheckBoxColumnAccessTimeEnabled.Width = 40;

			gridViewDecimalColumnAccessTime = new GridViewDecimalColumn();
			gridViewDecimalColumnAccessTime.Name = CN_DB_ACCESS_TIME;
			gridViewDecimalColumnAccessTime.HeaderText = HT_DB_ACCESS_TIME;
			gridViewDecimalColumnAccessTime.WrapText = true;
			gridViewDecimalColumnAccessTime.Width = 60;
			gridViewDecimalColumnAccessTime.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			// Unlike the rates, access time is a whole number from 0 to 86400 with a step of 1.
			gridViewDecimalColumnAccessTime.Minimum = 0;
			gridViewDecimalColumnAccessTime.Maximum = 86400;
			gridViewDecimalColumnAccessTime.DecimalPlaces = 0;
			gridViewDecimalColumnAccessTime.Step = (decimal)1;

			// The order of this array sets the left-to-right order of the columns in the master
			// template.
			radGridViewDataBlocks.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
				gridViewCheckBoxColumnPrimaryRateEnabled,
				gridViewDecimalColumnPrimaryRate,
				gridViewCheckBoxColumnSecondaryRateEnabled,
				gridViewDecimalColumnSecondaryRate,
				gridViewCheckBoxColumnAccessTimeEnabled,
				gridViewDecimalColumnAccessTime
			});

			// The new group is read back at index 2. That is its index only when exactly two
			// groups existed before this Add, so inserting another group earlier would shift it.
			columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("Polling Setup"));
			columnGroupsView.ColumnGroups[2].Rows.Add(new GridViewColumnGroupRow());
			// The indexer finds columns by name in radGridViewDataBlocks.Columns, so each column
			// must already have been added by the AddRange above.
			columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(radGridViewDataBlocks.Columns[CN_DB_PRIMARY_RATE_ENAB].Name);
			columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(radGridViewDataBlocks.Columns[CN_DB_PRIMARY_RATE].Name);
			columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(radGridViewDataBlocks.Columns[CN_DB_SECONDARY_RATE_ENAB].Name);
			columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(radGridViewDataBlocks.Columns[CN_DB_SECONDARY_RATE].Name);
			columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(radGridViewDataBlocks.Columns[CN_DB_ACCESS_TIME_ENAB].Name);
			columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(radGridViewDataBlocks.Columns[CN_DB_ACCESS_TIME].Name);

			gridViewDecimalColumnDeadBand = new GridViewDecimalColumn();
			gridViewDecimalColumnDeadBand.Name = CN_DB_DEAD_BAND;
			gridViewDecimalColumnDeadBand.HeaderText = HT_DB_DEAD_BAND;
			gridViewDecimalColumnDeadBand.WrapText = true;
			gridViewDecimalColumnDeadBand.Width = 60;
			gridViewDecimalColumnDeadBand.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			// Dead band accepts 0 to 10000000 with two decimal places and a step of 0.01.
			gridViewDecimalColumnDeadBand.Minimum = 0;
			gridViewDecimalColumnDeadBand.Maximum = 10000000;
			gridViewDecimalColumnDeadBand.DecimalPlaces = 2;
			gridViewDecimalColumnDeadBand.Step = (decimal)0.01;

			// No items are assigned to the combo column in this method.
			// InitializeBlockWriteModeCell sets its per-row value.
			gridViewComboBoxColumnBlockWriteMode = new GridViewComboBoxColumn();
			gridViewComboBoxColumnBlockWriteMode.HeaderText = HT_DB_BW_MODE;
			gridViewComboBoxColumnBlockWriteMode.WrapText = true;
			gridViewComboBoxColumnBlockWriteMode.Name = CN_DB_BW_MODE;
			gridViewComboBoxColumnBlockWriteMode.Width = 60;

			gridViewCheckBoxColumnLatchData = new GridViewCheckBoxColumn();
			gridViewCheckBoxColumnLatchData.HeaderText = HT_DB_LATCH_DATA;
			gridViewCheckBoxColumnLatchData.WrapText = true;
			gridViewCheckBoxColumnLatchData.Name = CN_DB_LATCH_DATA;
			gridViewCheckBoxColumnLatchData.Width = 50;

			gridViewCheckBoxColumnDisableOutputs = new GridViewCheckBoxColumn();
			gridViewCheckBoxColumnDisableOutputs.HeaderText = HT_DB_DIS_OUTPUT;
			gridViewCheckBoxColumnDisableOutputs.WrapText = true;
			gridViewCheckBoxColumnDisableOutputs.Name = CN_DB_DIS_OUTPUT;
			gridViewCheckBoxColumnDisableOutputs.Width = 50;

			gridViewCheckBoxColumnSuppressCOMMAlarms = new GridViewCheckBoxColumn();
			gridViewCheckBoxColumnSuppressCOMMAlarms.HeaderText = HT_SUPP_COMM_ALM;
			gridViewCheckBoxColumnSuppressCOMMAlarms.WrapText = true;
			gridViewCheckBoxColumnSuppressCOMMAlarms.Name = CN_DB_SUPP_COMM_ALM;
			gridViewCheckBoxColumnSuppressCOMMAlarms.Width = 50;

			// The second AddRange places these five columns after the polling columns.
			radGridViewDataBlocks.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
				gridViewDecimalColumnDeadBand,
				gridViewComboBoxColumnBlockWriteMode,
				gridViewCheckBoxColumnLatchData,
				gridViewCheckBoxColumnDisableOutputs,
				gridViewCheckBoxColumnSuppressCOMMAlarms
			});

			// This group lands at index 3 only because the polling group was just added at index
			// 2.
			columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("Miscellaneous Settings"));
			columnGroupsView.ColumnGroups[3].Rows.Add(new GridViewColumnGroupRow());
			columnGroupsView.ColumnGroups[3].Rows[0].ColumnNames.Add(radGridViewDataBlocks.Columns[CN_DB_DEAD_BAND].Name);
			columnGroupsView.ColumnGroups[3].Rows[0].ColumnNames.Add(radGridViewDataBlocks.Columns[CN_DB_BW_MODE].Name);
			columnGroupsView.ColumnGroups[3].Rows[0].ColumnNames.Add(radGridViewDataBlocks.Columns[CN_DB_LATCH_DATA].Name);
			columnGroupsView.ColumnGroups[3].Rows[0].ColumnNames.Add(radGridViewDataBlocks.Columns[CN_DB_DIS_OUTPUT].Name);
			columnGroupsView.ColumnGroups[3].Rows[0].ColumnNames.Add(radGridViewDataBlocks.Columns[CN_DB_SUPP_COMM_ALM].Name);

			// The first column's RowSpan is set and columnGroupsView is assigned as the last step,
			// after both groups hold all their column names.
			radGridViewDataBlocks.Columns[0].RowSpan = 30;
			radGridViewDataBlocks.ViewDefinition = columnGroupsView;
		}
		
		/// <summary>
		/// Copies one data block's values into a grid row by column name. Name, ID, description and
		/// enabled state are set for every block. An alarm block stops after these, so its polling
		/// and miscellaneous cells are not written.
		/// </summary>
		protected void SetCommonDataBlockProperties(GridViewRowInfo row, CS7ADataBlock dataBlock)
		{
			row.Cells[CN_DB_NAME].Value = dataBlock.Name;
			row.Cells[CN_DB_ID].Value = dataBlock.DrvObjectID;
			row.Cells[CN_DB_DESC].Value = dataBlock.Description;
			row.Cells[CN_DB_ENABLED].Value = dataBlock.EnabledNum;

			// The is test also matches any subclass of CS7ADataBlock_Alarm.
			if(dataBlock is CS7ADataBlock_Alarm)
				return;

			// Each helper gets the enable cell and the value cell together with the block, so both
			// cells of a pair are set in one call.
			InitializePrimRateCell(row.Cells[CN_DB_PRIMARY_RATE_ENAB],row.Cells[CN_DB_PRIMARY_RATE],dataBlock);
			InitializeSecRateCell(row.Cells[CN_DB_SECONDARY_RATE_ENAB],row.Cells[CN_DB_SECONDARY_RATE],dataBlock);
			InitializeAccessTimeCell(row.Cells[CN_DB_ACCESS_TIME_ENAB],row.Cells[CN_DB_ACCESS_TIME],dataBlock);

			row.Cells[CN_DB_DEAD_BAND].Value = dataBlock.DeadBand;
			InitializeBlockWriteModeCell(row.Cells[CN_DB_BW_MODE],dataBlock);
			row.Cells[CN_DB_LATCH_DATA].Value = dataBlock.LatchDataNum;
			row.Cells[CN_DB_DIS_OUTPUT].Value = dataBlock.OutputDisabledNum;
			row.Cells[CN_DB_SUPP_COMM_ALM].Value = dataBlock.CommAlarmingNum;
		}


		#endregion
		
		#region ----DEVICE SETUP EVENT HANDLERS---
		
		/// <summary>
		/// Renames the device when the name box is validated with changed text. After
		/// ValidatePropertyValue succeeds, device.Name is read as the new name. It then goes to
		/// deviceName, to the parent's dictionary and to the tab strip, followed by three change
		/// notifications, each given the old name.
		/// </summary>
		private void txtDeviceName_Validating( object sender, CancelEventArgs e )
		{
			// The initialization flag keeps values loaded into controls from triggering validation
			// and error boxes.
			if( !initialization )
			{
				// device is refreshed before every comparison. The null check follows because
				// GetCurrentObject may leave device null.
				GetCurrentObject();
				
				if( device != null && txtDeviceName.Text != device.Name )
				{
					// oldName has to be taken before validation, because afterwards device.Name is
					// used as the new name.
					string oldName = device.Name;
					
					if( device.ValidatePropertyValue(false,() => device.Name,txtDeviceName.Text) )
					{
						deviceName = device.Name;
						parent.UpdateDeviceNameInDictionary( oldName, device.Name );
						UpdateNameInTabStrip( oldName, device.Name );
						
						OnObjectPropertyValueChanged( device, ()=>device.Name );
						OnObjectNameChanged( oldName, device.Name );
						device.OnObjectNameChanged( oldName, device.Name );
						// Cancel false lets focus leave the box. Cancel true keeps focus in the
						// box after the error box closes.
						e.Cancel = false;
					}
					else
					{
						RadMessageBox.Show( this, "Device name is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error );
						e.Cancel = true;
					}
				}
			}
		}
		
		/// <summary>
		/// Only checks the description here. The value is stored in txtDeviceDesc_Validated.
		/// </summary>
		private void txtDeviceDesc_Validating( object sender, CancelEventArgs e )
		{
			if( !initialization )
			{
				GetCurrentObject();
				
				if( device != null && txtDeviceDesc.Text != device.Description )
				{
					if( device.ValidatePropertyValue(true,()=>this.device.Description,txtDeviceDesc.Text) )
						e.Cancel = false;
					else
					{
						RadMessageBox.Show( this, "Device description is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error );
						e.Cancel = true;
					}
				}
			}
		}
		
		/// <summary>
		/// No GetCurrentObject or null check happens here. It relies on the device left by the
		/// preceding Validating call.
		/// </summary>
		private void txtDeviceDesc_Validated( object sender, EventArgs e )
		{
			if( !initialization )
				device.Description = txtDeviceDesc.Text;
		}

		/// <summary>
		/// Only Checked maps to 1; Unchecked and Indeterminate both map to 0.
		/// </summary>
		private void checkBoxEnabled_CheckStateChanging( object sender, CheckStateChangingEventArgs args )
		{
			if( !initialization )
			{
				GetCurrentObject();
				
				if( device != null )
				{
					short newState = (args.NewValue == System.Windows.Forms.CheckState.Checked ) ? (short)1: (short)0;

					// An unchanged state skips validation and notification. For example, checking
					// the box when EnabledNum is already 1 does nothing.
					if( newState != device.EnabledNum )
					{
						if( device.ValidatePropertyValue( true, () => device.EnabledNum, newState ) )
						{
							args.Cancel = false;
							// The notification sends device.EnabledNum as read after the
							// validation call.
							OnObjectEnableStateChanged( device.Name, device.EnabledNum );
						}
						else
						{
							RadMessageBox.Show( this, "Device enable state is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error );
							args.Cancel = true;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// On a valid change, the same 0 or 1 is pushed to every data block in device.DataBlockList
		/// through SetPropertyValue. On failure no block is touched and the check change is
		/// cancelled.
		/// </summary>
		private void checkBoxSimulated_CheckStateChanging( object sender, CheckStateChangingEventArgs args )
		{
			if( !initialization )
			{
				GetCurrentObject();
				
				if( device != null )
				{
					short newState = (args.NewValue == System.Windows.Forms.CheckState.Checked ) ? (short)1: (short)0;
					
					if( newState != device.SimulatedNum )
					{
						if( device.ValidatePropertyValue( true,()=>device.SimulatedNum, newState ) )
						{
							args.Cancel = false;
							
							foreach( CS7ADataBlock db in device.DataBlockList )
								db.SetPropertyValue(()=>db.SimulatedNum,newState);
						}
						else
						{
							RadMessageBox.Show( this, "Device simulate state is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error );
							args.Cancel = true;
						}
					}
				}
			}
		}
		
		private void checkBoxBackupEnabled_CheckStateChanging( object sender, CheckStateChangingEventArgs args )
		{
			if( !initialization )
			{
				GetCurrentObject();
				
				if( device != null )
				{
					short newState = (args.NewValue == System.Windows.Forms.CheckState.Checked ) ? (short)1: (short)0;
					
					if( newState != device.BackupEnabledNum )
					{
						if( device.ValidatePropertyValue( true, ()=>device.BackupEnabledNum, newState ) )
						{
							args.Cancel = false;
							// SetBackupPanelEnableState runs only when the new backup state passes
							// validation.
							SetBackupPanelEnableState();
						}
						else
						{
							RadMessageBox.Show( this, "Device backup enable state is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error );
							args.Cancel = true;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Convert.ToInt32 rounds a fractional spinner value to the nearest even integer before
		/// validation, so 2.5 becomes 2 and 3.5 becomes 4.
		/// </summary>
		private void spinEditorRetries_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			if( !initialization )
			{
				GetCurrentObject();
				
				if( device != null )
				{
					if( device.ValidatePropertyValue( true, () => device.PrimaryRetries, Convert.ToInt32( e.NewValue ) ) )
						e.Cancel = false;
					else
					{
						RadMessageBox.Show( this, "Primary Retries value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error );
						e.Cancel = true;
					}
				}
			}
		}
		
		/// <summary>
		/// The delay is validated as raw text. textBoxDelay_Validated stores it in
		/// device.PrimaryDelay only if this handler did not cancel.
		/// </summary>
		private void textBoxDelay_Validating (object sender, CancelEventArgs e)
		{
			if( !initialization )
			{
				GetCurrentObject();
				
				if( device != null )
				{
					if( device.ValidatePropertyValue( true, () => device.PrimaryDelay, textBoxDelay.Text ) )
						e.Cancel = false;
					else
					{
						RadMessageBox.Show( this, "Primary Delay value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error );
						e.Cancel = true;
					}
				}
			}
		}

		/// <summary>
		/// Writes the delay text without refreshing device, using the object checked in
		/// textBoxDelay_Validating.
		/// </summary>
		private void textBoxDelay_Validated (object sender, EventArgs e)
		{
			if( !initialization )
				device.PrimaryDelay = textBoxDelay.Text;
		}
		
		/// <summary>
		/// Same check as spinEditorRetries_ValueChanging, applied to BackupRetries, with the same
		/// rounding of e.NewValue.
		/// </summary>
		protected void Base_spinEditorBackRetries_ValueChanging( object sender, ValueChangingEventArgs e )
		{
			if( !initialization )
			{
				GetCurrentObject();
				
				if( device != null )
				{
					if( device.ValidatePropertyValue( true, () => device.BackupRetries, Convert.ToInt32( e.NewValue ) ) )
						e.Cancel = false;
					else
					{
						RadMessageBox.Show( this, "Backup Retries value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error );
						e.Cancel = true;
					}
				}
			}
		}
		
		/// <summary>
		/// The text comes from sender cast to RadTextBox, so this handler works for whichever
		/// RadTextBox it is attached to, and the sender must be one.
		/// </summary>
		protected void Base_textBoxBackDelay_Validating( object sender, CancelEventArgs e )
		{
			if( !initialization )
			{
				GetCurrentObject();
				
				if( device != null )
				{
					if( device.ValidatePropertyValue( true, () => device.BackupDelay, ( sender as RadTextBox ).Text ) )
						e.Cancel = false;
					else
					{
						RadMessageBox.Show( this, "Backup Delay value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error );
						e.Cancel = true;
					}
				}
			}
		}

		/// <summary>
		/// Stores the backup delay text from the sender after a Validating that passed, again
		/// without refreshing device.
		/// </summary>
		protected void Base_textBoxBackDelay_Validated(object sender, EventArgs e)
		{
			if( !initialization )
				device.BackupDelay = ( sender as RadTextBox ).Text;
		}

		#endregion
	}
}
