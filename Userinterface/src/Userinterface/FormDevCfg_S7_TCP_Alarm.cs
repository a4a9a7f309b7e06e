using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using S7AClassLibrary;


namespace Userinterface
{
    public partial class FormDevCfg_S7_TCP_Alarm : FormDevCfg_Common
    {
        private const string CN_ALM_UPPER_ID = "AlmIdUpperWord";
        private const string HT_ALM_UPPER_ID = "Alarm ID Upper Word";
        private const string CN_ALM_START_ID = "StartAlarmID";
        private const string HT_ALM_START_ID = "Start Alarm ID";
        private const string CN_ALM_END_ID   = "EndAlarmID";
        private const string HT_ALM_END_ID   = "End Alarm ID";
        private const string CN_DB_LENGTH    = "Length";
        private const string HT_DB_LENGTH    = "Length";

        private Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumnAlmIDUpperWord;
        private Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumnAlmIDStartIndex;
        private Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumnAlmIDEndIndex;
        private Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumnLength;
        private bool connectionTypeChangedEventWired;
        // Resource disposal
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// IDE auto
        /// </summary>
        private Telerik.WinControls.UI.RadCollapsiblePanel radCollapsiblePanelBackupDevice;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackRetries;
        private Telerik.WinControls.UI.RadLabel lblBackDelay;
        private Telerik.WinControls.UI.RadLabel lblBackTimeout;
        private Telerik.WinControls.UI.RadLabel lblBackRetries;
        private Telerik.WinControls.UI.RadSeparator radSeparator3;
        private Telerik.WinControls.UI.RadTextBox textBoxPrimDestIPAddress;
        private Telerik.WinControls.UI.RadTextBox textBoxPrimSrcIPAddress;
        private Telerik.WinControls.UI.RadLabel lblPrimSrcIPAddr;
        private Telerik.WinControls.UI.RadLabel lblPrimTCPPort;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimTCPPort;
        private Telerik.WinControls.UI.RadLabel lblPrimPLCType;
        private Telerik.WinControls.UI.RadDropDownList dropDownListPlcType;
        private Telerik.WinControls.UI.RadLabel lblPrimRack;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimRack;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimSlot;
        private Telerik.WinControls.UI.RadLabel lblPrimSlot;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorConnResource;
        private Telerik.WinControls.UI.RadLabel lblPrimConnResource;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackSlot;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackRack;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackTCPPort;
        private Telerik.WinControls.UI.RadTextBox textBoxBackSrcIPAddress;
        private Telerik.WinControls.UI.RadTextBox textBoxBackDestIPAddress;
        private Telerik.WinControls.UI.RadLabel lblBackDestIPAddr;
        private Telerik.WinControls.UI.RadCheckBox checkBoxAutoBackToPrimary;
        private Telerik.WinControls.UI.RadCheckBox checkBoxBack_H_AutoBackToMaster;
        private Telerik.WinControls.UI.RadCheckBox checkBoxBack_H_AutoConnToMaster;
        private Telerik.WinControls.UI.RadTextBox textBoxBackDelay;
        private Telerik.WinControls.UI.RadTextBox textBoxBackTimeout;
        private Telerik.WinControls.UI.RadGroupBox groupBackS7_400H;
        private Telerik.WinControls.UI.RadLabel lblBackRack;
        private Telerik.WinControls.UI.RadLabel lblBackSlot;
        private Telerik.WinControls.UI.RadLabel lblBackSrcIPAddr;
        private Telerik.WinControls.UI.RadLabel lblBackTCPPort;
        private Telerik.WinControls.UI.RadLabel lblPrimDestIPAddr;
        private Telerik.WinControls.UI.RadDropDownList dropDownListStep7PlcProgName;
        private Telerik.WinControls.UI.RadLabel lblPrimStep7PlcProgName;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadDropDownList dropDownListTimestampSource;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorTimestampOffset;
        private Telerik.WinControls.UI.RadCheckBox cbLogAlarms;
        private Telerik.WinControls.UI.RadCheckBox cbTimeSyncJN;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorTimeSyncInterval;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadTimePicker timePickerSyncTimeStart;
        //\ IDE auto

		public FormDevCfg_S7_TCP_Alarm()
		{
			// For debugging
			InitializeComponent();
		}  // FormDeviceCfg_S7_TCP_Alarm

		public FormDevCfg_S7_TCP_Alarm(RadFormMain parent, CErrorLogger logger, RadTreeNode objectTreeViewNode) : 
			base(parent, logger, objectTreeViewNode)
		{
			InitializeComponent();

			// Manipulate back device configuration controls
			this.Controls.Remove(radCollapsiblePanelBackupDevice);
			// Set position of radCollapsiblePanelBackupDevice on groupBoxBackDevSettings
			SetPosOfCollapsiblePanelBackupDevice(radCollapsiblePanelBackupDevice);
			this.groupBoxBackDevSettings.Controls.Add(radCollapsiblePanelBackupDevice);
			radCollapsiblePanelBackupDevice.IsExpanded = false;

			// Data source settings for dropDownListPLCType
			dropDownListPlcType.Items.Clear();
			// The list order follows the dictionary's enumeration order.
			foreach (KeyValuePair<string, CS7ADevice_Alarm.PrimaryPLCTypeFlags_t> plcType_Name2Flag in CS7ADevice_Alarm.PlcType_Name2FlagDictionary)
			{
				RadListDataItem item = new RadListDataItem();
				item.Text = plcType_Name2Flag.Key;
				// The Tag holds the flag as an int, while selection is done by the item's display
				// name.
				item.Tag = (int)plcType_Name2Flag.Value;
				dropDownListPlcType.Items.Add(item);
			} // foreach

			// Data source settings for dropDownListTimestampSource
			dropDownListTimestampSource.Items.Clear();
			foreach (KeyValuePair<string, CS7ADevice_Alarm.TimestampSourceFlags_t> timestampSource_Name2Flag in CS7ADevice_Alarm.TimestampSource_Name2FlagDictionary)
			{
				RadListDataItem item = new RadListDataItem();
				item.Text = timestampSource_Name2Flag.Key;
				item.Tag = (int)timestampSource_Name2Flag.Value;
				dropDownListTimestampSource.Items.Add(item);
			} // foreach

        } // FormDeviceCfg_S7_TCP_Alarm

        private void FormDevCfg_S7_TCP_Alarm_Load(object sender, EventArgs e)
		{
			// Prevent IP address edit boxes (private boxes) from accepting 0x2E (VK_DECIMAL)  
			textBoxPrimDestIPAddress.KeyDown -= IP_Address_EditBox_KeyDown;
			textBoxPrimDestIPAddress.KeyDown += IP_Address_EditBox_KeyDown;

			textBoxPrimSrcIPAddress.KeyDown -= IP_Address_EditBox_KeyDown;
			textBoxPrimSrcIPAddress.KeyDown += IP_Address_EditBox_KeyDown;

			textBoxBackDestIPAddress.KeyDown -= IP_Address_EditBox_KeyDown;
			textBoxBackDestIPAddress.KeyDown += IP_Address_EditBox_KeyDown;

			textBoxBackSrcIPAddress.KeyDown -= IP_Address_EditBox_KeyDown;
			textBoxBackSrcIPAddress.KeyDown += IP_Address_EditBox_KeyDown;
        } // FormDevCfg_S7_TCP_Alarm_Load

        private void FormDevCfg_S7_TCP_Alarm_FormClosed(object sender, FormClosedEventArgs e)
		{
			if ((device != null) && (device.Channel != null))
				device.Channel.PropertyValueChanged -= Channel_PropertyValueChanged;
        }  // FormDevCfg_S7_TCP_Alarm_FormClosed

        public override void Initialize(UInt32 deviceID, RadControl dummy)
		{
			try
			{
				// Common items
				base.Initialize(deviceID, radCollapsiblePanelBackupDevice);

				// Avoid ! initialization check in Initialize
				initialization = true;

				/////////////////////////////
				// Backup device
				/////////////////////////////
				textBoxBackDelay.Text = device.BackupDelay;
				spinEditorBackRetries.Value = device.BackupRetries;
				textBoxBackTimeout.Text = device.BackupReplyTimeout;

				/////////////////////////////
				// Primary device
				/////////////////////////////
				textBoxPrimDestIPAddress.Text = (device as CS7ADevice_Alarm).PrimaryIPAddr;
				textBoxPrimSrcIPAddress.Text = (device as CS7ADevice_Alarm).PrimarySrcIPAddr;
				// Device values are converted to decimal because the spin editors hold decimal
				// values.
				spinEditorPrimTCPPort.Value = Convert.ToDecimal((device as CS7ADevice_Alarm).PrimaryPort);
				InitializePlcType();

				// Step7 PLC program list names
				InitializePlcProgName();

				spinEditorPrimRack.Value = Convert.ToDecimal((device as CS7ADevice_Alarm).PrimaryRack);

				spinEditorPrimSlot.Value = Convert.ToDecimal((device as CS7ADevice_Alarm).PrimarySlot);

				// Get settings of channel
				// During opening the configuration dialog the channel may be created, then one has to re-create it
				if ((device.Channel != null) && !(device.Channel is CS7AChannel_Alarm))
				{
					// The channel is rebuilt as an alarm channel with the same driver object and
					// handle. Later casts to CS7AChannel_Alarm, such as the ID format check,
					// depend on this.
					device.Channel = new CS7AChannel_Alarm(device.Channel.DrvObject, device.Channel.Handle);
				} // if

				// spinEditorPrimTCPPort, spinEditorPrimRack, spinEditorPrimSlot
				// Fill data in spinEditorConnResource
				// Fill data in backup device controls
				InitializeConnectionTypeSpecificFields();

				// Initialize Time Synchronization group
				cbTimeSyncJN.CheckState = ((device as CS7ADevice_Alarm).TimeSyncNum == 1) ? CheckState.Checked : CheckState.Unchecked;

				// Just one date, one TimePicker
				timePickerSyncTimeStart.TimePickerElement.ShowSpinButtons = false;
				// TimeSyncStart counts minutes after midnight. For example, 135 becomes 2 hours
				// and 15 minutes, so the picker shows 02:15. Only the time part is used, so the
				// date is fixed at the minimum.
				timePickerSyncTimeStart.Value = DateTime.MinValue + new TimeSpan((device as CS7ADevice_Alarm).TimeSyncStart / 60, (device as CS7ADevice_Alarm).TimeSyncStart % 60, 0);
				spinEditorTimeSyncInterval.Value = (Decimal)(device as CS7ADevice_Alarm).TimeSyncInterval;

				// Initialize special settings for alarm   
				InitializeTimestampSource();
				spinEditorTimestampOffset.Value = Convert.ToDecimal((device as CS7ADevice_Alarm).TCPS7AlarmTimestampOffset);
				cbLogAlarms.CheckState = ((device as CS7ADevice_Alarm).TCPS7AlarmLog == 1) ? CheckState.Checked : CheckState.Unchecked;

				///////////////////////////////
				// Fill data in group controls
				///////////////////////////////
				// Backup device connection settings
				textBoxBackDestIPAddress.Text = (device as CS7ADevice_Alarm).BackupIPAddr;
				textBoxBackSrcIPAddress.Text = (device as CS7ADevice_Alarm).BackupSrcIPAddr;

				spinEditorBackTCPPort.Value = Convert.ToDecimal((device as CS7ADevice_Alarm).BackupPort);
				spinEditorBackRack.Value = Convert.ToDecimal((device as CS7ADevice_Alarm).BackupRack);
				spinEditorBackSlot.Value = Convert.ToDecimal((device as CS7ADevice_Alarm).BackupSlot);

				checkBoxAutoBackToPrimary.CheckState = ((device as CS7ADevice_Alarm).AutoSwitchBack == 1) ? CheckState.Checked : CheckState.Unchecked;
				checkBoxBack_H_AutoBackToMaster.CheckState = ((device as CS7ADevice_Alarm).H_SeriesASB == 1) ? CheckState.Checked : CheckState.Unchecked;
				checkBoxBack_H_AutoConnToMaster.CheckState = ((device as CS7ADevice_Alarm).H_Series == 1) ? CheckState.Checked : CheckState.Unchecked;

				// Subscribe for changes in channel
				if (device.Channel != null)
				{
					// Removing the handler before adding it keeps exactly one subscription when
					// Initialize runs again for the same channel.
					device.Channel.PropertyValueChanged -= Channel_PropertyValueChanged;
					device.Channel.PropertyValueChanged += Channel_PropertyValueChanged;
				} // if


				/////////////////////////////
				// Data blocks
				/////////////////////////////
				int i = 0;
				// The progress bar counts data blocks. Its value goes from 0 to Count-1 as the
				// rows are added.
				parent.ProgressBar.Maximum = device.DataBlockList.Count;
				// Columns and rows are rebuilt inside BeginUpdate/EndUpdate so the grid does not
				// redraw for every change; EndUpdate must be reached for the grid to refresh.
				radGridViewDataBlocks.BeginUpdate();

				// Clear the column collection
				// Note: Clear() also renews the columns
				((GridViewTemplate)radGridViewDataBlocks.MasterTemplate).Columns.Clear();

				// Add general columns to grid view which apply to any data block type
				AddGeneralColumsToGridView();

				// Add alarm specific columns to grid view
				AddAlmSpecificColumnsToGridView();

				foreach (CS7ADataBlock dataBlock in device.DataBlockList)
				{
					parent.ProgressBar.Value1 = i++;
					parent.ProgressBar.RootElement.UpdateLayout();
					parent.ProgressBar.Refresh();

					// The block's configuration values are loaded before its row is built from
					// them.
					dataBlock.GetPropertyValues("Configuration");
					GridViewRowInfo dataBlockRow = InitializeChieldObjectRow(dataBlock);
					// Add new column entries from data block settings
					// All specific items are set and done from within InitializeChieldObjectRow
					this.radGridViewDataBlocks.Rows.Add(dataBlockRow);
					// Subscribes by object ID for each block; rows and subscriptions are added in
					// the same pass.
					SubsribeForDataBlockEvents(dataBlock.DrvObjectID);
				} // foreach

				radGridViewDataBlocks.EndUpdate();
				radGridViewDataBlocks.TableElement.VScrollBar.ResetLayout(true);
				((GridViewTemplate)radGridViewDataBlocks.MasterTemplate).Refresh();

			} // try

			catch (Exception exc)
			{
				logger.LogException(exc);
				RadMessageBox.Show(this, "Runtime error in FormDevCfg_S7_TCP_Alarm::Initialize", "", MessageBoxButtons.OK, RadMessageIcon.Error);
			} // catch

			finally
			{
				// Consider all initialized
				initialization = false;
			} // finally
		} // Initialize

		private void InitializePlcType()
		{
			// Select proper device type in list
			String outValue;
			// The stored flag is looked up in reverse to find its display name. If the flag has no
			// name, the current selection is left as it is.
			if (CS7ADevice_Alarm.PlcType_Name2FlagDictionary.TryGetKey((device as CS7ADevice_Alarm).PrimaryPLCTypeFlag, out outValue))
			{
				// Select item corresponding to device type
				dropDownListPlcType.SelectedValue = outValue;
			} // if
		} // InitializePlcType
		private void InitializePlcProgName()
		{
			dropDownListStep7PlcProgName.Items.Clear();
			// The program list is used as an object array of strings; null entries are skipped. If
			// several entries match the stored program name, the last one stays selected.
			foreach (string progName in (object[])((device as CS7ADevice_Alarm).TCPS7AlarmStep7ProgList))
			{
				if (progName != null)
				{
					dropDownListStep7PlcProgName.Items.Add(progName);
					if (progName == (device as CS7ADevice_Alarm).TCPS7AlarmStep7Prog)
					{
						// Select item corresponding to PLC program name
						dropDownListStep7PlcProgName.SelectedValue = progName;
					} // if
				} // if
			} // foreach
		} // InitializePlcProgName
		private void InitializeTimestampSource()
		{
			// Select proper item of timestamp source
			String outValue;
			// If the stored timestamp flag has no name, the current selection is left as it is.
			if (CS7ADevice_Alarm.TimestampSource_Name2FlagDictionary.TryGetKey((device as CS7ADevice_Alarm).TCPS7AlarmTimestampSrcFlag, out outValue))
			{
				// Select item
				dropDownListTimestampSource.SelectedValue = outValue;
			} // if
		} // InitializeTimestampSource    

		private void AddAlmSpecificColumnsToGridView()
		{
			// Write Alarm ID upper word into gridview
			gridViewDecimalColumnAlmIDUpperWord = new Telerik.WinControls.UI.GridViewDecimalColumn();
			gridViewDecimalColumnAlmIDUpperWord.Name = CN_ALM_UPPER_ID;
			gridViewDecimalColumnAlmIDUpperWord.HeaderText = HT_ALM_UPPER_ID;
			gridViewDecimalColumnAlmIDUpperWord.Width = 120;
			// Align the editor within the cell center
			gridViewDecimalColumnAlmIDUpperWord.TextAlignment = ContentAlignment.MiddleRight;
			// Prepare for different data format - DEC, HEX format to be done here  
			if (((device.Channel != null) && ((device.Channel as CS7AChannel_Alarm).TCPAlarmIDFormatNum == 1)))
			{
				// When the channel's alarm ID format number is 1, IDs are shown in hex, so 255
				// appears as FF. Any other value, or no channel, shows decimal.
				gridViewDecimalColumnAlmIDUpperWord.FormatString = "{0:X}";
			} // if
			else
			{
				gridViewDecimalColumnAlmIDUpperWord.FormatString = "{0:D}";
			} // else
			gridViewDecimalColumnAlmIDUpperWord.DataType = typeof(int);
			gridViewDecimalColumnAlmIDUpperWord.Minimum = 0;
			// 65535 is the largest value that fits in a 16-bit word.
			gridViewDecimalColumnAlmIDUpperWord.Maximum = 65535;
			gridViewDecimalColumnAlmIDUpperWord.DecimalPlaces = 0;
			
			// Write Start Alarm ID into gridview
			gridViewDecimalColumnAlmIDStartIndex = new Telerik.WinControls.UI.GridViewDecimalColumn();
			gridViewDecimalColumnAlmIDStartIndex.Name = CN_ALM_START_ID;
			gridViewDecimalColumnAlmIDStartIndex.HeaderText = HT_ALM_START_ID;
			gridViewDecimalColumnAlmIDStartIndex.Width = 120;
			// Align the editor within the cell center
			gridViewDecimalColumnAlmIDStartIndex.TextAlignment = ContentAlignment.MiddleRight;
			// Prepare for different data format - DEC, HEX format to be done here  
			if (((device.Channel != null) && ((device.Channel as CS7AChannel_Alarm).TCPAlarmIDFormatNum == 1)))
			{
				gridViewDecimalColumnAlmIDStartIndex.FormatString = "{0:X}";
			} // if
			else
			{
				gridViewDecimalColumnAlmIDStartIndex.FormatString = "{0:D}";
			} // else
			gridViewDecimalColumnAlmIDStartIndex.DataType = typeof(int);
			gridViewDecimalColumnAlmIDStartIndex.Minimum = 0;
			gridViewDecimalColumnAlmIDStartIndex.Maximum = 65535;
			gridViewDecimalColumnAlmIDStartIndex.DecimalPlaces = 0;

			// Write End Alarm ID into gridview
			gridViewDecimalColumnAlmIDEndIndex = new Telerik.WinControls.UI.GridViewDecimalColumn();
			gridViewDecimalColumnAlmIDEndIndex.Name = CN_ALM_END_ID;
			gridViewDecimalColumnAlmIDEndIndex.HeaderText = HT_ALM_END_ID;
			gridViewDecimalColumnAlmIDEndIndex.Width = 120;
			// Align the editor within the cell center
			gridViewDecimalColumnAlmIDEndIndex.TextAlignment = ContentAlignment.MiddleRight;
			// Prepare for different data format - DEC, HEX format to be done here  
			if (((device.Channel != null) && ((device.Channel as CS7AChannel_Alarm).TCPAlarmIDFormatNum == 1)))
			{
				gridViewDecimalColumnAlmIDEndIndex.FormatString = "{0:X}";
			} // if
			else
			{
				gridViewDecimalColumnAlmIDEndIndex.FormatString = "{0:D}";
			} // else
			gridViewDecimalColumnAlmIDEndIndex.DataType = typeof(int);
			gridViewDecimalColumnAlmIDEndIndex.Minimum = 0;
			gridViewDecimalColumnAlmIDEndIndex.Maximum = 65535;
			gridViewDecimalColumnAlmIDEndIndex.DecimalPlaces = 0;
			// End Alarm ID is read-only
			gridViewDecimalColumnAlmIDEndIndex.ReadOnly = true;

			// Write Length into grid view
			// Create the data column
			// All columns are automatically numeric
			gridViewDecimalColumnLength = new Telerik.WinControls.UI.GridViewDecimalColumn();
			gridViewDecimalColumnLength.Name = CN_DB_LENGTH;
			gridViewDecimalColumnLength.HeaderText = HT_DB_LENGTH;
			gridViewDecimalColumnLength.Width = 50;
			// Align the editor within the cell center
			gridViewDecimalColumnLength.TextAlignment = ContentAlignment.MiddleRight;
			gridViewDecimalColumnLength.Minimum = 0;
			// A data block length is limited to 0 to 1024 in the editor.
			gridViewDecimalColumnLength.Maximum = 1024;
			gridViewDecimalColumnLength.DecimalPlaces = 0;

			// Add new columns to gridview
			this.radGridViewDataBlocks.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            this.gridViewDecimalColumnAlmIDUpperWord,
			this.gridViewDecimalColumnAlmIDStartIndex,
			this.gridViewDecimalColumnAlmIDEndIndex, // (read-only)
			this.gridViewDecimalColumnLength,
			});

			// Add the new column group settings for I/O data request display 
			this.columnGroupsView.ColumnGroups.Add(new Telerik.WinControls.UI.GridViewColumnGroup("I/O Address Setup"));
			// Index 1 is the group added just above, which assumes exactly one column group
			// already exists from the general columns.
			this.columnGroupsView.ColumnGroups[1].Rows.Add(new Telerik.WinControls.UI.GridViewColumnGroupRow());
			this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.radGridViewDataBlocks.Columns[CN_ALM_UPPER_ID].Name);
			this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.radGridViewDataBlocks.Columns[CN_ALM_START_ID].Name);
			this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.radGridViewDataBlocks.Columns[CN_ALM_END_ID].Name);
			this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.radGridViewDataBlocks.Columns[CN_DB_LENGTH].Name);

			// Add any event handlers (e.g. editor events)
			radGridViewDataBlocks.CellEditorInitialized += radGridViewDataBlocks_CellEditorInitialized;
		} // AddAlmSpecificColumnsToGridView  

		/// <summary>
		/// This method is overriden to do addtional initialization to set support features, which are new features in S7AlarmDriver
		/// <param name="dataBlockRow">Data Ttable Row</param>
		/// <param name="dataBlock">Object DB</param>
		/// </summary>
		protected override void SetSpecificDataBlockProperties(GridViewRowInfo dataBlockRow, CS7AObjectBase dataBlock)
		{
			try
			{
				// Saves the caller's initialization flag so a nested call restores it rather than
				// clearing it; every path through this method must pop exactly once.
				ourStack.Push(initialization);
				initialization = true;

				// Type specific: alarm ID upper word, start and end alarm ID, length
				dataBlockRow.Cells[CN_ALM_UPPER_ID].Value = (dataBlock as CS7ADataBlock_Alarm).EventIdUpperWordNum;
				dataBlockRow.Cells[CN_ALM_START_ID].Value = (dataBlock as CS7ADataBlock_Alarm).StartAddressNum;
				dataBlockRow.Cells[CN_ALM_END_ID].Value = (dataBlock as CS7ADataBlock_Alarm).EndAddressNum;
				dataBlockRow.Cells[CN_DB_LENGTH].Value = (dataBlock as CS7ADataBlock_Alarm).Length;

				// Set parent DB property changed event handler
				CS7ADataBlock dataBlockParent = (CS7ADataBlock)parent.GetObjectByID(dataBlock.DrvObjectID);
				if (dataBlockParent != null)
				{
					// This adds the handler without removing it first, so each call for the same
					// block adds one more handler, and the form gets one call per handler.
					dataBlockParent.PropertyValueChanged += DataBlock_PropertyValueChanged;
				} //if

				// Save DB object address in row for ability to determine address of object (DB list)
				dataBlockRow.Tag = dataBlock;

				// Restores the flag that was current on entry; the catch block pops as well, so
				// the stack stays balanced when setting a cell throws.
				initialization = (bool)ourStack.Pop();
			} // try
			catch (Exception exc)
			{
				logger.LogException(exc);
				RadMessageBox.Show(this, "Runtime error in FormDevCfg_Alamr::SetSpecificDataBlockProperties", "", MessageBoxButtons.OK, RadMessageIcon.Error);
				// Matching pop for the error path; without it the stack would keep one extra entry
				// per failed row.
				initialization = (bool)ourStack.Pop();
			} // catch
		} // SetSpecificDataBlockProperties


		/// <summary>
		/// Updates values on change on object
		/// </summary>
		private bool DataBlock_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
		{
			bool result = true;
			// Avoid actions on property to checkbox translation during initialization
			initialization = true;

			// Evaluate the modified device parameters to update them in the display table
			CS7ADataBlock_Alarm dataBlock = parent.GetObjectByID(e.ObjectID) as CS7ADataBlock_Alarm;

			// Find row to item with DrvObjectID
			GridViewRowInfo hitRow = null;
			foreach (GridViewRowInfo row in this.radGridViewDataBlocks.Rows)
			{
				// Rows are matched by reference, because the Tag holds the data block object
				// stored when the row was filled. A null lookup result cannot match a row that has
				// a data block in its Tag.
				if ((row.Tag == dataBlock))
				{
					hitRow = row;
					break;
				}
			} // foreach

			// The base handler runs first and only when the row is found; the alarm-specific
			// columns are updated only if the base did not take the property itself. When no row
			// matches, the result stays true.
			if ((hitRow != null) && (!base.DataBlock_PropertyValueChanged(sender, e)))
			{
				if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => dataBlock.EventIdUpperWordNum))
				{
					hitRow.Cells[CN_ALM_UPPER_ID].Value = dataBlock.EventIdUpperWordNum;
				}  // if 
				else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => dataBlock.StartAddressNum))
				{
					hitRow.Cells[CN_ALM_START_ID].Value = dataBlock.StartAddressNum;
				} // else if 
				else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => dataBlock.EndAddressNum))
				{
					hitRow.Cells[CN_ALM_END_ID].Value = dataBlock.EndAddressNum;
				} // else if 
				else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => dataBlock.Length))
				{
					hitRow.Cells[CN_DB_LENGTH].Value = dataBlock.Length;
				} // else if 

				else
				{
					// False tells the caller that neither the base nor this form handled the
					// property.
					result = false;
				} // else
			} // if

			// Reactivate evaluation
			initialization = false;
			return result;
		} // DataBlock_PropertyValueChanged

    } // class FormDevCfg_S7_TCP_Alarm
} // namespace Userinterface
