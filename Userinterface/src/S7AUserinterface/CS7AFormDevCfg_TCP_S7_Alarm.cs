/*
 * Configuration form for an S7 TCP alarm device, built on the common device form: it adds alarm
 * settings, extra data block grid columns and the primary and backup connection user controls.
 * Initialize copies the device's values into the controls and subscribes to channel changes.
 * SetSpecificDataBlockProperties fills each grid row and subscribes to that block's changes. User
 * edits are checked with ValidatePropertyValue; a failure shows the error list and cancels the
 * change. Model changes flow back through the PropertyValueChanged handlers. The shared
 * initialization flag, saved and restored through ourStack, stops the edit handlers from
 * validating values that code writes itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

using S7AClassLibrary;
using System.Linq.Expressions;
using ICSUserinterface;
using BriraVan;
using S7AUserinterface.DeviceForms;

namespace S7AUserinterface
{
	public class CS7AFormDevCfg_TCP_S7_Alarm : CICSFormDevCfg_Common
	{
		/// <summary>
		/// Column names used both as grid column Names and as cell keys in every row read and write
		/// below, so the four constants must stay distinct.
		/// </summary>
		private const string					CN_ALM_UPPER_ID = "AlmIdUpperWord";
		private const string					CN_ALM_START_ID = "StartAlarmID";
		private const string					CN_ALM_END_ID = "EndAlarmID";
		private const string					CN_DB_LENGTH = "Length";

		private GridViewDecimalColumn			gridViewDecimalColumnAlmIDUpperWord;
		private GridViewDecimalColumn			gridViewDecimalColumnAlmIDStartIndex;
		private GridViewDecimalColumn			gridViewDecimalColumnAlmIDEndIndex;
		private GridViewDecimalColumn			gridViewDecimalColumnLength;

		private RadSeparator separator3;
		private RadDropDownList dropDownListStep7PlcProgName;

		/// <summary>
		/// Not read or written anywhere in the code shown.
		/// </summary>
		private	bool								connectionTypeChangedEventWired = false;

		private RadLabel lblClientTimestamp;
		private RadLabel lblForward;
		private RadDropDownList dropDownListTimestampSource;
		private RadLabel lblTSOffset;
		private RadSpinEditor spinEditorTSOffset;
		private RadCheckBox cbPrimLogAlarms;

		private RadGroupBox groupBoxAlarmSettings;

		/// <summary>
		/// Statistics panel; ProcessStatisticsObject forwards all statistics updates to it.
		/// </summary>
		private S7AUserControlDevStat_TCP_S7_Alarm			userControlDevStat_S7_TCP_Alarm;

		private RadLabel lblPrimStep7PlcProgName;

		/// <summary>
		/// Primary and backup connection settings; Initialize, Device_PropertyValueChanged and the
		/// help setup all delegate to these two controls.
		/// </summary>
		private CS7AUserControlDevCfg_S7_TCP_Prim			ucDevSettingsPrim;
		private CS7AUserControlDevCfg_S7_TCP_Back			ucDevSettingsBack;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds only the designer controls; no parent, timestamp items or help links are set up
		/// on this path.
		/// </summary>
		public CS7AFormDevCfg_TCP_S7_Alarm()
		{
			this.InitializeComponent();
		}

		public CS7AFormDevCfg_TCP_S7_Alarm(CS7AFormMain parent)
			:	base(parent)
		{
			InitializeComponent();

			// Moves the backup panel from the form's own controls into the backup group box and
			// starts it collapsed.
			this.Controls.Remove(this.collapsiblePanelBackupDevice);
			this.gbBackDevSettings.Controls.Add(this.collapsiblePanelBackupDevice);
			this.collapsiblePanelBackupDevice.IsExpanded = false;

			this.dropDownListTimestampSource.Items.Clear();
			// Each timestamp source entry becomes one item with the name as Text and the flag as
			// an int Tag; InitializeTimestampSource later selects by that Text.
			foreach (var kv in CS7ADevice_TCP_S7_Alarm.TimestampSource_Name2FlagDictionary)
			{
				var		item = new RadListDataItem();
				item.Text = kv.Key;
				item.Tag = (int)kv.Value;
				dropDownListTimestampSource.Items.Add(item);
			}

			// One help topic postfix is shared by the form and its three child controls, so they
			// all resolve to the same topic family.
			string		helpTopicPostfix = "S7-300_400_TCP_IP_Alarms";
			this.AddHelpControls(helpTopicPostfix);
			this.userControlDevStat_S7_TCP_Alarm.AddHelpControls(helpTopicPostfix);
			this.ucDevSettingsPrim.AddHelpControls(helpTopicPostfix);
			this.ucDevSettingsBack.AddHelpControls(helpTopicPostfix);
		}

		public override RadCollapsiblePanel CollapsiblePanelBackupDevice
		{
			get
			{
				// Reports no backup panel through this property; Initialize hands the field
				// straight to the base instead.
				return null;
			}
		}

		public override void Initialize(UInt32 deviceID, RadTreeNode objectTreeViewNode)
		{
			try
			{
				// Base setup runs first because it sets the device and parent fields used by every
				// line below.
				base.Initialize(deviceID, objectTreeViewNode, collapsiblePanelBackupDevice);

				// Set after the base call so that value writes below don't fire validation in the
				// change handlers; the finally block clears it even when a step throws.
				initialization = true;

				ucDevSettingsPrim.Initialize(device, parent, deviceID);
				ucDevSettingsBack.Initialize(device, parent, deviceID);

				InitializePlcProgName();

				txtBackDelay.Text = device.BackupDelay;
				spinEditorBackRetries.Value = device.BackupRetries;
				txtBackTimeout.Text = device.BackupReplyTimeout;

				// Later code casts device.Channel to the alarm channel type; when it is some other
				// type, it is replaced here by an alarm channel built from the same driver object
				// and handle.
				if (device.Channel as CS7AChannel_TCP_S7_Alarm == null)
					device.Channel = new CS7AChannel_TCP_S7_Alarm(device.Channel.DrvObject as CS7ADrv, device.Channel.Handle);

				InitializeTimestampSource();

				// The stored offset is converted to decimal because the spin editor's Value is
				// decimal.
				spinEditorTSOffset.Value = Convert.ToDecimal((device as CS7ADevice_TCP_S7_Alarm).TCPS7AlarmTimestampOffset);
				// A stored value of 1 maps to Checked and any other value to Unchecked;
				// cbPrimLogAlarms_CheckStateChanging writes back 1 or 0 the same way.
				cbPrimLogAlarms.CheckState = (((device as CS7ADevice_TCP_S7_Alarm).TCPS7AlarmLog == 1) ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);

				if (device.Channel != null)
				{
					// Removing before adding keeps a single subscription when Initialize runs
					// again for the same channel, because delegates for the same method and target
					// compare equal.
					device.Channel.PropertyValueChanged -= new PropertyValueChangedEventHandler(Channel_PropertyValueChanged);
					device.Channel.PropertyValueChanged += new PropertyValueChangedEventHandler(Channel_PropertyValueChanged);
				}

				// The progress bar range is set to the number of data blocks, so an empty list
				// gives a maximum of 0.
				parent.ProgressBar.Maximum = device.DataBlockList.Count;
			}
			catch (Exception ex)	{ CS7AFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex); }
			finally							{ initialization = false; }
		}

		public override void ProcessStatisticsObject(CICSDrvObjectBase s7aObject, CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
		{
			this.userControlDevStat_S7_TCP_Alarm.ProcessStatisticsObject(s7aObject, requestType);
		}

		protected override void AddHelpControls(string topicPostfix)
		{
			base.AddHelpControls(topicPostfix);

			// For example, the postfix "S7-300_400_TCP_IP_Alarms" gives the topic
			// "Device_S7-300_400_TCP_IP_Alarms".
			string helpTopicId = "Device_" + topicPostfix;

			// Each label is mapped to the same key as its input control, so help opens on the same
			// entry from either one.
			EvraBex.CHelpHandler.AddHelpControls(helpTopicId, new Dictionary<Control, string>()
			{
				{ this.dropDownListTimestampSource, "PRIM_FORWARD_TIMESTAMP_CLIENTS" },
				{ this.lblForward, "PRIM_FORWARD_TIMESTAMP_CLIENTS" },
				{ this.lblClientTimestamp, "PRIM_FORWARD_TIMESTAMP_CLIENTS" },
				{ this.spinEditorTSOffset, "PRIM_TS_OFFSET" },
				{ this.lblTSOffset, "PRIM_TS_OFFSET" },
				{ this.cbPrimLogAlarms, "PRIM_LOG_ALARMS" },
			});
		}

		protected override void AddSpecificColumnsToGridView()
		{
			base.AddSpecificColumnsToGridView();

			gridViewDecimalColumnAlmIDUpperWord = new GridViewDecimalColumn();
			gridViewDecimalColumnAlmIDUpperWord.Name = CN_ALM_UPPER_ID;
			gridViewDecimalColumnAlmIDUpperWord.HeaderText = Properties.Strings.HeaderText_AlarmIDUpperWord;
			gridViewDecimalColumnAlmIDUpperWord.Width = 120;
			gridViewDecimalColumnAlmIDUpperWord.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			// Format number 1 shows IDs as hexadecimal, so 255 appears as FF; any other value, or
			// a null channel, shows 255 as 255.
			if (device.Channel != null && (device.Channel as CS7AChannel_TCP_S7_Alarm).TCPS7AlarmIDFormatNum == 1)
				gridViewDecimalColumnAlmIDUpperWord.FormatString = "{0:X}";
			else
				gridViewDecimalColumnAlmIDUpperWord.FormatString = "{0:D}";

			gridViewDecimalColumnAlmIDUpperWord.DataType = typeof(int);
			gridViewDecimalColumnAlmIDUpperWord.Minimum = 0;
			// 0 to 65535 is the range of an unsigned 16-bit word: at most FFFF in hexadecimal or 5
			// decimal digits.
			gridViewDecimalColumnAlmIDUpperWord.Maximum = 65535;
			gridViewDecimalColumnAlmIDUpperWord.DecimalPlaces = 0;

			gridViewDecimalColumnAlmIDStartIndex = new GridViewDecimalColumn();
			gridViewDecimalColumnAlmIDStartIndex.Name = CN_ALM_START_ID;
			gridViewDecimalColumnAlmIDStartIndex.HeaderText = Properties.Strings.HeaderText_StartAlarmID;
			gridViewDecimalColumnAlmIDStartIndex.Width = 120;
			gridViewDecimalColumnAlmIDStartIndex.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			if (device.Channel != null && (device.Channel as CS7AChannel_TCP_S7_Alarm).TCPS7AlarmIDFormatNum == 1)
				gridViewDecimalColumnAlmIDStartIndex.FormatString = "{0:X}";
			else
				gridViewDecimalColumnAlmIDStartIndex.FormatString = "{0:D}";

			gridViewDecimalColumnAlmIDStartIndex.DataType = typeof(int);
			gridViewDecimalColumnAlmIDStartIndex.Minimum = 0;
			gridViewDecimalColumnAlmIDStartIndex.Maximum = 65535;
			gridViewDecimalColumnAlmIDStartIndex.DecimalPlaces = 0;


			gridViewDecimalColumnAlmIDEndIndex = new GridViewDecimalColumn();
			gridViewDecimalColumnAlmIDEndIndex.Name = CN_ALM_END_ID;
			gridViewDecimalColumnAlmIDEndIndex.HeaderText = Properties.Strings.HeaderText_EndAlarmID;
			gridViewDecimalColumnAlmIDEndIndex.Width = 120;
			gridViewDecimalColumnAlmIDEndIndex.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			if (device.Channel != null && (device.Channel as CS7AChannel_TCP_S7_Alarm).TCPS7AlarmIDFormatNum == 1)
				gridViewDecimalColumnAlmIDEndIndex.FormatString = "{0:X}";
			else
				gridViewDecimalColumnAlmIDEndIndex.FormatString = "{0:D}";

			gridViewDecimalColumnAlmIDEndIndex.DataType = typeof(int);
			gridViewDecimalColumnAlmIDEndIndex.Minimum = 0;
			gridViewDecimalColumnAlmIDEndIndex.Maximum = 65535;
			gridViewDecimalColumnAlmIDEndIndex.DecimalPlaces = 0;
			// The end ID can't be edited in the grid; its value is only written from the data
			// block in SetSpecificDataBlockProperties and DataBlock_PropertyValueChanged.
			gridViewDecimalColumnAlmIDEndIndex.ReadOnly = true;


			// Length is always shown in decimal, with no format switch; its column allows up to
			// 1024, while its cell editor is limited to 40 in
			// radGridViewDataBlocks_CellEditorInitialized.
			gridViewDecimalColumnLength = new GridViewDecimalColumn();
			gridViewDecimalColumnLength.Name = CN_DB_LENGTH;
			gridViewDecimalColumnLength.HeaderText = Properties.Strings.HeaderText_Length;
			gridViewDecimalColumnLength.Width = 50;
			gridViewDecimalColumnLength.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			gridViewDecimalColumnLength.Minimum = 0;
			gridViewDecimalColumnLength.Maximum = 1024;
			gridViewDecimalColumnLength.DecimalPlaces = 0;



			this.gridViewDataBlocks.MasterTemplate.Columns.AddRange(new GridViewDataColumn[]
			{ this.gridViewDecimalColumnAlmIDUpperWord, this.gridViewDecimalColumnAlmIDStartIndex, this.gridViewDecimalColumnAlmIDEndIndex,
				this.gridViewDecimalColumnLength});

			// Index 1 refers to the group added here only when exactly one column group already
			// exists before this call.
			this.columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup(Properties.Strings.IOAddressSetup));
			this.columnGroupsView.ColumnGroups[1].Rows.Add(new GridViewColumnGroupRow());
			this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_ALM_UPPER_ID].Name);
			this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_ALM_START_ID].Name);
			this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_ALM_END_ID].Name);
			this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDataBlocks.Columns[CN_DB_LENGTH].Name);



			// The handler sets hex mode and range limits on the spin editors of the four columns
			// added above.
			this.gridViewDataBlocks.CellEditorInitialized += radGridViewDataBlocks_CellEditorInitialized;
		}

		protected override void SetSpecificDataBlockProperties(GridViewRowInfo dataBlockRow, CICSDrvObjectBase dataBlock)
		{

			try
			{
				// Saves the caller's flag before forcing it on, so a caller that is already
				// initializing, such as Initialize, stays in that state after the pop.
				this.ourStack.Push(initialization);
				initialization = true;

				// The cell writes below happen with the flag on, so
				// gridViewDataBlocks_ValueChanging skips validating them.
				dataBlockRow.Cells[CN_ALM_UPPER_ID].Value = (dataBlock as CS7ADataBlock_TCP_S7_Alarm).EventIdUpperWordNum;
				dataBlockRow.Cells[CN_ALM_START_ID].Value = (dataBlock as CS7ADataBlock_TCP_S7_Alarm).StartAddressNum;

				dataBlockRow.Cells[CN_ALM_END_ID].Value = (dataBlock as CS7ADataBlock_TCP_S7_Alarm).EndAddressNum;
				dataBlockRow.Cells[CN_DB_LENGTH].Value = (dataBlock as CS7ADataBlock_TCP_S7_Alarm).Length;

				// Subscribing to the driver-side block makes later changes from elsewhere update
				// this row through DataBlock_PropertyValueChanged.
				CICSDrvDataBlock drvDataBlock = (CICSDrvDataBlock)CICSFormMain.GetObjectByIDStatic(dataBlock.DrvObjectID);
				if (drvDataBlock != null)
					drvDataBlock.PropertyValueChanged += new PropertyValueChangedEventHandler(DataBlock_PropertyValueChanged);

				// The Tag links the row to its data block; both ValueChanging and
				// DataBlock_PropertyValueChanged find the block or row through it.
				dataBlockRow.Tag = dataBlock;

				// The flag is restored on both the success path and in the catch block, so the
				// stack stays balanced.
				initialization = (bool)this.ourStack.Pop();
			}
			catch (Exception ex)	{ CS7AFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex); initialization = (bool)this.ourStack.Pop(); }
		}

		protected override bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
		{
			// The base form gets the first chance at the change; only changes it doesn't handle go
			// to the primary control and then to the backup control.
			if (base.Device_PropertyValueChanged(sender, e))
				return true;

			this.ourStack.Push(initialization);
			initialization = true;

			if (!ucDevSettingsPrim.Device_PropertyValueChanged(sender, e))
			{
				if (!ucDevSettingsBack.Device_PropertyValueChanged(sender, e))
				{ }
			}

			initialization = (bool)this.ourStack.Pop();
			// Returns true whether or not any handler took the change.
			return true;
		}


		/// <summary>
		/// Finds the edited column from the editor type that raised the event, then validates the
		/// new value against the block stored in the current row's Tag.
		/// </summary>
		protected override void gridViewDataBlocks_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			try
			{
				base.gridViewDataBlocks_ValueChanging(sender, e);

				string					columnName = string.Empty;
				RadCheckBoxEditor		checkBoxEditor = null;
				GridSpinEditor			spinEditor = null;

				// Programmatic writes, made while the flag is on, skip validation.
				if (!initialization)
				{
					if (sender is RadTextBoxEditor)
					{
						var		editor = sender as RadTextBoxEditor;
						var		cell = editor.OwnerElement as GridDataCellElement;
						columnName = cell.ColumnInfo.Name;
					}
					if (sender is GridViewCellInfo)
					{
						var		cell = sender as GridViewCellInfo;
						columnName = cell.ColumnInfo.Name;
					}
					// Only this test and the two that follow form an else-if chain; the text box
					// and cell info tests before it run on their own.
					if (sender is RadCheckBoxEditor)
					{
						checkBoxEditor = sender as RadCheckBoxEditor;
						var cell = checkBoxEditor.OwnerElement as GridCheckBoxCellElement;
						columnName = cell.ColumnInfo.Name;
					}
					else if (sender is RadDropDownListEditor)
					{
						var		editor = sender as RadDropDownListEditor;
						var		cell = editor.OwnerElement as GridComboBoxCellElement;
						columnName = cell.ColumnInfo.Name;
					}
					else if (sender is GridSpinEditor)
					{
						spinEditor = sender as GridSpinEditor;
						var		cell = spinEditor.OwnerElement as GridDataCellElement;
						columnName = cell.ColumnInfo.Name;
					}


					// With no current row, or a row whose Tag isn't an alarm data block, the
					// change passes without validation.
					if (gridViewDataBlocks.CurrentRow != null)
					{
						CS7ADataBlock_TCP_S7_Alarm	dataBlock = gridViewDataBlocks.CurrentRow.Tag as CS7ADataBlock_TCP_S7_Alarm;

						if (dataBlock != null)
						{
							switch (columnName)
							{
								case CN_ALM_UPPER_ID:
									// A rejected value shows the block's error list and cancels
									// the change, so the cell keeps its old value.
									if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.EventIdUpperWordNum, Convert.ToInt32(e.NewValue)))
									{
										parent.ShowPropertyErrorMessage(dataBlock.PropertiesWithErrors);
										e.Cancel = true;
									}
									break;
								case CN_ALM_START_ID:
									if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.StartAddressNum, Convert.ToInt32(e.NewValue)))
									{
										parent.ShowPropertyErrorMessage(dataBlock.PropertiesWithErrors);
										e.Cancel = true;
									}
									break;
								case CN_ALM_END_ID:
									if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.EndAddressNum, Convert.ToInt32(e.NewValue)))
									{
										parent.ShowPropertyErrorMessage(dataBlock.PropertiesWithErrors);
										e.Cancel = true;
									}
									break;
								case CN_DB_LENGTH:
									if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.Length, Convert.ToInt32(e.NewValue)))
									{
										parent.ShowPropertyErrorMessage(dataBlock.PropertiesWithErrors);
										e.Cancel = true;
									}
									break;
							}
						}
					}
				}
			}
			catch (Exception ex)	{ CS7AFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex); }
		}

		#region Private interface

		private void FormDevCfg_S7_TCP_Alarm_Load(object sender, EventArgs e)
		{

		}

		private void FormDevCfg_S7_TCP_Alarm_FormClosed(object sender, FormClosedEventArgs e)
		{

		}

		/// <summary>
		/// Refills the program list with every name that isn't null and selects the entry equal to
		/// the device's current program; if none matches, no selection is made here.
		/// </summary>
		private void InitializePlcProgName()
		{
			this.dropDownListStep7PlcProgName.Items.Clear();

			foreach (string step7ProgName in (device as CS7ADevice_TCP_S7_Alarm).TCPS7AlarmStep7ProgList)
			{
				if (step7ProgName != null)
				{
					this.dropDownListStep7PlcProgName.Items.Add(step7ProgName);
					if (step7ProgName == (device as CS7ADevice_TCP_S7_Alarm).TCPS7AlarmStep7Prog)
						this.dropDownListStep7PlcProgName.SelectedValue = step7ProgName;
				}
			}
		}

		private void InitializeTimestampSource()
		{
			string				tsFlagItemText;

			// Looks up the name for the device's flag; when the flag has no name, the selection is
			// left unchanged.
			if (CS7ADevice_TCP_S7_Alarm.TimestampSource_Name2FlagDictionary.TryGetKey((device as CS7ADevice_TCP_S7_Alarm).TCPS7AlarmTimestampSrcFlag, out tsFlagItemText))
				this.dropDownListTimestampSource.SelectedValue = tsFlagItemText;
		}

		/// <summary>
		/// Updates the grid row for a changed data block. Returns false only when a row was found,
		/// the base didn't handle the change, and the property is none of the four alarm columns;
		/// otherwise it returns true.
		/// </summary>
		private bool DataBlock_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
		{
			bool			propertyValueChanged = true;

			this.ourStack.Push(initialization);
			initialization = true;

			// The row is matched by its Tag reference, so a block with no row in the grid changes
			// no cell.
			CS7ADataBlock_TCP_S7_Alarm			dataBlock = CICSFormMain.GetObjectByIDStatic(e.ObjectID) as CS7ADataBlock_TCP_S7_Alarm;
			GridViewRowInfo						dataBlockRow = null;

			foreach (GridViewRowInfo item in gridViewDataBlocks.Rows)
			{
				if (item.Tag == dataBlock)
				{
					dataBlockRow = item;
					break;
				}
			}

			if (dataBlockRow != null)
			{
				// The base handler goes first; the property names are compared only when it leaves
				// the change unhandled.
				if (!base.DataBlock_PropertyValueChanged(sender, e))
				{
					if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => dataBlock.EventIdUpperWordNum))
						dataBlockRow.Cells[CN_ALM_UPPER_ID].Value = (dataBlock as CS7ADataBlock_TCP_S7_Alarm).EventIdUpperWordNum;
					else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => dataBlock.StartAddressNum))
						dataBlockRow.Cells[CN_ALM_START_ID].Value = (dataBlock as CS7ADataBlock_S7_Alarm).StartAddressNum;
					else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => dataBlock.EndAddressNum))
						dataBlockRow.Cells[CN_ALM_END_ID].Value = (dataBlock as CS7ADataBlock_S7_Alarm).EndAddressNum;
					else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => dataBlock.Length))
						dataBlockRow.Cells[CN_DB_LENGTH].Value = (dataBlock as CS7ADataBlock_S7_Alarm).Length;
					else
						propertyValueChanged = false;
				}
			}

			initialization = (bool)this.ourStack.Pop();
			return propertyValueChanged;
		}

		/// <summary>
		/// Handles two channel properties. A switch to the LI connection type reloads the whole
		/// dock window, and any other type goes to InitializeConnectionTypeSpecificFields. A change
		/// of ID format switches the three ID columns between hexadecimal and decimal display.
		/// Always returns true.
		/// </summary>
		private bool Channel_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
		{
			if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => ((device.Channel as CS7AChannel_TCP_S7_Alarm).ConnTypeTCPNum)))
			{
				if (device.Channel != null && (device.Channel as CS7AChannel_TCP_S7_Alarm).ConnTypeTCPNum == EConnTypeTCPNum_t.LI)
				{
					base.OnReloadDockWindow(device.DrvObjectID);
				}
				else
					InitializeConnectionTypeSpecificFields();
			}

			// Only the display format is changed here; the spin editor's hex mode is set again
			// each time a cell editor opens.
			if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (device.Channel as CS7AChannel_TCP_S7_Alarm).TCPS7AlarmIDFormatNum))
			{
				if (device.Channel != null && (device.Channel as CS7AChannel_TCP_S7_Alarm).TCPS7AlarmIDFormatNum == 1)
				{
					this.gridViewDecimalColumnAlmIDUpperWord.FormatString = "{0:X}";
					this.gridViewDecimalColumnAlmIDStartIndex.FormatString = "{0:X}";
					this.gridViewDecimalColumnAlmIDEndIndex.FormatString = "{0:X}";
				}
				else
				{
					this.gridViewDecimalColumnAlmIDUpperWord.FormatString = "{0:D}";
					this.gridViewDecimalColumnAlmIDStartIndex.FormatString = "{0:D}";
					this.gridViewDecimalColumnAlmIDEndIndex.FormatString = "{0:D}";
				}
			}



			return true;
		}

		/// <summary>
		/// Reads the connection type through the channel's GetPropertyValue; exceptions are written
		/// to the log viewer instead of propagating.
		/// </summary>
		private void InitializeConnectionTypeSpecificFields()
		{
			try
			{
				device.Channel.GetPropertyValue(() => (device.Channel as CS7AChannel_TCP_S7_Alarm).ConnTypeTCPNum);
			}
			catch (Exception ex) { CS7AFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex); }
		}

		#endregion

		#region Events

		/// <summary>
		/// Validates the chosen program name before the selection changes; a rejected name shows
		/// the errors and cancels the change.
		/// </summary>
		private void dropDownListStep7PlcProgName_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
		{
			if (!base.initialization)
			{
				// Refreshes the base's current object before the device field is used.
				base.GetCurrentObject();

				if (null != device)
				{
					// Negative positions, which mean no item is selected, pass without validation.
					if (e.Position >= 0)
					{
						CS7ADevice_TCP_S7_Alarm		tcpDevice = (device as CS7ADevice_TCP_S7_Alarm);

						if (!device.ValidatePropertyValue(true, () => tcpDevice.TCPS7AlarmStep7Prog, dropDownListStep7PlcProgName.Items[e.Position].Text))
						{
							parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
							e.Cancel = true;
						}
						else
							e.Cancel = false;
					}
				}
			}
		}

		private void dropDownListTimestampSource_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
		{
			if (!base.initialization)
			{
				base.GetCurrentObject();

				if (null != device)
				{
					CS7ADevice_TCP_S7_Alarm		tcpDevice = (device as CS7ADevice_TCP_S7_Alarm);

					// Position 0 maps to CLIENT and every other position to PLC, so the mapping
					// depends on the client entry being the first item added in the constructor.
					if (!device.ValidatePropertyValue(true, () => tcpDevice.TCPS7AlarmTimestampSrcNum, e.Position == 0 ? CS7ADevice_TCP_S7_Alarm.ETimestampSourceNum_t.CLIENT : CS7ADevice_TCP_S7_Alarm.ETimestampSourceNum_t.PLC))
					{
						parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
						e.Cancel = true;
					}
					else
						e.Cancel = false;
				}
			}
		}

		private void spinEditorTimestampOffset_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			if (!base.initialization)
			{
				base.GetCurrentObject();

				if (null != device)
				{
					CS7ADevice_TCP_S7_Alarm		tcpDevice = (device as CS7ADevice_TCP_S7_Alarm);

					// The spin editor's decimal value is converted to int before validation; a
					// rejected offset cancels the change and the editor keeps its old value.
					if (!device.ValidatePropertyValue(true, () => tcpDevice.TCPS7AlarmTimestampOffset, Convert.ToInt32(e.NewValue)))
					{
						parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
						e.Cancel = true;
					}
					else
						e.Cancel = false;
				}
			}
		}

		private void cbPrimLogAlarms_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
		{
			if (!base.initialization)
			{
				base.GetCurrentObject();

				if (null != device)
				{
					CS7ADevice_TCP_S7_Alarm		tcpDevice = (device as CS7ADevice_TCP_S7_Alarm);
					// Checked maps to 1; Unchecked and Indeterminate both map to 0.
					Int16						newValue = (args.NewValue == System.Windows.Forms.CheckState.Checked ? (Int16)1 : (Int16)0);

					if (!device.ValidatePropertyValue(true, () => tcpDevice.TCPS7AlarmLog, newValue))
					{
						parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
						args.Cancel = true;
					}
					else
						args.Cancel = false;
				}
			}
		}

		/// <summary>
		/// Runs each time a cell editor opens, so the hex mode reflects the ID format in effect at
		/// that moment.
		/// </summary>
		private void radGridViewDataBlocks_CellEditorInitialized(object sender, GridViewCellEventArgs e)
		{
			if (e.Column.Name == CN_ALM_UPPER_ID || e.Column.Name == CN_ALM_START_ID || e.Column.Name == CN_ALM_END_ID)
			{
				// The casts assume these columns open a spin editor, as decimal columns do.
				GridSpinEditor				gridSpinEditor = (GridSpinEditor)e.ActiveEditor;
				RadSpinEditorElement		spinElement = (RadSpinEditorElement)gridSpinEditor.EditorElement;

				if (device.Channel != null && (device.Channel as CS7AChannel_TCP_S7_Alarm).TCPS7AlarmIDFormatNum == 1)
					spinElement.Hexadecimal = true;
				else
					spinElement.Hexadecimal = false;

				spinElement.MinValue = 0;
				spinElement.MaxValue = 65535;
				// Five characters fit "65535" in decimal; the hexadecimal maximum "FFFF" needs
				// four.
				spinElement.TextBoxControl.MaxLength = 5;
			}
			else if (e.Column.Name == CN_DB_LENGTH)
			{
				GridSpinEditor				gridSpinEditor = (GridSpinEditor)e.ActiveEditor;
				RadSpinEditorElement		spinElement = (RadSpinEditorElement)gridSpinEditor.EditorElement;

				spinElement.Hexadecimal = false;
				spinElement.MinValue = 0;
				// The editor range of 0 to 40 is tighter than the column's 1024; two characters
				// fit "40".
				spinElement.MaxValue = 40;
				spinElement.TextBoxControl.MaxLength = 2;
			}
		}
		#endregion

		#region Generated stuff

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components is only disposed when Dispose is called with disposing set to true; the
			// base Dispose runs in either case.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AFormDevCfg_TCP_S7_Alarm));
			this.separator3 = new Telerik.WinControls.UI.RadSeparator();
			this.dropDownListStep7PlcProgName = new Telerik.WinControls.UI.RadDropDownList();
			this.lblForward = new Telerik.WinControls.UI.RadLabel();
			this.lblClientTimestamp = new Telerik.WinControls.UI.RadLabel();
			this.dropDownListTimestampSource = new Telerik.WinControls.UI.RadDropDownList();
			this.spinEditorTSOffset = new Telerik.WinControls.UI.RadSpinEditor();
			this.lblTSOffset = new Telerik.WinControls.UI.RadLabel();
			this.cbPrimLogAlarms = new Telerik.WinControls.UI.RadCheckBox();
			this.groupBoxAlarmSettings = new Telerik.WinControls.UI.RadGroupBox();
			this.lblPrimStep7PlcProgName = new Telerik.WinControls.UI.RadLabel();
			this.userControlDevStat_S7_TCP_Alarm = new S7AUserinterface.DeviceForms.S7AUserControlDevStat_TCP_S7_Alarm();
			this.ucDevSettingsPrim = new S7AUserinterface.DeviceForms.CS7AUserControlDevCfg_S7_TCP_Prim();
			this.ucDevSettingsBack = new S7AUserinterface.DeviceForms.CS7AUserControlDevCfg_S7_TCP_Back();
			((System.ComponentModel.ISupportInitialize)(this.gbPrimDevSettings)).BeginInit();
			this.gbPrimDevSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbBackDevSettings)).BeginInit();
			this.gbBackDevSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbDataBlockList)).BeginInit();
			this.gbDataBlockList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
			this.gbStatistics.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelDataBlocks)).BeginInit();
			this.collapsiblePanelDataBlocks.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
			this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
			this.collapsiblePanelStatistics.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
			this.splitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelBackupDevice)).BeginInit();
			this.collapsiblePanelBackupDevice.PanelContainer.SuspendLayout();
			this.collapsiblePanelBackupDevice.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtBackDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBackTimeout)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimRetries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimTimeout)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRetries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrimTimeout)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrimDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
			this.splitPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
			this.splitPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
			this.pnlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.separator3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dropDownListStep7PlcProgName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblForward)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblClientTimestamp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dropDownListTimestampSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorTSOffset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTSOffset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbPrimLogAlarms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxAlarmSettings)).BeginInit();
			this.groupBoxAlarmSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimStep7PlcProgName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// gbPrimDevSettings
			// 
			this.gbPrimDevSettings.Controls.Add(this.ucDevSettingsPrim);
			this.gbPrimDevSettings.Controls.Add(this.groupBoxAlarmSettings);
			resources.ApplyResources(this.gbPrimDevSettings, "gbPrimDevSettings");
			this.gbPrimDevSettings.Controls.SetChildIndex(this.groupBoxAlarmSettings, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimRetries, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimDelay, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimDelay, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimTimeout, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimTimeout, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimRetries, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.ucDevSettingsPrim, 0);
			// 
			// gbBackDevSettings
			// 
			resources.ApplyResources(this.gbBackDevSettings, "gbBackDevSettings");
			// 
			// gbDataBlockList
			// 
			resources.ApplyResources(this.gbDataBlockList, "gbDataBlockList");
			// 
			// collapsiblePanelDataBlocks.PanelContainer
			// 
			resources.ApplyResources(this.collapsiblePanelDataBlocks.PanelContainer, "collapsiblePanelDataBlocks.PanelContainer");
			// 
			// collapsiblePanelStatistics
			// 
			resources.ApplyResources(this.collapsiblePanelStatistics, "collapsiblePanelStatistics");
			this.collapsiblePanelStatistics.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 800, 303);
			// 
			// collapsiblePanelStatistics.PanelContainer
			// 
			this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.userControlDevStat_S7_TCP_Alarm);
			resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
			// 
			// splitContainer
			// 
			resources.ApplyResources(this.splitContainer, "splitContainer");
			// 
			// collapsiblePanelBackupDevice
			// 
			resources.ApplyResources(this.collapsiblePanelBackupDevice, "collapsiblePanelBackupDevice");
			this.collapsiblePanelBackupDevice.OwnerBoundsCache = new System.Drawing.Rectangle(13, 19, 780, 203);
			// 
			// collapsiblePanelBackupDevice.PanelContainer
			// 
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.ucDevSettingsBack);
			resources.ApplyResources(this.collapsiblePanelBackupDevice.PanelContainer, "collapsiblePanelBackupDevice.PanelContainer");
			// 
			// splitPanel1
			// 
			resources.ApplyResources(this.splitPanel1, "splitPanel1");
			this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 422);
			this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
			this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
			this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -93);
			// 
			// splitPanel2
			// 
			resources.ApplyResources(this.splitPanel2, "splitPanel2");
			this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 178);
			this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 1F);
			this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 93);
			// 
			// pnlBase
			// 
			resources.ApplyResources(this.pnlBase, "pnlBase");

			// 
			// separator3
			// 
			resources.ApplyResources(this.separator3, "separator3");
			this.separator3.Name = "separator3";
			this.separator3.Orientation = System.Windows.Forms.Orientation.Vertical;

			// 
			// dropDownListStep7PlcProgName
			// 
			this.dropDownListStep7PlcProgName.DropDownAnimationEnabled = true;
			resources.ApplyResources(this.dropDownListStep7PlcProgName, "dropDownListStep7PlcProgName");

			this.dropDownListStep7PlcProgName.Name = "dropDownListStep7PlcProgName";
			this.dropDownListStep7PlcProgName.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListStep7PlcProgName_SelectedIndexChanging);
			// 
			// lblForward
			// 
			resources.ApplyResources(this.lblForward, "lblForward");
			this.lblForward.Name = "lblForward";
			// 
			// lblClientTimestamp
			// 
			resources.ApplyResources(this.lblClientTimestamp, "lblClientTimestamp");
			this.lblClientTimestamp.Name = "lblClientTimestamp";
			// 
			// dropDownListTimestampSource
			// 
			this.dropDownListTimestampSource.DropDownAnimationEnabled = true;
			this.dropDownListTimestampSource.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
			resources.ApplyResources(this.dropDownListTimestampSource, "dropDownListTimestampSource");

			this.dropDownListTimestampSource.Name = "dropDownListTimestampSource";
			this.dropDownListTimestampSource.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListTimestampSource_SelectedIndexChanging);
			// 
			// spinEditorTSOffset
			// 
			resources.ApplyResources(this.spinEditorTSOffset, "spinEditorTSOffset");
			this.spinEditorTSOffset.Maximum = new decimal(new int[] {
						12,
						0,
						0,
						0});
			this.spinEditorTSOffset.Minimum = new decimal(new int[] {
						12,
						0,
						0,
						-2147483648});
			this.spinEditorTSOffset.Name = "spinEditorTSOffset";
			this.spinEditorTSOffset.NullableValue = new decimal(new int[] {
						2,
						0,
						0,
						0});
			this.spinEditorTSOffset.TabStop = false;
			this.spinEditorTSOffset.Value = new decimal(new int[] {
						2,
						0,
						0,
						0});
			this.spinEditorTSOffset.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorTimestampOffset_ValueChanging);
			// 
			// lblTSOffset
			// 
			resources.ApplyResources(this.lblTSOffset, "lblTSOffset");
			this.lblTSOffset.Name = "lblTSOffset";
			// 
			// cbPrimLogAlarms
			// 
			resources.ApplyResources(this.cbPrimLogAlarms, "cbPrimLogAlarms");
			this.cbPrimLogAlarms.Name = "cbPrimLogAlarms";
			this.cbPrimLogAlarms.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbPrimLogAlarms_CheckStateChanging);
			// 
			// groupBoxAlarmSettings
			// 
			this.groupBoxAlarmSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.groupBoxAlarmSettings.Controls.Add(this.lblTSOffset);
			this.groupBoxAlarmSettings.Controls.Add(this.dropDownListStep7PlcProgName);
			this.groupBoxAlarmSettings.Controls.Add(this.lblForward);
			this.groupBoxAlarmSettings.Controls.Add(this.lblClientTimestamp);
			this.groupBoxAlarmSettings.Controls.Add(this.dropDownListTimestampSource);
			this.groupBoxAlarmSettings.Controls.Add(this.spinEditorTSOffset);
			this.groupBoxAlarmSettings.Controls.Add(this.cbPrimLogAlarms);
			this.groupBoxAlarmSettings.Controls.Add(this.lblPrimStep7PlcProgName);
			resources.ApplyResources(this.groupBoxAlarmSettings, "groupBoxAlarmSettings");
			this.groupBoxAlarmSettings.Name = "groupBoxAlarmSettings";
			// 
			// lblPrimStep7PlcProgName
			// 
			resources.ApplyResources(this.lblPrimStep7PlcProgName, "lblPrimStep7PlcProgName");
			this.lblPrimStep7PlcProgName.Name = "lblPrimStep7PlcProgName";
			// 
			// userControlDevStat_S7_TCP_Alarm
			// 
			resources.ApplyResources(this.userControlDevStat_S7_TCP_Alarm, "userControlDevStat_S7_TCP_Alarm");
			this.userControlDevStat_S7_TCP_Alarm.Name = "userControlDevStat_S7_TCP_Alarm";
			// 
			// ucDevSettingsPrim
			// 
			resources.ApplyResources(this.ucDevSettingsPrim, "ucDevSettingsPrim");
			this.ucDevSettingsPrim.Name = "ucDevSettingsPrim";
			// 
			// ucDevSettingsBack
			// 
			resources.ApplyResources(this.ucDevSettingsBack, "ucDevSettingsBack");
			this.ucDevSettingsBack.Name = "ucDevSettingsBack";
			// 
			// CS7AFormDevCfg_TCP_S7_Alarm
			// 
			resources.ApplyResources(this, "$this");
			this.Name = "CS7AFormDevCfg_TCP_S7_Alarm";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDevCfg_S7_TCP_Alarm_FormClosed);
			this.Load += new System.EventHandler(this.FormDevCfg_S7_TCP_Alarm_Load);
			((System.ComponentModel.ISupportInitialize)(this.gbPrimDevSettings)).EndInit();
			this.gbPrimDevSettings.ResumeLayout(false);
			this.gbPrimDevSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbBackDevSettings)).EndInit();
			this.gbBackDevSettings.ResumeLayout(false);
			this.gbBackDevSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbDataBlockList)).EndInit();
			this.gbDataBlockList.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
			this.gbStatistics.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelDataBlocks)).EndInit();
			this.collapsiblePanelDataBlocks.ResumeLayout(false);
			this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
			this.collapsiblePanelStatistics.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
			this.splitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).EndInit();
			this.collapsiblePanelBackupDevice.PanelContainer.ResumeLayout(false);
			this.collapsiblePanelBackupDevice.PanelContainer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelBackupDevice)).EndInit();
			this.collapsiblePanelBackupDevice.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtBackDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBackTimeout)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimRetries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimTimeout)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRetries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrimTimeout)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrimDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
			this.splitPanel1.ResumeLayout(false);
			this.splitPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
			this.splitPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
			this.pnlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.separator3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dropDownListStep7PlcProgName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblForward)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblClientTimestamp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dropDownListTimestampSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorTSOffset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTSOffset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbPrimLogAlarms)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxAlarmSettings)).EndInit();
			this.groupBoxAlarmSettings.ResumeLayout(false);
			this.groupBoxAlarmSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimStep7PlcProgName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
		#endregion
	}
}
