/*
 * Shows and edits one driver channel. Initialize looks the channel up by ID, fills the name,
 * description, enabled, communication-way, IO-address-syntax and register-offset controls, and
 * lists the channel's devices in a grid with grouped columns. User edits go through the channel's
 * or the device's ValidatePropertyValue, and a rejected edit is cancelled after an error box.
 * Change notifications from the channel and from each device flow back into the controls through
 * Channel_PropertyValueChanged and Device_PropertyValueChanged2. The shared initialization flag,
 * saved on ourStack while a notification is handled, stops control updates made by code from being
 * validated as user edits. While the statistics panel is expanded, a timer queues statistics
 * reads, ProcessStatisticsObject writes the results, and closing the form detaches all device and
 * channel handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EvraBex;
using S7AClassLibrary;
using ICSErrorLogger;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Data;
using static Userinterface.CS7ADrvThreadMsgQueueRequests;

namespace Userinterface
{
	/// <summary>
	/// Base channel form. SetSpecificDeviceProperties, Device_PropertyValueChanged,
	/// Channel_PropertyValueChanged, UnsubscribeEvents and the grid handlers are virtual hooks that
	/// a subclass can override to add device-specific columns and checks.
	/// </summary>
	public class CFormChanCfg_Common : CBaseCfgForm
	{
		/// <summary>
		/// The channel being edited. GetCurrentObject sets it from channelID and sets it to null
		/// when the ID is unknown. dropDownListCommWay_SelectedIndexChanged can replace it through
		/// an out argument.
		/// </summary>
		protected CS7AChannel channel = null;
		/// <summary>
		/// AddGenericColumsToGridView creates this view with one group at index 0.
		/// AddTimeoutColumsToGridView writes into groups 1 and 2, so those groups and their first
		/// rows must exist before that call.
		/// </summary>
		protected ColumnGroupsViewDefinition columnGroupsView;
		protected Object orgValue;
		/// <summary>
		/// These names are used both to create the grid columns and to address cells, so any lookup
		/// by name depends on them staying in step.
		/// </summary>
		private const string CN_DEV_NUMBER = "DevNumber";
		private const string CN_DEV_ID = "ObjectID";
		private const string CN_DEV_NAME = "DevName";
		private const string CN_DEV_DESC = "DevDesc";
		private const string CN_DEV_ENABLED = "DevEnabled";
		private const string CN_DEV_PRIM_TIMEOUT = "DevPrimTimeout";
		private const string CN_DEV_PRIM_RETRIES = "DevPrimRetries";
		private const string CN_DEV_PRIM_DELAY = "DevPrimDelay";
		private const string CN_DEV_BACK_TIMEOUT = "DevBackTimeout";
		private const string CN_DEV_BACK_RETRIES = "DevBackRetries";
		private const string CN_DEV_BACK_DELAY = "DevBackDelay";
		/// <summary>
		/// Column objects are created anew by the AddXxxColumsToGridView methods each time
		/// Initialize rebuilds the grid.
		/// </summary>
		private GridViewTextBoxColumn gridViewTextBoxColumnDevNumber;
		private GridViewTextBoxColumn gridViewTextBoxColumnDevID;
		private GridViewTextBoxColumn gridViewTextBoxColumnDevName;
		private GridViewTextBoxColumn gridViewTextBoxColumnDevDescription;
		private GridViewCheckBoxColumn gridViewCheckBoxColumnEnabled;
		private GridViewDecimalColumn gridViewDecimalColumnDevPrimTimeout;
		private GridViewDecimalColumn gridViewDecimalColumnDevPrimRetries;
		private GridViewDecimalColumn gridViewDecimalColumnDevPrimDelay;
		private GridViewDecimalColumn gridViewDecimalColumnDevBackTimeout;
		private GridViewDecimalColumn gridViewDecimalColumnDevBackRetries;
		private GridViewDecimalColumn gridViewDecimalColumnDevBackDelay;

		private CollapsiblePanelControlsContainer collapsiblePanelControlsContainer;
		private RadTextBox txtChannelName;
		private RadLabel lblChannelName;
		private RadTextBox txtChannelDesc;
		private RadLabel lblChannelDesc;
		private RadCheckBox cbEnabled;
		private RadRadioButton radioButtonSyntaxS7NotIEC;
		private RadRadioButton radioButtonSyntaxS7M;
		private RadRadioButton radioButtonOffsetElement;
		private RadRadioButton radioButtonOffsetByte;
		private RadDropDownList dropDownListCommWay;
		private RadRadioButton radioButtonSyntaxS7NotGer;
		private RadLabel lblStatNoOfDevices;
		private RadTextBox txtStatNoOfDevices;
		private RadLabel lblStatTotals;
		private RadSeparator separator1;
		private RadLabel lblStatTelesPerSec;
		private RadTextBox txtStatBytesPerSec;
		private RadLabel lblStatPerformance;
		private RadLabel lblStatConfiguration;
		private RadSeparator separator2;
		private RadLabel lblStatConnections;
		private RadCheckBox cbStatSpare;
		private RadSeparator separator6;
		private RadLabel lblStatPendWriteReqMax;
		private RadTextBox txtStatPendWriteReqMax;
		private RadLabel lblStatPendWriteReqCur;
		private RadTextBox txtStatPendWriteReqCur;
		private RadLabel lblStatBytesPerSec;
		private RadTextBox txtStatTelesPerSec;
		private RadSeparator separator3;
		protected RadLabel lblStatDemandedFragments;
		protected RadTextBox txtStatDemandedFragments;
		private RadLabel lblStatDemandedBytes;
		private RadTextBox txtStatDemandedBytes;
		private RadSeparator separator5;
		private RadLabel lblStatConnEstablished;
		private RadTextBox txtStatConnEstablished;
		private RadLabel lblStatNoOfBytes;
		private RadLabel lblStatNoOfBlocks;
		private RadTextBox txtStatNoOfBytes;
		private RadTextBox txtStatNoOfBlocks;
		private RadSeparator separator4;
		private RadLabel lblStatOverruns;
		private RadTextBox txtStatOverruns;
		private RadLabel lblStatUnsolicited;
		private RadTextBox txtStatUnsolicited;
		private RadLabel lblStatErrors;
		private RadTextBox txtStatErrors;
		private RadLabel lblStatRetries;
		private RadTextBox txtStatRetries;
		private RadLabel lblStatTimeouts;
		private RadTextBox txtStatTimeouts;
		private RadLabel lblStatResponses;
		private RadTextBox txtStatResponses;
		private RadLabel lblStatRequests;
		private RadTextBox txtStatRequests;
		private System.Windows.Forms.Timer timer;
		private RadGroupBox gbCommonSettings;
		private RadLabel lblIFIXRegisterOffset;
		private RadLabel lblIOAddressSyntax;
		private RadLabel lblCommWay;
		private RadPanel panel1;
		private RadPanel panel2;
		protected RadGroupBox gbDeviceList;
		protected RadGroupBox gbStatistics;
		private RadCollapsiblePanel collapsiblePanelDevices;
		protected RadGridView gridViewDevices;
		private RadCollapsiblePanel collapsiblePanelStatistics;
		protected RadSplitContainer splitContainer;
		private RadLabel lblObjectID;
		private System.Windows.Forms.HelpProvider helpProvider;
		protected SplitPanel splitPanel1;
		protected SplitPanel splitPanel2;

		/// <summary>
		/// Driver object ID of the channel. Zero means none, and GetCurrentObject then leaves
		/// channel untouched.
		/// </summary>
		protected UInt32 channelID = 0;
		/// <summary>
		/// Last object name seen in a channel notification. When a notification carries a different
		/// name, the channel is fetched again by ID.
		/// </summary>
		protected string channelName = String.Empty;
		/// <summary>
		/// Each handler pushes the current flag, forces it to true and pops it back afterwards, so
		/// a notification raised inside another one restores the outer value, not false.
		/// </summary>
		protected Stack<Object> ourStack = new Stack<Object>();	// 'Save/Restore' the value of 'initialization' on a stack!
		private CS7AChannel.ECommWay_t currentCommWay = default(CS7AChannel.ECommWay_t);

		/// <summary>
		/// The collapsed heights are captured from the collapsible panels in the Load handler.
		/// </summary>
		private int collapsedHeightGBDeviceList = 0;
		private int expandedHeightGBDeviceList = 0;
		private int collapsedHeightGBStatistics = 0;
		private int expandedHeightGBStatistics = 0;
		private int distBetweenDeviceGridAndStatisticsPanel = 20;

		/// <summary>
		/// Owns the timer and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds only the controls. Parent, the comm-way items, the help settings and the
		/// group-box expanders are left unset.
		/// </summary>
		public CFormChanCfg_Common() :
			base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Normal constructor. It sets the parent and the field defaults, builds the controls,
		/// fills the comm-way list and registers the collapsible group boxes.
		/// </summary>
		public CFormChanCfg_Common(CFormMain parent) :
			base()
		{
			this.parent = parent;

			// Initialize before call of InitializeComponent(), (also not very elegant)
			this.channelID = 0;
			this.channelName = String.Empty;
			this.ourStack = new Stack<Object>();
			this.currentCommWay = default(CS7AChannel.ECommWay_t);
			this.collapsedHeightGBDeviceList = 0;
			this.expandedHeightGBDeviceList = 0;
			this.collapsedHeightGBStatistics = 0;
			this.expandedHeightGBStatistics = 0;
			this.distBetweenDeviceGridAndStatisticsPanel = 20;

			InitializeComponent();

			// These driver limits override the MaxLength values 12 and 50 set in
			// InitializeComponent, so these lines must come after that call.
			txtChannelName.MaxLength = CS7ADrv.CONST_MAX_NAME_LEN_CHANNEL;
			txtChannelDesc.MaxLength = CS7ADrv.CONST_MAX_OBJECT_TEXT_LEN_DESC;

			// Hint: Adding items to dropDownListCommWay has be done here. It won't have an effect when added this
			//   within the designer code for 'dropDownListCommWay'!
			dropDownListCommWay.Items.Clear();
			// Each item shows the comm-way name and keeps the enum as an int in Tag.
			// dropDownListCommWay_SelectedIndexChanging casts that Tag back to ECommWay_t.
			foreach (KeyValuePair<String, CS7AChannel.ECommWay_t> commWayMapping in CS7AChannel.CommWayName2EnumDictionary)
			{
				RadListDataItem item = new RadListDataItem();
				item.Text = commWayMapping.Key;
				item.Tag = (int)commWayMapping.Value;
				dropDownListCommWay.Items.Add(item);
			}

			// Applies the help provider to every control in the tree once the controls exist.
			CHelpHandler.SetShowHelpRecursive(helpProvider, this.Controls);

			// Register the group-boxes that can be minimized/maximized
			this.AddGroupBoxExpander(new CGroupBoxExpander(gbDeviceList, collapsiblePanelDevices, gridViewDevices));
			// Only the statistics expander is flagged with Statistics, and it has no grid
			// attached.
			this.AddGroupBoxExpander(new CGroupBoxExpander(gbStatistics, collapsiblePanelStatistics, null) { Statistics = true });
		}

		// Properties derived from base

		// General

		public override List<CS7AObjectBase> ChildObjectList { get { return channel.DeviceList.ToList<CS7AObjectBase>(); } }
		public override RadGridView ChildObjectListGridView { get { return gridViewDevices; } }
		/// <summary>
		/// The index is looked up by column name, so it only resolves after
		/// AddGenericColumsToGridView has added the DevName column.
		/// </summary>
		public override int ChildObjectGridViewNameColumnIndex { get { return gridViewDevices.Columns[CN_DEV_NAME].Index; } }

		/// <summary>
		/// The child objects of a channel are devices, so all six context-menu texts use the device
		/// strings.
		/// </summary>
		public override string ChildObjectContextMenuItemText_Edit { get { return Userinterface.Properties.Strings.EditDevice; } }
		public override string ChildObjectContextMenuItemText_Append { get { return Userinterface.Properties.Strings.AppendDevice; } }
		public override string ChildObjectContextMenuItemText_InsertAbove { get { return Userinterface.Properties.Strings.InsertDeviceAbove; } }
		public override string ChildObjectContextMenuItemText_InsertBelow { get { return Userinterface.Properties.Strings.InsertDeviceBelow; } }
		public override string ChildObjectContextMenuItemText_Duplicate { get { return Userinterface.Properties.Strings.DuplicateDevice; } }
		public override string ChildObjectContextMenuItemText_Delete { get { return Userinterface.Properties.Strings.DeleteDevice; } }

		// SplitterContainer handling

		public override RadSplitContainer SplitContainer { get { return this.splitContainer; } }
		public override SplitPanel SplitPanelUpper { get { return this.splitPanel1; } }
		public override SplitPanel SplitPanelLower { get { return this.splitPanel2; } }

		// Statistics handling

		public override RadCollapsiblePanel StatisticsCollapsiblePanel { get { return this.collapsiblePanelStatistics; } }
		/// <summary>
		/// Exposed to the base class so it can drive the statistics panel. The timer's Tick handler
		/// is attached in the Load handler.
		/// </summary>
		public override RadGroupBox StatisticsGroupBox { get { return this.gbStatistics; } }
		public override System.Windows.Forms.Timer StatisticsTimer { get { return this.timer; } }

		/// <summary>
		/// This method, GetObjectName and GetObjectID all read channel, so they need Initialize to
		/// have found it first.
		/// </summary>
		public override CS7AObjectBase GetObject()
		{
			return channel;
		}

		public override string GetObjectName()
		{
			return channel.Name;
		}

		public override UInt32 GetObjectID()
		{
			return channel.DrvObjectID;
		}

		/// <summary>
		/// Binds the form to a channel. It fetches the channel by ID and copies its settings into
		/// the controls while initialization is true, so the change handlers ignore these updates.
		/// It then rebuilds the device-grid columns and subscribes to channel events. Exceptions
		/// are logged, and the flag is reset in finally.
		/// </summary>
		public override void Initialize(UInt32 channelID, RadTreeNode objectTreeViewNode)
		{
			try
			{
				this.channelID = channelID;
				ObjectTreeViewNode = objectTreeViewNode;
				this.initialization = true;

				// With an unknown ID, GetCurrentObject shows an error and sets channel to null.
				// The next line then throws, and the catch logs it.
				GetCurrentObject();

				// Common settings

				lblObjectID.Text = channel.DrvObjectID.ToString();
				txtChannelName.Text = channel.Name;
				txtChannelDesc.Text = channel.Description;

				// An EnabledNum of 1 shows as checked; any other value shows as unchecked.
				cbEnabled.CheckState = (channel.EnabledNum == 1) ? CheckState.Checked : CheckState.Unchecked;

				String commWayName;
				// A known comm way selects its display name. Otherwise the drop-down shows a
				// placeholder text for not-yet-specified or for unsupported.
				if (CS7AChannel.CommWayEnum2NameDictionary.TryGetValue(this.channel.CommWay, out commWayName))
				{
					dropDownListCommWay.SelectedValue = commWayName;
				}
				else
				{
					if (channel.CommWay == CS7AChannel.ECommWay_t.NOT_YET_SPECIFIED)
						dropDownListCommWay.SelectedText = Userinterface.Properties.Strings.NotYetSpecified;
					else
						dropDownListCommWay.SelectedText = Userinterface.Properties.Strings.NotSupported;
				}

				// Both helpers read channel as CICSDrvChannelPhys. For other types they check no
				// radio button.
				InitializeIOAddrSyntaxButtons();
				InitializeRegOffsetButtons();

				// Initialize GridView for devices (and its columns), and statistic

				if (channel.GetType().IsSubclassOf(typeof(CS7AChannel)))
				{
					// Increase readability, hide gridviews while initializing
					gridViewDevices.Hide();
					// The columns are cleared first, so a repeated Initialize builds the generic
					// columns from scratch instead of adding a second set.
					gridViewDevices.MasterTemplate.Columns.Clear();

					AddGenericColumsToGridView();

					// Only an instance of a type derived from CS7AChannel gets the device list and
					// the statistics; a plain CS7AChannel hides both group boxes.
					gbDeviceList.Visible = true;
					gbStatistics.Visible = true;
				}
				else
				{
					gbDeviceList.Visible = false;
					gbStatistics.Visible = false;
				}

				// SubscribeEvents removes each handler before adding it, so repeated Initialize
				// calls keep one subscription per handler.
				SubscribeEvents();	// Subscribe only when object has valid data!
			}
			catch (Exception ex)
			{
				CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
			}
			finally
			{
				// Reset in finally, so even after a failed load the next user edit is validated.
				this.initialization = false;
			}
		}

		/// <summary>
		/// The null check lets this run when Initialize never found a channel, for example from
		/// FormChanCfg_Common_FormClosing.
		/// </summary>
		public virtual void UnsubscribeEvents()
		{
			if (this.channel != null)
			{
				channel.PropertyValueChanged -= Channel_PropertyValueChanged;
				channel.ObjectListChanged -= DriverObject_ChildListChanged;
			}
		}

		/// <summary>
		/// Handles the result of the ReadStatistics request queued by timer1_Tick; other request
		/// types are ignored. Most counters come from CICSDrvChannelPolled. Total data bytes and
		/// fragment count use ?. on CICSDrvChannelPhys, so those two text boxes get null when the
		/// object is not of that type.
		/// </summary>
		public override void ProcessStatisticsObject(CS7AObjectBase s7aObject, COnlineRequest.EOnlineRequestType requestType)
		{
			switch (requestType)
			{
				case COnlineRequest.EOnlineRequestType.ReadStatistics:
					txtStatRequests.Text = ((s7aObject as CS7AChannel) as CICSDrvChannelPolled).MsgTransmitCount.ToString();
					txtStatResponses.Text = ((s7aObject as CS7AChannel) as CICSDrvChannelPolled).MsgReceiveCount.ToString();
					txtStatUnsolicited.Text = ((s7aObject as CS7AChannel) as CICSDrvChannelPolled).UnsolCount.ToString();
					txtStatTimeouts.Text = ((s7aObject as CS7AChannel) as CICSDrvChannelPolled).MsgTimeoutCount.ToString();
					txtStatRetries.Text = ((s7aObject as CS7AChannel) as CICSDrvChannelPolled).MsgRetryCount.ToString();
					txtStatErrors.Text = ((s7aObject as CS7AChannel) as CICSDrvChannelPolled).MsgErrorCount.ToString();
					txtStatOverruns.Text = ((s7aObject as CS7AChannel) as CICSDrvChannelPolled).PollOverrunCount.ToString();

					txtStatNoOfDevices.Text = (s7aObject as CS7AChannel).DeviceCount.ToString();
					txtStatNoOfBlocks.Text = (s7aObject as CS7AChannel).DataBlockCount.ToString();
					txtStatNoOfBytes.Text = ((s7aObject as CS7AChannel) as CICSDrvChannelPhys)?.TotalDataBytes.ToString();
					txtStatDemandedBytes.Text = ((s7aObject as CS7AChannel) as CICSDrvChannelPolled).CurrReqBytes.ToString();
					txtStatDemandedFragments.Text = ((s7aObject as CS7AChannel) as CICSDrvChannelPhys)?.FragmentCount.ToString(); ;

					txtStatTelesPerSec.Text = ((s7aObject as CS7AChannel) as CICSDrvChannelPolled).TelesPerSecond.ToString();
					txtStatBytesPerSec.Text = ((s7aObject as CS7AChannel) as CICSDrvChannelPolled).BytesPerSecond.ToString();
					txtStatPendWriteReqCur.Text = ((s7aObject as CS7AChannel) as CICSDrvChannelPolled).PendingWritesCurr.ToString();
					txtStatPendWriteReqMax.Text = ((s7aObject as CS7AChannel) as CICSDrvChannelPolled).PendingWritesMax.ToString();

					txtStatConnEstablished.Text = (s7aObject as CS7AChannel).ConnEstablished.ToString();
					break;
			}
		}

		/// <summary>
		/// Appends the three group boxes to the caller's list; the list is not cleared first.
		/// </summary>
		public override void GetAllGroupBoxesOfForm(ref List<RadGroupBox> gbes)
		{
			gbes.Add(this.gbCommonSettings);
			gbes.Add(this.gbDeviceList);
			gbes.Add(this.gbStatistics);
		}

		/// <summary>
		/// Resolves the device by ID, so the handlers attach to the instance the main form holds.
		/// An unknown ID is ignored. An object that is not a device makes the cast throw, and the
		/// exception is logged.
		/// </summary>
		protected void SubsribeForDeviceEvents(UInt32 deviceID)
		{
			try
			{
				CS7ADevice device = (CS7ADevice)CFormMain.GetObjectByIDStatic(deviceID);

				if (device != null)
				{
					device.PropertyValueChanged += Device_PropertyValueChanged;
					device.ObjectsNameChanged += Device_NameChanged;
				}
			}
			catch (Exception ex)
			{
				CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
			}
		}

		/// <summary>
		/// Counterpart of SubsribeForDeviceEvents. FormChanCfg_Common_FormClosing calls it for each
		/// grid row.
		/// </summary>
		protected void UnsubsribeForDeviceEvents(UInt32 deviceID)
		{
			try
			{
				CS7ADevice device = (CS7ADevice)CFormMain.GetObjectByIDStatic(deviceID);

				if (device != null)
				{
					device.PropertyValueChanged -= Device_PropertyValueChanged;
					device.ObjectsNameChanged -= Device_NameChanged;
				}
			}
			catch (Exception ex)
			{
				CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
			}
		}

		/// <summary>
		/// Builds one grid row for a device. It loads the device's Configuration values, fills the
		/// common cells and then the subclass cells, subscribes to the device's events and stores
		/// the device in Tag. If an exception occurs, the partly filled row is returned, or null if
		/// NewRow itself failed.
		/// </summary>
		protected override GridViewRowInfo InitializeChildObjectRow(CS7AObjectBase device)
		{
			GridViewRowInfo deviceRow = null;

			try
			{
				deviceRow = ChildObjectListGridView.Rows.NewRow();
				deviceRow.Height = 25;

				device.GetPropertyValues("Configuration");

				// Common cells are written first, so SetSpecificDeviceProperties in a subclass can
				// overwrite any of them.
				SetCommonDeviceProperties(deviceRow, (CS7ADevice)device);
				SetSpecificDeviceProperties(deviceRow, (CS7ADevice)device);

				SubsribeForDeviceEvents(device.DrvObjectID);

				// Device_PropertyValueChanged2, the edit handlers, sorting and the context actions
				// all map rows back to devices through this Tag.
				deviceRow.Tag = device;
			}
			catch (Exception ex)
			{
				CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
			}

			return deviceRow;
		}

		/// <summary>
		/// Re-reads channel from the main form's object table. The validating handlers call it
		/// before each check, so they act on the instance currently registered, which changes when
		/// the comm way is switched. With ID 0 nothing happens; an unknown ID sets channel to null
		/// and shows an error box.
		/// </summary>
		protected void GetCurrentObject()
		{
			if (channelID != 0)
			{
				channel = (CS7AChannel)CFormMain.GetObjectByIDStatic(channelID);

				if (channel == null)
				{
					RadMessageBox.Show(this,
						string.Format(Userinterface.Properties.Strings.ChannelIdNotFound_Error, channelID),
						"", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
				}
			}
		}

		/// <summary>
		/// Creates five columns (number, name, hidden ID, description, enabled) and a column-group
		/// view. Its single group lists them in one row in the same order. Assigning ViewDefinition
		/// replaces the table view set in InitializeComponent. Failures are only logged.
		/// </summary>
		protected void AddGenericColumsToGridView()
		{
			try
			{
				gridViewDevices.ShowRowHeaderColumn = false;

				// Read-only. Its text is not stored but drawn by
				// gridViewDevices_ViewCellFormatting.
				gridViewTextBoxColumnDevNumber = new GridViewTextBoxColumn();
				gridViewTextBoxColumnDevNumber.HeaderText = Userinterface.Properties.Strings.Number_HeaderText;
				gridViewTextBoxColumnDevNumber.Name = CN_DEV_NUMBER;
				gridViewTextBoxColumnDevNumber.TextAlignment = ContentAlignment.MiddleCenter;
				gridViewTextBoxColumnDevNumber.Width = 40;
				gridViewTextBoxColumnDevNumber.ReadOnly = true;
				gridViewTextBoxColumnDevNumber.DataType = typeof(int);

				// Hidden, but SetCommonDeviceProperties fills it and
				// FormChanCfg_Common_FormClosing reads it to detach each device's handlers.
				gridViewTextBoxColumnDevID = new GridViewTextBoxColumn();
				gridViewTextBoxColumnDevID.Name = CN_DEV_ID;
				gridViewTextBoxColumnDevID.IsVisible = false;

				gridViewTextBoxColumnDevName = new GridViewTextBoxColumn();
				gridViewTextBoxColumnDevName.HeaderText = Userinterface.Properties.Strings.Name_HeaderText;
				gridViewTextBoxColumnDevName.Name = CN_DEV_NAME;
				gridViewTextBoxColumnDevName.Width = 80;
				gridViewTextBoxColumnDevName.MaxLength = CS7ADrv.CONST_MAX_NAME_LEN_DEVICE;

				gridViewTextBoxColumnDevDescription = new GridViewTextBoxColumn();
				gridViewTextBoxColumnDevDescription.HeaderText = Userinterface.Properties.Strings.Description_HeaderText;
				gridViewTextBoxColumnDevDescription.Name = CN_DEV_DESC;
				gridViewTextBoxColumnDevDescription.Width = 180;
				gridViewTextBoxColumnDevDescription.MaxLength = CS7ADrv.CONST_MAX_OBJECT_TEXT_LEN_DESC;

				gridViewCheckBoxColumnEnabled = new GridViewCheckBoxColumn();
				gridViewCheckBoxColumnEnabled.HeaderText = Userinterface.Properties.Strings.Enabled_HeaderText;
				gridViewCheckBoxColumnEnabled.Name = CN_DEV_ENABLED;
				gridViewCheckBoxColumnEnabled.Width = 40;

				// The range order is also the group order below, which puts Number, Name, ID,
				// Description and Enabled next to each other.
				ChildObjectListGridView.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
					gridViewTextBoxColumnDevNumber,
                    gridViewTextBoxColumnDevName,
                    gridViewTextBoxColumnDevID,
                    gridViewTextBoxColumnDevDescription,
                    gridViewCheckBoxColumnEnabled 
				});

				// Prepare column groups for the MasterTemplate)
				columnGroupsView = new ColumnGroupsViewDefinition();
				// The group gets index 0; AddTimeoutColumsToGridView expects further groups at 1
				// and 2.
				columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup(Userinterface.Properties.Strings.General));
				columnGroupsView.ColumnGroups[0].Rows.Add(new GridViewColumnGroupRow());
				columnGroupsView.ColumnGroups[0].Rows[0].ColumnNames.Add(ChildObjectListGridView.Columns[CN_DEV_NUMBER].Name);
				columnGroupsView.ColumnGroups[0].Rows[0].ColumnNames.Add(ChildObjectListGridView.Columns[CN_DEV_NAME].Name);
				columnGroupsView.ColumnGroups[0].Rows[0].ColumnNames.Add(ChildObjectListGridView.Columns[CN_DEV_ID].Name);
				columnGroupsView.ColumnGroups[0].Rows[0].ColumnNames.Add(ChildObjectListGridView.Columns[CN_DEV_DESC].Name);
				columnGroupsView.ColumnGroups[0].Rows[0].ColumnNames.Add(ChildObjectListGridView.Columns[CN_DEV_ENABLED].Name);
				ChildObjectListGridView.ViewDefinition = columnGroupsView;

				// Adapt complete content
				ChildObjectListGridView.MasterTemplate.Columns[0].RowSpan = 30;
			}
			catch (Exception ex)
			{
				CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
			}
		}

		/// <summary>
		/// When primary is true it adds the primary timeout, retry and delay columns and lists them
		/// in column group 1; when false it adds the backup columns to group 2. If the group index
		/// fails, the columns are already added and the exception is logged.
		/// </summary>
		protected void AddTimeoutColumsToGridView(bool primary)
		{
			try
			{
				if (primary)
				{
					// Timeout is read-only. Retries and delay stay editable, and
					// gridViewDevices_ValueChanging validates the primary ones.
					gridViewDecimalColumnDevPrimTimeout = new GridViewDecimalColumn();
					gridViewDecimalColumnDevPrimTimeout.HeaderText = Userinterface.Properties.Strings.TimeOut_HeaderText;
					gridViewDecimalColumnDevPrimTimeout.Name = CN_DEV_PRIM_TIMEOUT;
					gridViewDecimalColumnDevPrimTimeout.Width = 40;
					gridViewDecimalColumnDevPrimTimeout.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
					gridViewDecimalColumnDevPrimTimeout.ReadOnly = true;
					// Minimum 0 with no decimal places restricts the editors to whole,
					// non-negative numbers.
					gridViewDecimalColumnDevPrimTimeout.Minimum = 0;
					gridViewDecimalColumnDevPrimTimeout.DecimalPlaces = 0;
					gridViewDecimalColumnDevPrimTimeout.WrapText = true;

					gridViewDecimalColumnDevPrimRetries = new GridViewDecimalColumn();
					gridViewDecimalColumnDevPrimRetries.HeaderText = Userinterface.Properties.Strings.Retries_HeaderText;
					gridViewDecimalColumnDevPrimRetries.Name = CN_DEV_PRIM_RETRIES;
					gridViewDecimalColumnDevPrimRetries.Width = 40;
					gridViewDecimalColumnDevPrimRetries.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
					gridViewDecimalColumnDevPrimRetries.Minimum = 0;
					gridViewDecimalColumnDevPrimRetries.DecimalPlaces = 0;

					gridViewDecimalColumnDevPrimDelay = new GridViewDecimalColumn();
					gridViewDecimalColumnDevPrimDelay.HeaderText = Userinterface.Properties.Strings.Delay_HeaderText;
					gridViewDecimalColumnDevPrimDelay.Name = CN_DEV_PRIM_DELAY;
					gridViewDecimalColumnDevPrimDelay.Width = 40;
					gridViewDecimalColumnDevPrimDelay.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
					gridViewDecimalColumnDevPrimDelay.Minimum = 0;
					gridViewDecimalColumnDevPrimDelay.DecimalPlaces = 0;

					// The three columns are added before their names go into group 1, because the
					// group entries are read back from ChildObjectListGridView.Columns by name.
					ChildObjectListGridView.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
						gridViewDecimalColumnDevPrimTimeout,
						gridViewDecimalColumnDevPrimRetries,
						gridViewDecimalColumnDevPrimDelay
					});

					// Adapt columnGroupsView
					columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(ChildObjectListGridView.Columns[CN_DEV_PRIM_TIMEOUT].Name);
					columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(ChildObjectListGridView.Columns[CN_DEV_PRIM_RETRIES].Name);
					columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(ChildObjectListGridView.Columns[CN_DEV_PRIM_DELAY].Name);
				}
				else
				{
					// Same layout as the primary columns, but named DevBack* and placed in group
					// 2.
					gridViewDecimalColumnDevBackTimeout = new GridViewDecimalColumn();
					gridViewDecimalColumnDevBackTimeout.HeaderText = Userinterface.Properties.Strings.TimeOut_HeaderText;
					gridViewDecimalColumnDevBackTimeout.Name = CN_DEV_BACK_TIMEOUT;
					gridViewDecimalColumnDevBackTimeout.Width = 40;
					gridViewDecimalColumnDevBackTimeout.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
					gridViewDecimalColumnDevBackTimeout.ReadOnly = true;
					gridViewDecimalColumnDevBackTimeout.Minimum = 0;
					gridViewDecimalColumnDevBackTimeout.DecimalPlaces = 0;
					gridViewDecimalColumnDevBackTimeout.WrapText = true;

					gridViewDecimalColumnDevBackRetries = new GridViewDecimalColumn();
					gridViewDecimalColumnDevBackRetries.HeaderText = Userinterface.Properties.Strings.Retries_HeaderText;
					gridViewDecimalColumnDevBackRetries.Name = CN_DEV_BACK_RETRIES;
					gridViewDecimalColumnDevBackRetries.Width = 40;
					gridViewDecimalColumnDevBackRetries.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
					gridViewDecimalColumnDevBackRetries.Minimum = 0;
					gridViewDecimalColumnDevBackRetries.DecimalPlaces = 0;

					gridViewDecimalColumnDevBackDelay = new GridViewDecimalColumn();
					gridViewDecimalColumnDevBackDelay.HeaderText = Userinterface.Properties.Strings.Delay_HeaderText;
					gridViewDecimalColumnDevBackDelay.Name = CN_DEV_BACK_DELAY;
					gridViewDecimalColumnDevBackDelay.Width = 40;
					gridViewDecimalColumnDevBackDelay.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
					gridViewDecimalColumnDevBackDelay.Minimum = 0;
					gridViewDecimalColumnDevBackDelay.DecimalPlaces = 0;

					ChildObjectListGridView.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
						gridViewDecimalColumnDevBackTimeout,
						gridViewDecimalColumnDevBackRetries,
						gridViewDecimalColumnDevBackDelay
					});

					// Adapt columnGroupsView
					columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(ChildObjectListGridView.Columns[CN_DEV_BACK_TIMEOUT].Name);
					columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(ChildObjectListGridView.Columns[CN_DEV_BACK_RETRIES].Name);
					columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(ChildObjectListGridView.Columns[CN_DEV_BACK_DELAY].Name);
				}
			}
			catch (Exception ex)
			{
				CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
			}
		}

		/// <summary>
		/// Writes ID, name, description, enabled and the primary timing values into the row. The
		/// backup cells are written only when the device reports backup parameters. The primary
		/// cells are addressed by name, so AddTimeoutColumsToGridView(true) must have run before
		/// rows are built, and AddTimeoutColumsToGridView(false) as well for devices with backup
		/// parameters.
		/// </summary>
		protected void SetCommonDeviceProperties(GridViewRowInfo deviceRow, CS7ADevice device)
		{
			try
			{
				deviceRow.Cells[CN_DEV_ID].Value = device.DrvObjectID;
				deviceRow.Cells[CN_DEV_NAME].Value = device.Name;
				deviceRow.Cells[CN_DEV_DESC].Value = device.Description;
				// EnabledNum (0 or 1) goes into the checkbox column; gridViewDevices_ValueChanging
				// converts the checkbox value back to an Int16.
				deviceRow.Cells[CN_DEV_ENABLED].Value = device.EnabledNum;
				deviceRow.Cells[CN_DEV_PRIM_TIMEOUT].Value = device.PrimaryReplyTimeout;
				deviceRow.Cells[CN_DEV_PRIM_RETRIES].Value = device.PrimaryRetries;
				deviceRow.Cells[CN_DEV_PRIM_DELAY].Value = device.PrimaryDelay;

				if (device.HasBackupParams == true)
				{
					deviceRow.Cells[CN_DEV_BACK_TIMEOUT].Value = device.BackupReplyTimeout;
					deviceRow.Cells[CN_DEV_BACK_RETRIES].Value = device.BackupRetries;
					deviceRow.Cells[CN_DEV_BACK_DELAY].Value = device.BackupDelay;
				}
			}
			catch (Exception ex)
			{
				CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
			}
		}

		/// <summary>
		/// These method does nothing and has to be overridden in all derived form classes to have something done.
		/// </summary>
		protected virtual void SetSpecificDeviceProperties(GridViewRowInfo deviceRow, CS7ADevice device)
		{
		}

		/// <summary>
		/// Another place where notification of a property-change arrives. In this case it's for channel properties changed via OPCUA-client or in this file.
		/// Hint: We cannot only rely on notifications about changes since at the moment of validation there notification may not have have taken place!
		/// </summary>
		protected virtual Boolean Channel_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
		{
			// True only for description, enabled, address-syntax and register-offset changes. A
			// name change updates the text box and tab strip but still returns false.
			Boolean affected = false;

			try
			{
				// Forces initialization, so the control updates below do not trigger the
				// validating handlers.
				ourStack.Push(this.initialization);
				this.initialization = true;

				// A different object name means the channel was renamed. The cached name is
				// updated and the channel is fetched again before its properties are read.
				if (channelName != e.ObjectName)
				{
					channelName = e.ObjectName;
					GetCurrentObject();
				}

				// Update our form if this notification is reasonable
				// There are two situations in which we would have this notification:

				// (a) in this instance after prior local validation was successful
				// (b) in an other instance of S7ADIUA or in an OPCUA-client

				if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => channel.Name))
				{
					// Since GetCurrentObject() has been called just before we are allowed to access the name of 'channel'! Don't use 'e.ObjectName'!
					string oldName = txtChannelName.Text;
					txtChannelName.Text = channel.Name;
					// The tab strip is only updated when the shown text actually differed. After a
					// local rename txtChannelName_Validating has already updated it.
					if (oldName != channel.Name)
					{
						// Update tab names and dictionary entry, if this change has also been performed in other object-config-forms
						UpdateNameInTabStrip(oldName, channel.Name);
					}
				}
				else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => channel.Description))
				{
					txtChannelDesc.Text = channel.Description;

					affected = true;
				}
				else if (e.Property.Name == CS7AObjectBase.GetPropertyName<Int16>(() => channel.EnabledNum))
				{
					cbEnabled.CheckState = (channel.EnabledNum == 1) ? CheckState.Checked : CheckState.Unchecked;

					affected = true;
				}
				else if (e.Property.Name == CS7AObjectBase.GetPropertyName<CICSDrvChannelPhys.EIoAddrSyntaxNum_t>(() => (channel as CICSDrvChannelPhys).IOAddrSyntaxNum))
				{
					// Checks the radio button for the new syntax. Because initialization is true,
					// its ToggleStateChanging handler skips validation.
					InitializeIOAddrSyntaxButtons();

					affected = true;
				}
				else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => (channel as CICSDrvChannelPhys).RegOffsetAsc))
				{
					// Same for the register offset: 'B' or 'E' checks the matching button without
					// validation.
					InitializeRegOffsetButtons();

					affected = true;
				}
			}
			catch (Exception ex)
			{
				CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
			}
			finally
			{
				// Restores the saved flag even after an exception. The cast unboxes the bool
				// pushed above.
				this.initialization = (bool)ourStack.Pop();
			}

			return affected;
		}

		/// <summary>
		/// One place where notification of a name -change arrives. In this case it's for device names changed via OPCUA-client.
		/// Hint: We cannot only rely on notifications about changes since at the moment of validation there notification may not have have taken place!
		/// </summary>
		protected Boolean Device_NameChanged(object sender, CObjectsNameChangedEventArgs e)
		{
			// Update our form if this notification is reasonable; There is only one situation in which we would have this notification:
			// (a) in an other instance of S7ADIUA or in an OPCUA-client

			ourStack.Push(this.initialization);
			// Renaming a cell below must not be treated as a user edit.
			this.initialization = true;

			// Rows are matched by their old name text, not by Tag. The first match is renamed and
			// the loop stops.
			foreach (GridViewRowInfo r in ChildObjectListGridView.Rows)
			{
				if (r.Cells[CN_DEV_NAME].Value.ToString() == e.ObjectNameOld)
				{
					r.Cells[CN_DEV_NAME].Value = e.ObjectNameNew;

					break;
				}
			}

			this.initialization = (bool)ourStack.Pop();

			// Always reports true, even when no row matched.
			return true;
		}

		/// <summary>
		/// One place where notification of a name -change arrives. In this case it's for device properties changed via OPCUA-client or in either this file.
		/// Hint: We cannot only rely on notifications about changes since at the moment of validation there notification may not have have taken place!
		/// </summary>
		protected virtual Boolean Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
		{
			// Default handling includes the backup columns. A subclass without backup columns can
			// call Device_PropertyValueChanged2 with false instead.
			return Device_PropertyValueChanged2(sender, e, true);
		}

		/// <summary>
		/// Hint: We cannot only rely on notifications about changes since at the moment of validation there notification may not have have taken place!
		/// </summary>
		protected Boolean Device_PropertyValueChanged2(object sender, CPropertyValueChangedEventArgs e, Boolean withBackupParams)
		{
			// True when a known property of a device shown in the grid was copied into its row.
			Boolean affected = false;

			try
			{
				ourStack.Push(this.initialization);
				this.initialization = true;

				// The device is looked up by the event's object ID. Rows are matched by reference
				// against Tag, so only a row holding the same instance is updated; otherwise false
				// is returned.
				CS7ADevice device = CFormMain.GetObjectByIDStatic(e.ObjectID) as CS7ADevice;

				// Update the device's row if this notification is reasonable
				// There are two situations in which we would have this notification:

				// (a) in this instance after prior local validation was successful
				// (b) in an other instance of S7ADIUA or in an OPCUA-client

				GridViewRowInfo row = null;

				foreach (GridViewRowInfo r in ChildObjectListGridView.Rows)
				{
					if (r.Tag == device)
					{
						row = r;

						break;
					}
				}

				if (row != null)
				{
					if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => device.Name))
					{
						row.Cells[CN_DEV_NAME].Value = device.Name;

						affected = true;
					}
					else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => device.Description))
					{
						row.Cells[CN_DEV_DESC].Value = device.Description;

						affected = true;
					}
					else if (e.Property.Name == CS7AObjectBase.GetPropertyName<Int16>(() => device.EnabledNum))
					{
						row.Cells[CN_DEV_ENABLED].Value = device.EnabledNum;

						affected = true;
					}
					else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => device.PrimaryReplyTimeout))
					{
						row.Cells[CN_DEV_PRIM_TIMEOUT].Value = device.PrimaryReplyTimeout;

						affected = true;
					}
					else if (e.Property.Name == CS7AObjectBase.GetPropertyName<int>(() => device.PrimaryRetries))
					{
						row.Cells[CN_DEV_PRIM_RETRIES].Value = device.PrimaryRetries;

						affected = true;
					}
					else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => device.PrimaryDelay))
					{
						row.Cells[CN_DEV_PRIM_DELAY].Value = device.PrimaryDelay;

						affected = true;
					}
					else if (withBackupParams)
					{
						// Backup properties are only checked when withBackupParams is set, so the
						// DevBack* cells are never addressed for devices shown without those
						// columns.
						if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => device.BackupReplyTimeout))
						{
							row.Cells[CN_DEV_BACK_TIMEOUT].Value = device.BackupReplyTimeout;

							affected = true;
						}
						else if (e.Property.Name == CS7AObjectBase.GetPropertyName<int>(() => device.BackupRetries))
						{
							row.Cells[CN_DEV_BACK_RETRIES].Value = device.BackupRetries;

							affected = true;
						}
						else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => device.BackupDelay))
						{
							row.Cells[CN_DEV_BACK_DELAY].Value = device.BackupDelay;

							affected = true;
						}
					}
				}
			}
			catch (Exception ex)
			{
				CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
			}

			// The pop comes after the try/catch, not in a finally. Because the catch takes every
			// exception, this line still runs after a logged failure.
			this.initialization = (bool)ourStack.Pop();

			return affected;
		}

		/// <summary>
		/// Empty hooks wired to the grid in InitializeComponent, so an override in a subclass is
		/// called by the grid events.
		/// </summary>
		protected virtual void gridViewDevices_CellEditorInitialized(object sender, GridViewCellEventArgs e)
		{
		}

		protected virtual void gridViewDevices_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
		{
		}

		/// <summary>
		/// Handles name and description after the editor closes. The enabled and primary
		/// retry/delay columns are checked earlier in gridViewDevices_ValueChanging. A null value
		/// is ignored. The row's device is fetched again by ID, so validation runs on the
		/// registered instance.
		/// </summary>
		protected virtual void gridViewDevices_CellEndEdit(object sender, GridViewCellEventArgs e)
		{
			try
			{
				if (e.Value != null)
				{
					CS7ADevice device = gridViewDevices.CurrentRow.Tag as CS7ADevice;

					// Validate!
					device = (CS7ADevice)CFormMain.GetObjectByIDStatic(device.DrvObjectID);

					if (device != null)
					{
						// The old name is taken before validation, because the calls below treat
						// device.Name after a successful validation as the new name.
						String oldName = device.Name;

						switch (e.Column.Name)
						{
							case CN_DEV_NAME:
								// Names are validated with false as the first argument and
								// descriptions with true, which is the case the description branch
								// marks as allowed to be empty.
								if (device.ValidatePropertyValue<string>(false, () => device.Name, e.Value))	// Don't call SetPropertyValue()!
								{
									gridViewDevices.CurrentCell.Value = device.Name;

									parent.UpdateDeviceNameInDictionary(oldName, device.Name);	// Do this before update of treeView
									this.OnObjectPropertyValueChanged<String>(device, () => device.Name);
									this.OnObjectNameChanged(oldName, device.Name);
								}
								else
								{
									RadMessageBox.Show(this, Userinterface.Properties.Strings.DeviceNameInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

									// Rejected input is replaced by the stored name, so the cell
									// does not keep the invalid text.
									gridViewDevices.CurrentCell.Value = device.Name;
								}
								break;
							case CN_DEV_DESC:
								// Descriptions MAY be empty
								if (device.ValidatePropertyValue<string>(true, () => device.Description, e.Value))
								{
									device.Description = e.Value.ToString();	// Device_PropertyValueChanged() will do all the rest
								}
								else
								{
									RadMessageBox.Show(this, Userinterface.Properties.Strings.DeviceDescriptionInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

									// As with the name, the cell falls back to the stored
									// description after the error box.
									gridViewDevices.CurrentCell.Value = device.Description;
								}
								break;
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
		/// Checks enabled, primary retries and primary delay while the value is still changing, and
		/// sets Cancel to reject it. Nothing runs during initialization. The column name comes from
		/// the sender, because the event arrives from different editor types or from a cell info.
		/// </summary>
		protected virtual void gridViewDevices_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			try
			{
				string columnName = string.Empty;
				RadCheckBoxEditor checkBoxEditor = null;

				if (!initialization)
				{
					// Derive column's name
					if (sender is RadTextBoxEditor)
					{
						// For a text box the column comes from the owning data cell.
						var textBoxEditor = sender as RadTextBoxEditor;
						var cell = textBoxEditor.OwnerElement as GridDataCellElement;
						columnName = cell.ColumnInfo.Name;
					}

					if (sender is GridViewCellInfo)
					{
						var spinEditor = sender as GridViewCellInfo;
						columnName = spinEditor.ColumnInfo.Name;
					}

					// The checkbox, drop-down and spin-editor tests form one if/else chain. The
					// text-box and cell-info tests above are separate ifs, so any later match
					// overwrites columnName.
					if (sender is RadCheckBoxEditor)
					{
						checkBoxEditor = sender as RadCheckBoxEditor;
						var cell = checkBoxEditor.OwnerElement as GridCheckBoxCellElement;
						columnName = cell.ColumnInfo.Name;
					}
					else if (sender is RadDropDownListEditor)
					{
						var dropDownEditor = sender as RadDropDownListEditor;
						var cell = dropDownEditor.OwnerElement as GridComboBoxCellElement;
						columnName = cell.ColumnInfo.Name;
					}
					else if (sender is GridSpinEditor)
					{
						var spinEditor = sender as GridSpinEditor;
						var cell = spinEditor.OwnerElement as GridDataCellElement;
						columnName = cell.ColumnInfo.Name;
					}

					// Assumes CurrentRow is the row being edited. Its Tag device is fetched again
					// by ID before validation.
					CS7ADevice device = gridViewDevices.CurrentRow.Tag as CS7ADevice;

					// Validate!
					device = (CS7ADevice)CFormMain.GetObjectByIDStatic(device.DrvObjectID);

					if (device != null)
					{
						switch (columnName)
						{
							case CN_DEV_ENABLED:
								// The checkbox value becomes 1 or 0 to match the Int16 form of
								// EnabledNum.
								if (device.ValidatePropertyValue(true, () => device.EnabledNum, Convert.ToBoolean(e.NewValue) ? Convert.ToInt16(1) : Convert.ToInt16(0)))
								{
									// Notifies listeners of the accepted enable state.
									this.OnObjectEnableStateChanged(device.Name, device.EnabledNum);

									((CancelEventArgs)e).Cancel = false;
								}
								else
								{
									RadMessageBox.Show(this, Userinterface.Properties.Strings.EnableStateInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

									((CancelEventArgs)e).Cancel = true;
								}
								break;
							case CN_DEV_PRIM_RETRIES:
								// The new value is converted to int before validation. For
								// example, a spin value of 3 is checked as 3.
								if (device.ValidatePropertyValue<int>(true, () => device.PrimaryRetries, (int)Convert.ToInt32(e.NewValue)))
								{
									device.SetPropertyValue(() => device.PrimaryRetries, device.PrimaryRetries);

									((CancelEventArgs)e).Cancel = false;
								}
								else
								{
									RadMessageBox.Show(this, Userinterface.Properties.Strings.PrimaryRetryValInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

									((CancelEventArgs)e).Cancel = true;
								}
								break;
							case CN_DEV_PRIM_DELAY:
								// Delay is validated as a string, the type of PrimaryDelay.
								if (device.ValidatePropertyValue<String>(true, () => device.PrimaryDelay, e.NewValue.ToString()))
								{
									device.SetPropertyValue(() => device.PrimaryDelay, device.PrimaryDelay);

									((CancelEventArgs)e).Cancel = false;
								}
								else
								{
									RadMessageBox.Show(this, Userinterface.Properties.Strings.PrimaryDelayValInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

									((CancelEventArgs)e).Cancel = true;
								}
								break;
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
		/// The number column shows the 1-based visual row index; the third visible row shows 3.
		/// Nothing is stored, so the numbers follow any reordering.
		/// </summary>
		protected virtual void gridViewDevices_ViewCellFormatting(object sender, CellFormattingEventArgs e)
		{
			if (e.CellElement.ColumnInfo.Name == CN_DEV_NUMBER)
			{
				e.CellElement.Text = (e.CellElement.RowIndex + 1).ToString();
			}
		}

		/// <summary>
		/// Hint: Sorting only works as long as ALL objects are loaded into the grid-view
		/// </summary>
		protected virtual void gridViewDevices_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
		{
			// Without a template nothing is sent.
			GridViewTemplate template = e.GridViewTemplate as GridViewTemplate;

			if (template != null)
			{
				CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.INFORMATION, "Device List has to be re-sorted!", null, false);

				// The array is sized by all rows. It is only filled when every row is also a
				// displayed child row.
				String[] sortedElements = new String[template.Rows.Count];

				int sortedCount = 0;

				if (template.Rows.Count == template.ChildRows.Count)	// Only for all devices are loaded, sort as displayed!
				{
					// ChildRows is in display order after sorting, so the names go to the driver
					// in that order. For example, rows A, C, B sorted by name send A, B, C.
					foreach (var row in template.ChildRows)
					{
						sortedElements[sortedCount++] = (row.Tag as CS7AObjectBase).Name;
					}

					// The driver applies the order. On success the model is told the new order;
					// otherwise the last COM HRESULT is shown.
					if (channel.SortDevices(sortedElements))
					{
						// Update model!
						this.OnChildListOrderChanged(channel.Name, new List<String>(sortedElements));
					}
					else
					{
						DialogResult ret = RadMessageBox.Show(this, string.Format(Userinterface.Properties.Strings.SendSortReqFailed_Error,
							channel.Last_COM_HResult), "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
					}
				}
				else
				{
					DialogResult ret = RadMessageBox.Show(this, Userinterface.Properties.Strings.UnableSendSortReq_Error, "",
						MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
				}
			}
		}

		/// <summary>
		/// Opens a brand new context menu for devices
		/// </summary>
		protected virtual void gridViewDevices_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
		{
			// Uses the shared child-object context menu of the base class.
			ChildObjectGridView_ContextMenuOpening(sender, e);
		}

		/// <summary>
		/// Accepts either 'UUUU-LLLL' (two hex parts of up to four digits each) or a single hex
		/// value of up to four digits. subnetID is set only when both parts have exactly four
		/// digits. '1-2' returns true but leaves subnetID null, as does any single value. More than
		/// one dash, a part longer than four digits or non-hex text returns false.
		/// </summary>
		protected bool CheckValidSubnetID(string newValue, out uint? subnetID)
		{
			Boolean valid = true;
			bool foundUpper16 = false;
			bool foundLower16 = false;
			uint sixteenbit = 0;
			uint upper16 = 0;
			uint lower16 = 0;

			subnetID = null;

			// Splitting on '-' decides the format: two parts for upper/lower, one part for a
			// single value, anything else is invalid.
			string[] IDValueParts = newValue.Split('-');

			if (IDValueParts.GetLength(0) == 2)		// Upper-Lower format
			{
				if (IDValueParts[0].Length <= 4 && IDValueParts[1].Length <= 4)
				{
					// An empty part such as the left side of '-0002' is skipped and stays valid,
					// but foundUpper16 remains false, so no subnetID results.
					if (IDValueParts[0].Length > 0)
					{
						if (uint.TryParse(IDValueParts[0], System.Globalization.NumberStyles.HexNumber, null, out upper16))
						{
							// Only a full four-digit part counts as found; '0A1' parses as 0x0A1
							// but does not set the flag.
							if (IDValueParts[0].Length == 4)
								foundUpper16 = true;
						}
						else
						{
							valid = false;
						}
					}

					if (valid)
					{
						if (IDValueParts[1].Length > 0)
						{
							if (uint.TryParse(IDValueParts[1], System.Globalization.NumberStyles.HexNumber, null, out lower16))
							{
								if (IDValueParts[1].Length == 4)
									foundLower16 = true;
							}
							else
							{
								valid = false;
							}
						}
					}
					else
					{
						valid = false;
					}

					if (valid != false && foundUpper16 != false && foundLower16 != false)
					{
						// The upper part fills bits 16-31 and the lower part bits 0-15. For
						// example, '00A1-0002' gives 0x00A1 << 16 | 0x0002 = 0x00A10002
						// (10551298).
						subnetID = ((upper16 << 16) | (lower16 << 0));
					}
				}
				else
				{
					valid = false;
				}
			}
			else if (IDValueParts.GetLength(0) == 1)	// One value format
			{
				// An empty single value fails TryParse and is invalid.
				if (IDValueParts[0].Length <= 4)
				{
					// In this format only the parse result matters; subnetID stays null.
					if (uint.TryParse(IDValueParts[0], System.Globalization.NumberStyles.HexNumber, null, out sixteenbit))
					{
					}
					else
					{
						valid = false;
					}
				}
				else
				{
					valid = false;
				}
			}
			else
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// The driver moves the device with handle moveHandle before or after the device with
		/// targetHandle, and the result tells the caller whether it worked.
		/// </summary>
		protected override Boolean MoveObjectInS7ADRV(int moveHandle, bool insertBefore, int targetHandle)
		{
			return channel.MoveDevice(moveHandle, insertBefore, targetHandle);
		}

		/// <summary>
		/// The objectID argument is not read. The first selected row's device is opened for
		/// editing, and with no selection nothing happens.
		/// </summary>
		protected override void EditObject(UInt32 objectID)
		{
			if (gridViewDevices.SelectedRows != null && gridViewDevices.SelectedRows.Count > 0)
			{
				// Send message to form-switching process
				parent.EditDevice((gridViewDevices.SelectedRows[0].Tag as CS7AObjectBase).DrvObjectID);
			}
		}

		/// <summary>
		/// Yes passes true and No passes false to parent.DuplicateDevice; Cancel, or closing the
		/// box, does nothing.
		/// </summary>
		protected override void DuplicateObject(UInt32 objectID)
		{
			if (gridViewDevices.SelectedRows != null && gridViewDevices.SelectedRows.Count > 0)
			{
				UInt32 selectedObjectID = (gridViewDevices.SelectedRows[0].Tag as CS7AObjectBase).DrvObjectID;

				switch (RadMessageBox.Show(this, Userinterface.Properties.Strings.DuplicateDeviceDataBlock, "",
					MessageBoxButtons.YesNoCancel, RadMessageIcon.Question, MessageBoxDefaultButton.Button1))
				{
					case DialogResult.Yes:
						parent.DuplicateDevice(selectedObjectID, true);
						break;
					case DialogResult.No:
						parent.DuplicateDevice(selectedObjectID, false);
						break;
				}
			}
		}

		protected override void AppendObject(UInt32 deviceObjectID)
		{
			// Integer division drops the lower six decimal digits. For example, 3000017 / 1000000
			// * 1000000 = 3000000, which is then passed as the channel ID.
			UInt32 channelID = deviceObjectID / 1000000u * 1000000u;

			// Send message to form-switching process
			parent.AddDevice(channelID);
		}

		protected override void InsertObjectAbove(UInt32 objectID)
		{
			// With a selection, the new device is placed relative to the first selected row.
			// Without one, 0 is passed as the reference device ID.
			if (gridViewDevices.SelectedRows != null && gridViewDevices.SelectedRows.Count > 0)
			{
				// Send message to form-switching process
				parent.InsertDevice(CS7AObjectBase.EAdd_Positions.above, channelID,
					(gridViewDevices.SelectedRows[0].Tag as CS7AObjectBase).DrvObjectID);
			}
			else
			{
				// Send message to form-switching process
				parent.InsertDevice(CS7AObjectBase.EAdd_Positions.above, channelID, 0);
			}
		}

		protected override void InsertObjectBelow(UInt32 objectID)
		{
			// Same as InsertObjectAbove, with the below position.
			if (gridViewDevices.SelectedRows != null && gridViewDevices.SelectedRows.Count > 0)
			{
				// Send message to form-switching process
				parent.InsertDevice(CS7AObjectBase.EAdd_Positions.below, channelID,
					(gridViewDevices.SelectedRows[0].Tag as CS7AObjectBase).DrvObjectID);
			}
			else
			{
				// Send message to form-switching process
				parent.InsertDevice(CS7AObjectBase.EAdd_Positions.below, channelID, 0);
			}
		}

		/// <summary>
		/// Deletion goes through the main form, which returns whether it succeeded.
		/// </summary>
		protected override Boolean DeleteObject(UInt32 objectID)
		{
			return parent.DeleteDevice(objectID);
		}

		/// <summary>
		/// Captures the collapsed panel heights and sets the grid's behaviour: row reordering,
		/// single cell selection and no filtering. It also attaches the statistics tick handler;
		/// the timer is not started here.
		/// </summary>
		private void FormChanCfg_Common_Load(object sender, EventArgs e)
		{
			collapsedHeightGBDeviceList = collapsiblePanelDevices.Height;
			collapsedHeightGBStatistics = collapsiblePanelStatistics.Height;

			gridViewDevices.AllowRowReorder = true;
			gridViewDevices.SelectionMode = GridViewSelectionMode.CellSelect;
			gridViewDevices.MultiSelect = false;
			gridViewDevices.AutoScroll = true;
			gridViewDevices.EnableFiltering = false;

			timer.Tick += new System.EventHandler(timer1_Tick);
		}

		/// <summary>
		/// Reads each row's hidden ID cell to detach the device handlers, then detaches the channel
		/// handlers, so notifications stop reaching the closed form.
		/// </summary>
		private void FormChanCfg_Common_FormClosing(object sender, FormClosingEventArgs e)
		{
			foreach (GridViewRowInfo dbRow in ChildObjectListGridView.Rows)
			{
				UnsubsribeForDeviceEvents(Convert.ToUInt32(dbRow.Cells[CN_DEV_ID].Value));
			}

			UnsubscribeEvents();
		}

		//
		// Subscription of event handlers
		//

		private void SubscribeEvents()
		{
			// Removing before adding keeps one subscription per handler even if Initialize runs
			// again.
			channel.PropertyValueChanged -= Channel_PropertyValueChanged;
			channel.PropertyValueChanged += Channel_PropertyValueChanged;
			channel.ObjectListChanged -= DriverObject_ChildListChanged;
			channel.ObjectListChanged += DriverObject_ChildListChanged;
		}

		//
		// Helper methods
		//

		private void InitializeIOAddrSyntaxButtons()
		{
			// Checks the radio button for the channel's syntax. A non-physical channel gives null,
			// and an unlisted value checks nothing, leaving the previous selection.
			switch ((channel as CICSDrvChannelPhys)?.IOAddrSyntaxNum)
			{
				case CICSDrvChannelPhys.EIoAddrSyntaxNum_t.S7_IEC:
					radioButtonSyntaxS7NotIEC.CheckState = CheckState.Checked;
					break;
				case CICSDrvChannelPhys.EIoAddrSyntaxNum_t.S7_GER:
					radioButtonSyntaxS7NotGer.CheckState = CheckState.Checked;
					break;
				case CICSDrvChannelPhys.EIoAddrSyntaxNum_t.S7M_COMP:
					radioButtonSyntaxS7M.CheckState = CheckState.Checked;
					break;
			}
		}

		private void InitializeRegOffsetButtons()
		{
			// 'B' checks the byte button and 'E' the element button. Other values leave both
			// buttons as they were.
			switch ((channel as CICSDrvChannelPhys)?.RegOffsetAsc)
			{
				case "B":
					radioButtonOffsetByte.CheckState = CheckState.Checked;
					break;
				case "E":
					radioButtonOffsetElement.CheckState = CheckState.Checked;
					break;
			}
		}

		private void HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			// Opens help for the keyword registered on the control that raised the request.
			CHelpHandler.HelpRequested(this, helpProvider.HelpNamespace, helpProvider.GetHelpKeyword((Control)sender));
		}

		//
		// Event handlers / value validation
		//

		private void txtChannelName_Validating(object sender, CancelEventArgs e)
		{
			// Runs when focus leaves the name box. It is skipped during initialization and when
			// the text equals the current name. On success the new name goes to the main form's
			// dictionary, the tab strip, the form's listeners and the channel itself. On failure
			// the driver's first property error is shown, and e.Cancel keeps focus in the box.
			if (!initialization)
			{
				GetCurrentObject();

				if (channel != null)
				{
					if (txtChannelName.Text != channel.Name)
					{
						String oldChannelName = channel.Name;

						// ValidatePropertyValue(...) handles thrown exceptions. We get 'false' in case of error.
						if (channel.ValidatePropertyValue<string>(false, () => channel.Name, txtChannelName.Text))
						{
							// The cached name is updated first, so Channel_PropertyValueChanged
							// sees a matching name for the coming rename notification and does not
							// fetch the channel again.
							channelName = channel.Name;

							parent.UpdateChannelNameInDictionary(oldChannelName, channel.Name);	// Do this before update of treeView
							UpdateNameInTabStrip(oldChannelName, channel.Name);

							this.OnObjectPropertyValueChanged<String>(channel, () => channel.Name);
							this.OnObjectNameChanged(oldChannelName, channel.Name);
							channel.OnObjectNameChanged(oldChannelName, channel.Name);

							e.Cancel = false;
						}
						else
						{
							// The first error the driver lists is preferred. A generic text is
							// used when the list is empty.
							if (channel.PropertiesWithErrors.Count > 0)
							{
								s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
							}
							else
							{
								s7adrvErrorMsg = Userinterface.Properties.Strings.UnspecifiedValidErrReceived_Error;
							}
							RadMessageBox.Show(this, s7adrvErrorMsg,
								"S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

							e.Cancel = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as the name, but a successful description change sends no further
		/// notifications from here. The first argument is true, as for device descriptions in the
		/// grid.
		/// </summary>
		private void txtChannelDesc_Validating(object sender, CancelEventArgs e)
		{
			if (!initialization)
			{
				GetCurrentObject();

				if (channel != null)
				{
					if (txtChannelDesc.Text != channel.Description)
					{
						// ValidatePropertyValue(...) handles thrown exceptions. We get 'false' in case of error.
						if (channel.ValidatePropertyValue<string>(true, () => channel.Description, txtChannelDesc.Text))
						{
							e.Cancel = false;
						}
						else
						{
							if (channel.PropertiesWithErrors.Count > 0)
							{
								s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
							}
							else
							{
								s7adrvErrorMsg = Userinterface.Properties.Strings.UnspecifiedValidErrReceived_Error;
							}
							RadMessageBox.Show(this, s7adrvErrorMsg,
								"S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

							e.Cancel = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Maps Checked to 1 and any other state to 0. An unchanged value skips validation. A
		/// successful change is reported by name and new state.
		/// </summary>
		private void cbEnabled_CheckStateChanging(object sender, CheckStateChangingEventArgs e)
		{
			if (!initialization)
			{
				GetCurrentObject();

				Int16 newEnabledState = (e.NewValue == CheckState.Checked) ? (Int16)1 : (Int16)0;

				if (newEnabledState != channel.EnabledNum)
				{
					// ValidatePropertyValue(...) handles thrown exceptions. We get 'false' in case of error.
					if (channel.ValidatePropertyValue<Int16>(true, () => channel.EnabledNum, newEnabledState))
					{
						e.Cancel = false;

						this.OnObjectEnableStateChanged(channel.Name, channel.EnabledNum);
					}
					else
					{
						if (channel.PropertiesWithErrors.Count > 0)
						{
							s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
						}
						else
						{
							s7adrvErrorMsg = Userinterface.Properties.Strings.UnspecifiedValidErrReceived_Error;
						}
						RadMessageBox.Show(this, s7adrvErrorMsg,
							"S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

						e.Cancel = true;
					}
				}
			}
		}

		private void dropDownListCommWay_SelectedIndexChanging(Object sender, PositionChangingCancelEventArgs e)
		{
			// Position -1 (no selection) passes without any check.
			if (e.Position >= 0)
			{
				// The target item's Tag is read before the initialization check, so it must hold a
				// comm-way value for every item.
				CS7AChannel.ECommWay_t commWay = ((CS7AChannel.ECommWay_t)dropDownListCommWay.Items[e.Position].Tag);

				if (!initialization)
				{
					GetCurrentObject();

					if (channel != null)
					{
						// ValidatePropertyValue(...) handles thrown exceptions. We get 'false' in case of error.
						if (channel.ValidatePropertyValue<CS7AChannel.ECommWay_t>(true, () => channel.CommWay, commWay))
						{
							e.Cancel = false;
						}
						else
						{
							if (channel.PropertiesWithErrors.Count > 0)
							{
								s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
							}
							else
							{
								s7adrvErrorMsg = Userinterface.Properties.Strings.UnspecifiedValidErrReceived_Error;
							}
							RadMessageBox.Show(this, s7adrvErrorMsg,
								"S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

							e.Cancel = true;
						}
					}
					else
					{
						// Without a channel the selection change is refused.
						e.Cancel = true;
					}
				}
			}
		}

		/// <summary>
		/// After an accepted change, the driver replaces channel with an instance created for the
		/// new comm way. The code then loads its configuration and device list and asks for the
		/// dock window to be reloaded, because Initialize shows the device list only for derived
		/// channel types.
		/// </summary>
		private void dropDownListCommWay_SelectedIndexChanged(Object sender, PositionChangedEventArgs e)
		{
			if (!initialization)
			{
				// Finally create an appropriate Channel-instance 'for current use' in S7ADrv's dictionary
				channel.DrvObject.GetChannelByNameAndCreateCommWaySpecInstance(channel.Name, out channel);

				if (channel != null)
				{
					channel.GetPropertyValues("Configuration");
					channel.GetDeviceList();

					// Reload this dock-window
					this.OnReloadDockWindow(channel.DrvObjectID);
				}
			}
		}

		/// <summary>
		/// Only the button being turned on validates. The button being turned off passes unchecked,
		/// so one switch triggers one validation.
		/// </summary>
		private void radioButtonSyntaxS7NotIEC_ToggleStateChanging(object sender, StateChangingEventArgs e)
		{
			if (!initialization)
			{
				GetCurrentObject();

				ToggleState newState = e.NewValue;

				if (newState == ToggleState.On)
				{
					if ((channel as CICSDrvChannelPhys).IOAddrSyntaxNum != CICSDrvChannelPhys.EIoAddrSyntaxNum_t.S7_IEC)
					{
						// ValidatePropertyValue(...) handles thrown exceptions. We get 'false' in case of error.
						if (channel.ValidatePropertyValue<CICSDrvChannelPhys.EIoAddrSyntaxNum_t>(true, () => (channel as CICSDrvChannelPhys).IOAddrSyntaxNum, CICSDrvChannelPhys.EIoAddrSyntaxNum_t.S7_IEC))
						{
							e.Cancel = false;
						}
						else
						{
							if (channel.PropertiesWithErrors.Count > 0)
							{
								s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
							}
							else
							{
								s7adrvErrorMsg = Userinterface.Properties.Strings.UnspecifiedValidErrReceived_Error;
							}
							RadMessageBox.Show(this, s7adrvErrorMsg,
								"S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

							e.Cancel = true;
						}
					}
				}
			}
		}

		private void radioButtonSyntaxS7NotIEC_ToggleStateChanged(object sender, StateChangedEventArgs args)
		{
			if (!initialization)
			{
			}
		}

		/// <summary>
		/// Same as the IEC handler, for S7_GER.
		/// </summary>
		private void radioButtonSyntaxS7NotGer_ToggleStateChanging(object sender, StateChangingEventArgs e)
		{
			if (!initialization)
			{
				GetCurrentObject();

				ToggleState newState = e.NewValue;

				if (newState == ToggleState.On)
				{
					if ((channel as CICSDrvChannelPhys).IOAddrSyntaxNum != CICSDrvChannelPhys.EIoAddrSyntaxNum_t.S7_GER)
					{
						// ValidatePropertyValue(...) handles thrown exceptions. We get 'false' in case of error.
						if (channel.ValidatePropertyValue<CICSDrvChannelPhys.EIoAddrSyntaxNum_t>(true, () => (channel as CICSDrvChannelPhys).IOAddrSyntaxNum, CICSDrvChannelPhys.EIoAddrSyntaxNum_t.S7_GER))
						{
							e.Cancel = false;
						}
						else
						{
							if (channel.PropertiesWithErrors.Count > 0)
							{
								s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
							}
							else
							{
								s7adrvErrorMsg = Userinterface.Properties.Strings.UnspecifiedValidErrReceived_Error;
							}
							RadMessageBox.Show(this, s7adrvErrorMsg,
								"S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

							e.Cancel = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same as the IEC handler, for S7M_COMP.
		/// </summary>
		private void radioButtonSyntaxS7M_ToggleStateChanging(object sender, StateChangingEventArgs e)
		{
			if (!initialization)
			{
				GetCurrentObject();

				ToggleState newState = e.NewValue;

				if (newState == ToggleState.On)
				{
					if ((channel as CICSDrvChannelPhys).IOAddrSyntaxNum != CICSDrvChannelPhys.EIoAddrSyntaxNum_t.S7M_COMP)
					{
						// ValidatePropertyValue(...) handles thrown exceptions. We get 'false' in case of error.
						if (channel.ValidatePropertyValue<CICSDrvChannelPhys.EIoAddrSyntaxNum_t>(true, () => (channel as CICSDrvChannelPhys).IOAddrSyntaxNum, CICSDrvChannelPhys.EIoAddrSyntaxNum_t.S7M_COMP))
						{
							e.Cancel = false;
						}
						else
						{
							if (channel.PropertiesWithErrors.Count > 0)
							{
								s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
							}
							else
							{
								s7adrvErrorMsg = Userinterface.Properties.Strings.UnspecifiedValidErrReceived_Error;
							}
							RadMessageBox.Show(this, s7adrvErrorMsg,
								"S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

							e.Cancel = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Only the byte button has a handler. Turning it on requests 'B'. Turning it off, because
		/// element was chosen, requests 'E', so this one handler covers both buttons.
		/// </summary>
		private void radioButtonOffsetByte_ToggleStateChanging(object sender, StateChangingEventArgs e)
		{
			if (!initialization)
			{
				GetCurrentObject();

				String regOffsetAsc = (e.NewValue == ToggleState.On) ? "B" : "E";

				if ((channel as CICSDrvChannelPhys).RegOffsetAsc != regOffsetAsc)
				{
					// ValidatePropertyValue(...) handles thrown exceptions. We get 'false' in case of error.
					if (channel.ValidatePropertyValue<String>(true, () => (channel as CICSDrvChannelPhys).RegOffsetAsc, regOffsetAsc))
					{
						e.Cancel = false;
					}
					else
					{
						if (channel.PropertiesWithErrors.Count > 0)
						{
							s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
						}
						else
						{
							s7adrvErrorMsg = Userinterface.Properties.Strings.UnspecifiedValidErrReceived_Error;
						}
						RadMessageBox.Show(this, s7adrvErrorMsg,
							"S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

						e.Cancel = true;
					}
				}
			}
		}

		/// <summary>
		/// Runs every 1000 ms once the timer is started. While the statistics panel is expanded, it
		/// queues a ReadStatistics request for this channel and form on the background request
		/// queue; ProcessStatisticsObject handles that request type.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			if (collapsiblePanelStatistics.IsExpanded)
			{
				COnlineRequest onlReq = new COnlineRequest(COnlineRequest.EOnlineRequestType.ReadStatistics,
					this.channel, this, COnlineRequest.EOnlineRequestOption.None, null);

				parent.BackgroundThreads.S7ADrvThreadMsgQueueRequests.Add(onlReq);
			}
		}

		/// <summary>
		/// Set model/configuration for ribbon bar actions
		/// </summary>
		private void gridViewDevices_Enter(object sender, EventArgs e)
		{
			// When the grid gets focus, the ribbon's device actions are routed to this form's
			// child-object handlers.
			CCommonRibbonActionDelegates ribbonActionHandler = new CCommonRibbonActionDelegates(Userinterface.Properties.Strings.RibbonBarActionsDevice);

			ribbonActionHandler.RibbonActionButtonAppend_Click = new CCommonRibbonActionDelegates.RibbonActionButton(this.ChildObjectAppend_Click);
			ribbonActionHandler.RibbonActionButtonDuplicate_Click = new CCommonRibbonActionDelegates.RibbonActionButton(this.ChildObjectDuplicate_Click);
			ribbonActionHandler.RibbonActionButtonInsertAbove_Click = new CCommonRibbonActionDelegates.RibbonActionButton(this.ChildObjectInsertAbove_Click);
			ribbonActionHandler.RibbonActionButtonInsertBelow_Click = new CCommonRibbonActionDelegates.RibbonActionButton(this.ChildObjectInsertBelow_Click);
			ribbonActionHandler.RibbonActionButtonEdit_Click = new CCommonRibbonActionDelegates.RibbonActionButton(this.ChildObjectEdit_Click);
			ribbonActionHandler.RibbonActionButtonDelete_Click = new CCommonRibbonActionDelegates.RibbonActionButton(this.ChildObjectDelete_Click);

			parent.ActiveRibbonContext = ribbonActionHandler;
		}

		//
		// Form layout
		//

		protected override void Dispose(bool disposing)
		{
			// Disposes the component container, which holds the timer, before the base form is
			// disposed.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Applies the localized resources, the help settings and the name of a control.
		/// </summary>
		private void ApplyControlResources(System.ComponentModel.ComponentResourceManager resources, Control control, string name, bool withHelpKeyword)
		{
			// Resource keys are built from the control name, for example 'txtStatErrors.ShowHelp'.
			// That entry is unboxed to bool, so every control passed here needs it. Help keyword,
			// navigator and the HelpRequested handler are only set up when withHelpKeyword is
			// true.
			resources.ApplyResources(control, name);
			if (withHelpKeyword)
			{
				this.helpProvider.SetHelpKeyword(control, resources.GetString(name + ".HelpKeyword"));
				this.helpProvider.SetHelpNavigator(control, (HelpNavigator)resources.GetObject(name + ".HelpNavigator"));
			}
			// The name is set after ApplyResources, so the given name wins over any name the
			// resources carry.
			control.Name = name;
			this.helpProvider.SetShowHelp(control, (bool)resources.GetObject(name + ".ShowHelp"));
			if (withHelpKeyword)
			{
				control.HelpRequested += new HelpEventHandler(this.HelpRequested);
			}
		}

		/// <summary>
		/// Builds the control tree. It creates the controls, calls BeginInit and SuspendLayout on
		/// them, applies localized resources and help settings, and wires the event handlers. It
		/// then calls EndInit and ResumeLayout on the same lists. Statistics controls go into the
		/// statistics collapsible panel, the grid into the devices panel and the common settings
		/// into gbCommonSettings, with one split panel per group area. The timer interval is 1000
		/// ms, and the MaxLength values set here are later overridden by the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			TableViewDefinition tableViewDefinition = new TableViewDefinition();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormChanCfg_Common));

			this.collapsiblePanelStatistics = new RadCollapsiblePanel();
			this.txtStatOverruns = new RadTextBox();
			this.txtStatConnEstablished = new RadTextBox();
			this.txtStatErrors = new RadTextBox();
			this.txtStatRetries = new RadTextBox();
			this.txtStatTimeouts = new RadTextBox();
			this.txtStatUnsolicited = new RadTextBox();
			this.txtStatRequests = new RadTextBox();
			this.txtStatNoOfBlocks = new RadTextBox();
			this.txtStatNoOfBytes = new RadTextBox();
			this.txtStatPendWriteReqCur = new RadTextBox();
			this.txtStatResponses = new RadTextBox();
			this.lblStatNoOfDevices = new RadLabel();
			this.txtStatNoOfDevices = new RadTextBox();
			this.lblStatTotals = new RadLabel();
			this.separator1 = new RadSeparator();
			this.lblStatTelesPerSec = new RadLabel();
			this.txtStatBytesPerSec = new RadTextBox();
			this.lblStatPerformance = new RadLabel();
			this.lblStatConfiguration = new RadLabel();
			this.separator2 = new RadSeparator();
			this.lblStatConnections = new RadLabel();
			this.cbStatSpare = new RadCheckBox();
			this.lblStatPendWriteReqMax = new RadLabel();
			this.txtStatPendWriteReqMax = new RadTextBox();
			this.lblStatPendWriteReqCur = new RadLabel();
			this.lblStatBytesPerSec = new RadLabel();
			this.txtStatTelesPerSec = new RadTextBox();
			this.separator3 = new RadSeparator();
			this.lblStatDemandedFragments = new RadLabel();
			this.txtStatDemandedFragments = new RadTextBox();
			this.lblStatDemandedBytes = new RadLabel();
			this.txtStatDemandedBytes = new RadTextBox();
			this.separator5 = new RadSeparator();
			this.lblStatConnEstablished = new RadLabel();
			this.lblStatNoOfBytes = new RadLabel();
			this.lblStatNoOfBlocks = new RadLabel();
			this.separator4 = new RadSeparator();
			this.lblStatOverruns = new RadLabel();
			this.lblStatUnsolicited = new RadLabel();
			this.lblStatErrors = new RadLabel();
			this.lblStatRetries = new RadLabel();
			this.lblStatTimeouts = new RadLabel();
			this.lblStatResponses = new RadLabel();
			this.lblStatRequests = new RadLabel();
			this.separator6 = new RadSeparator();
			this.collapsiblePanelDevices = new RadCollapsiblePanel();
			this.gridViewDevices = new RadGridView();
			this.collapsiblePanelControlsContainer = new CollapsiblePanelControlsContainer();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.radioButtonOffsetElement = new RadRadioButton();
			this.radioButtonOffsetByte = new RadRadioButton();
			this.dropDownListCommWay = new RadDropDownList();
			this.radioButtonSyntaxS7NotGer = new RadRadioButton();
			this.radioButtonSyntaxS7NotIEC = new RadRadioButton();
			this.radioButtonSyntaxS7M = new RadRadioButton();
			this.cbEnabled = new RadCheckBox();
			this.lblChannelDesc = new RadLabel();
			this.txtChannelDesc = new RadTextBox();
			this.lblChannelName = new RadLabel();
			this.txtChannelName = new RadTextBox();
			this.gbCommonSettings = new RadGroupBox();
			this.panel2 = new RadPanel();
			this.panel1 = new RadPanel();
			this.lblIFIXRegisterOffset = new RadLabel();
			this.lblIOAddressSyntax = new RadLabel();
			this.lblCommWay = new RadLabel();
			this.gbDeviceList = new RadGroupBox();
			this.gbStatistics = new RadGroupBox();
			this.splitContainer = new RadSplitContainer();
			this.splitPanel1 = new SplitPanel();
			this.lblObjectID = new RadLabel();
			this.splitPanel2 = new SplitPanel();
			this.helpProvider = new System.Windows.Forms.HelpProvider();

			// Content of the statistics panel, in the order it is added to the panel
			Control[] statisticsControls = new Control[] {
				this.txtStatOverruns, this.txtStatConnEstablished, this.txtStatErrors, this.txtStatRetries,
				this.txtStatTimeouts, this.txtStatUnsolicited, this.txtStatRequests, this.txtStatNoOfBlocks,
				this.txtStatNoOfBytes, this.txtStatPendWriteReqCur, this.txtStatResponses, this.lblStatNoOfDevices,
				this.txtStatNoOfDevices, this.lblStatTotals, this.separator1, this.lblStatTelesPerSec,
				this.txtStatBytesPerSec, this.lblStatPerformance, this.lblStatConfiguration, this.separator2,
				this.lblStatConnections, this.cbStatSpare, this.lblStatPendWriteReqMax, this.txtStatPendWriteReqMax,
				this.lblStatPendWriteReqCur, this.lblStatBytesPerSec, this.txtStatTelesPerSec, this.separator3,
				this.lblStatDemandedFragments, this.txtStatDemandedFragments, this.lblStatDemandedBytes, this.txtStatDemandedBytes,
				this.separator5, this.lblStatConnEstablished, this.lblStatNoOfBytes, this.lblStatNoOfBlocks,
				this.separator4, this.lblStatOverruns, this.lblStatUnsolicited, this.lblStatErrors,
				this.lblStatRetries, this.lblStatTimeouts, this.lblStatResponses, this.lblStatRequests,
				this.separator6
			};

			List<System.ComponentModel.ISupportInitialize> initializables = new List<System.ComponentModel.ISupportInitialize>();
			initializables.Add((System.ComponentModel.ISupportInitialize)this.pnlBase);
			initializables.Add(this.collapsiblePanelStatistics);
			foreach (Control control in statisticsControls)
			{
				initializables.Add((System.ComponentModel.ISupportInitialize)control);
			}
			initializables.AddRange(new System.ComponentModel.ISupportInitialize[] {
				this.collapsiblePanelDevices, this.gridViewDevices, this.collapsiblePanelControlsContainer,
				this.radioButtonOffsetElement, this.radioButtonOffsetByte, this.dropDownListCommWay,
				this.radioButtonSyntaxS7NotGer, this.radioButtonSyntaxS7NotIEC, this.radioButtonSyntaxS7M,
				this.cbEnabled, this.lblChannelDesc, this.txtChannelDesc, this.lblChannelName, this.txtChannelName,
				this.gbCommonSettings, this.panel2, this.panel1, this.lblIFIXRegisterOffset, this.lblIOAddressSyntax,
				this.lblCommWay, this.gbDeviceList, this.gbStatistics, this.splitContainer, this.splitPanel1,
				this.lblObjectID, this.splitPanel2, (System.ComponentModel.ISupportInitialize)this
			});

			Control[] layoutContainers = new Control[] {
				this.pnlBase, this.collapsiblePanelStatistics.PanelContainer, this.collapsiblePanelDevices.PanelContainer,
				this.collapsiblePanelControlsContainer, this.gbCommonSettings, this.panel2, this.panel1,
				this.gbDeviceList, this.gbStatistics, this.splitContainer, this.splitPanel1, this.splitPanel2
			};

			foreach (System.ComponentModel.ISupportInitialize initializable in initializables)
			{
				initializable.BeginInit();
			}
			((System.ComponentModel.ISupportInitialize)this.gridViewDevices.MasterTemplate).BeginInit();
			foreach (Control container in layoutContainers)
			{
				container.SuspendLayout();
			}
			this.SuspendLayout();

			// pnlBase
			this.pnlBase.Controls.Add(this.splitContainer);
			this.helpProvider.SetShowHelp(this.pnlBase, (bool)resources.GetObject("pnlBase.ShowHelp"));
			resources.ApplyResources(this.pnlBase, "pnlBase");
			this.pnlBase.Controls.SetChildIndex(this.splitContainer, 0);

			// collapsiblePanelStatistics
			this.collapsiblePanelStatistics.AnimationFrames = 0;
			this.collapsiblePanelStatistics.AnimationInterval = 0;
			resources.ApplyResources(this.collapsiblePanelStatistics, "collapsiblePanelStatistics");
			this.collapsiblePanelStatistics.IsExpanded = false;
			this.collapsiblePanelStatistics.Name = "collapsiblePanelStatistics";
			this.collapsiblePanelStatistics.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 768, 256);
			foreach (Control control in statisticsControls)
			{
				this.collapsiblePanelStatistics.PanelContainer.Controls.Add(control);
			}
			this.helpProvider.SetShowHelp(this.collapsiblePanelStatistics.PanelContainer, (bool)resources.GetObject("collapsiblePanelStatistics.PanelContainer.ShowHelp"));
			resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
			this.collapsiblePanelStatistics.ShowHeaderLine = false;
			this.helpProvider.SetShowHelp(this.collapsiblePanelStatistics, (bool)resources.GetObject("collapsiblePanelStatistics.ShowHelp"));

			// Statistics content
			ApplyControlResources(resources, this.txtStatOverruns, "txtStatOverruns", true);
			ApplyControlResources(resources, this.txtStatConnEstablished, "txtStatConnEstablished", true);
			ApplyControlResources(resources, this.txtStatErrors, "txtStatErrors", true);
			ApplyControlResources(resources, this.txtStatRetries, "txtStatRetries", true);
			ApplyControlResources(resources, this.txtStatTimeouts, "txtStatTimeouts", true);
			ApplyControlResources(resources, this.txtStatUnsolicited, "txtStatUnsolicited", true);
			ApplyControlResources(resources, this.txtStatRequests, "txtStatRequests", true);
			ApplyControlResources(resources, this.txtStatNoOfBlocks, "txtStatNoOfBlocks", true);
			ApplyControlResources(resources, this.txtStatNoOfBytes, "txtStatNoOfBytes", true);
			ApplyControlResources(resources, this.txtStatPendWriteReqCur, "txtStatPendWriteReqCur", true);
			ApplyControlResources(resources, this.txtStatResponses, "txtStatResponses", true);
			ApplyControlResources(resources, this.lblStatNoOfDevices, "lblStatNoOfDevices", true);
			ApplyControlResources(resources, this.txtStatNoOfDevices, "txtStatNoOfDevices", true);
			ApplyControlResources(resources, this.lblStatTotals, "lblStatTotals", false);
			ApplyControlResources(resources, this.separator1, "separator1", false);
			ApplyControlResources(resources, this.lblStatTelesPerSec, "lblStatTelesPerSec", true);
			ApplyControlResources(resources, this.txtStatBytesPerSec, "txtStatBytesPerSec", true);
			ApplyControlResources(resources, this.lblStatPerformance, "lblStatPerformance", false);
			ApplyControlResources(resources, this.lblStatConfiguration, "lblStatConfiguration", false);
			ApplyControlResources(resources, this.separator2, "separator2", false);
			ApplyControlResources(resources, this.lblStatConnections, "lblStatConnections", false);
			this.cbStatSpare.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
			ApplyControlResources(resources, this.cbStatSpare, "cbStatSpare", true);
			ApplyControlResources(resources, this.lblStatPendWriteReqMax, "lblStatPendWriteReqMax", true);
			ApplyControlResources(resources, this.txtStatPendWriteReqMax, "txtStatPendWriteReqMax", true);
			ApplyControlResources(resources, this.lblStatPendWriteReqCur, "lblStatPendWriteReqCur", true);
			ApplyControlResources(resources, this.lblStatBytesPerSec, "lblStatBytesPerSec", true);
			ApplyControlResources(resources, this.txtStatTelesPerSec, "txtStatTelesPerSec", true);
			ApplyControlResources(resources, this.separator3, "separator3", false);
			ApplyControlResources(resources, this.lblStatDemandedFragments, "lblStatDemandedFragments", true);
			ApplyControlResources(resources, this.txtStatDemandedFragments, "txtStatDemandedFragments", true);
			ApplyControlResources(resources, this.lblStatDemandedBytes, "lblStatDemandedBytes", true);
			ApplyControlResources(resources, this.txtStatDemandedBytes, "txtStatDemandedBytes", true);
			this.separator5.Orientation = System.Windows.Forms.Orientation.Vertical;
			ApplyControlResources(resources, this.separator5, "separator5", false);
			ApplyControlResources(resources, this.lblStatConnEstablished, "lblStatConnEstablished", true);
			ApplyControlResources(resources, this.lblStatNoOfBytes, "lblStatNoOfBytes", true);
			ApplyControlResources(resources, this.lblStatNoOfBlocks, "lblStatNoOfBlocks", true);
			this.separator4.Orientation = System.Windows.Forms.Orientation.Vertical;
			ApplyControlResources(resources, this.separator4, "separator4", false);
			ApplyControlResources(resources, this.lblStatOverruns, "lblStatOverruns", true);
			ApplyControlResources(resources, this.lblStatUnsolicited, "lblStatUnsolicited", true);
			ApplyControlResources(resources, this.lblStatErrors, "lblStatErrors", true);
			ApplyControlResources(resources, this.lblStatRetries, "lblStatRetries", true);
			ApplyControlResources(resources, this.lblStatTimeouts, "lblStatTimeouts", true);
			ApplyControlResources(resources, this.lblStatResponses, "lblStatResponses", true);
			ApplyControlResources(resources, this.lblStatRequests, "lblStatRequests", true);
			ApplyControlResources(resources, this.separator6, "separator6", false);

			// collapsiblePanelDevices
			this.collapsiblePanelDevices.AnimationFrames = 0;
			this.collapsiblePanelDevices.AnimationInterval = 0;
			this.collapsiblePanelDevices.IsExpanded = false;
			resources.ApplyResources(this.collapsiblePanelDevices, "collapsiblePanelDevices");
			this.collapsiblePanelDevices.Name = "collapsiblePanelDevices";
			this.collapsiblePanelDevices.OwnerBoundsCache = new System.Drawing.Rectangle(13, 18, 769, 200);
			this.collapsiblePanelDevices.PanelContainer.Controls.Add(this.gridViewDevices);
			this.helpProvider.SetShowHelp(this.collapsiblePanelDevices.PanelContainer, (bool)resources.GetObject("collapsiblePanelDevices.PanelContainer.ShowHelp"));
			resources.ApplyResources(this.collapsiblePanelDevices.PanelContainer, "collapsiblePanelDevices.PanelContainer");
			this.collapsiblePanelDevices.ShowHeaderLine = false;
			this.helpProvider.SetShowHelp(this.collapsiblePanelDevices, (bool)resources.GetObject("collapsiblePanelDevices.ShowHelp"));

			// gridViewDevices
			resources.ApplyResources(this.gridViewDevices, "gridViewDevices");
			this.gridViewDevices.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
			this.gridViewDevices.MasterTemplate.AllowAddNewRow = false;
			this.gridViewDevices.MasterTemplate.AllowDeleteRow = false;
			this.gridViewDevices.MasterTemplate.EnableGrouping = false;
			this.gridViewDevices.MasterTemplate.ViewDefinition = tableViewDefinition;
			this.gridViewDevices.Name = "gridViewDevices";
			this.gridViewDevices.RootElement.MaxSize = new System.Drawing.Size(0, 0);
			this.gridViewDevices.RootElement.MinSize = new System.Drawing.Size(0, 0);
			this.helpProvider.SetShowHelp(this.gridViewDevices, (bool)resources.GetObject("gridViewDevices.ShowHelp"));
			this.gridViewDevices.ViewCellFormatting += new CellFormattingEventHandler(this.gridViewDevices_ViewCellFormatting);
			this.gridViewDevices.CellBeginEdit += new GridViewCellCancelEventHandler(this.gridViewDevices_CellBeginEdit);
			this.gridViewDevices.CellEditorInitialized += new GridViewCellEventHandler(this.gridViewDevices_CellEditorInitialized);
			this.gridViewDevices.CellEndEdit += new GridViewCellEventHandler(this.gridViewDevices_CellEndEdit);
			this.gridViewDevices.ValueChanging += new ValueChangingEventHandler(this.gridViewDevices_ValueChanging);
			this.gridViewDevices.ContextMenuOpening += new ContextMenuOpeningEventHandler(this.gridViewDevices_ContextMenuOpening);
			this.gridViewDevices.SortChanged += new GridViewCollectionChangedEventHandler(this.gridViewDevices_SortChanged);
			this.gridViewDevices.Enter += new System.EventHandler(this.gridViewDevices_Enter);

			// collapsiblePanelControlsContainer
			ApplyControlResources(resources, this.collapsiblePanelControlsContainer, "collapsiblePanelControlsContainer", false);

			// timer
			this.timer.Interval = 1000;

			// Register offset buttons
			ApplyControlResources(resources, this.radioButtonOffsetElement, "radioButtonOffsetElement", true);
			ApplyControlResources(resources, this.radioButtonOffsetByte, "radioButtonOffsetByte", true);
			this.radioButtonOffsetByte.ToggleStateChanging += new StateChangingEventHandler(this.radioButtonOffsetByte_ToggleStateChanging);

			// dropDownListCommWay
			this.dropDownListCommWay.DropDownAnimationEnabled = false;
			this.dropDownListCommWay.DropDownHeight = 130;
			this.dropDownListCommWay.DropDownStyle = RadDropDownStyle.DropDownList;
			ApplyControlResources(resources, this.dropDownListCommWay, "dropDownListCommWay", true);
			this.dropDownListCommWay.SelectedIndexChanged += new PositionChangedEventHandler(this.dropDownListCommWay_SelectedIndexChanged);
			this.dropDownListCommWay.SelectedIndexChanging += new PositionChangingEventHandler(this.dropDownListCommWay_SelectedIndexChanging);

			// IO address syntax buttons
			ApplyControlResources(resources, this.radioButtonSyntaxS7NotGer, "radioButtonSyntaxS7NotGer", true);
			this.radioButtonSyntaxS7NotGer.ToggleStateChanging += new StateChangingEventHandler(this.radioButtonSyntaxS7NotGer_ToggleStateChanging);
			ApplyControlResources(resources, this.radioButtonSyntaxS7NotIEC, "radioButtonSyntaxS7NotIEC", true);
			this.radioButtonSyntaxS7NotIEC.ToggleStateChanging += new StateChangingEventHandler(this.radioButtonSyntaxS7NotIEC_ToggleStateChanging);
			ApplyControlResources(resources, this.radioButtonSyntaxS7M, "radioButtonSyntaxS7M", true);
			this.radioButtonSyntaxS7M.ToggleStateChanging += new StateChangingEventHandler(this.radioButtonSyntaxS7M_ToggleStateChanging);

			// cbEnabled
			ApplyControlResources(resources, this.cbEnabled, "cbEnabled", true);
			this.cbEnabled.CheckStateChanging += new CheckStateChangingEventHandler(this.cbEnabled_CheckStateChanging);

			// Channel description
			ApplyControlResources(resources, this.lblChannelDesc, "lblChannelDesc", true);
			ApplyControlResources(resources, this.txtChannelDesc, "txtChannelDesc", true);
			this.txtChannelDesc.MaxLength = 50;
			this.txtChannelDesc.Validating += new System.ComponentModel.CancelEventHandler(this.txtChannelDesc_Validating);

			// Channel name
			ApplyControlResources(resources, this.lblChannelName, "lblChannelName", true);
			ApplyControlResources(resources, this.txtChannelName, "txtChannelName", true);
			this.txtChannelName.MaxLength = 12;
			this.txtChannelName.Validating += new System.ComponentModel.CancelEventHandler(this.txtChannelName_Validating);

			// gbCommonSettings
			this.gbCommonSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.gbCommonSettings.Controls.Add(this.panel2);
			this.gbCommonSettings.Controls.Add(this.panel1);
			this.gbCommonSettings.Controls.Add(this.lblIFIXRegisterOffset);
			this.gbCommonSettings.Controls.Add(this.lblIOAddressSyntax);
			this.gbCommonSettings.Controls.Add(this.lblCommWay);
			this.gbCommonSettings.Controls.Add(this.dropDownListCommWay);
			ApplyControlResources(resources, this.gbCommonSettings, "gbCommonSettings", false);

			// panel2
			this.panel2.Controls.Add(this.radioButtonOffsetElement);
			this.panel2.Controls.Add(this.radioButtonOffsetByte);
			ApplyControlResources(resources, this.panel2, "panel2", false);

			// panel1
			this.panel1.Controls.Add(this.radioButtonSyntaxS7NotGer);
			this.panel1.Controls.Add(this.radioButtonSyntaxS7M);
			this.panel1.Controls.Add(this.radioButtonSyntaxS7NotIEC);
			ApplyControlResources(resources, this.panel1, "panel1", false);

			// Labels of the common settings
			ApplyControlResources(resources, this.lblIFIXRegisterOffset, "lblIFIXRegisterOffset", true);
			ApplyControlResources(resources, this.lblIOAddressSyntax, "lblIOAddressSyntax", true);
			ApplyControlResources(resources, this.lblCommWay, "lblCommWay", true);

			// gbDeviceList
			this.gbDeviceList.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.gbDeviceList.Controls.Add(this.collapsiblePanelDevices);
			ApplyControlResources(resources, this.gbDeviceList, "gbDeviceList", false);

			// gbStatistics
			this.gbStatistics.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.gbStatistics.Controls.Add(this.collapsiblePanelStatistics);
			ApplyControlResources(resources, this.gbStatistics, "gbStatistics", false);

			// splitContainer
			this.splitContainer.Controls.Add(this.splitPanel1);
			this.splitContainer.Controls.Add(this.splitPanel2);
			resources.ApplyResources(this.splitContainer, "splitContainer");
			this.splitContainer.Name = "splitContainer";
			this.splitContainer.RootElement.MinSize = new System.Drawing.Size(0, 0);
			this.helpProvider.SetShowHelp(this.splitContainer, (bool)resources.GetObject("splitContainer.ShowHelp"));
			this.splitContainer.TabStop = false;

			// splitPanel1
			this.splitPanel1.Controls.Add(this.lblObjectID);
			this.splitPanel1.Controls.Add(this.gbDeviceList);
			this.splitPanel1.Controls.Add(this.cbEnabled);
			this.splitPanel1.Controls.Add(this.gbCommonSettings);
			this.splitPanel1.Controls.Add(this.lblChannelDesc);
			this.splitPanel1.Controls.Add(this.lblChannelName);
			this.splitPanel1.Controls.Add(this.txtChannelDesc);
			this.splitPanel1.Controls.Add(this.txtChannelName);
			ApplyControlResources(resources, this.splitPanel1, "splitPanel1", true);
			this.splitPanel1.RootElement.MinSize = new System.Drawing.Size(0, 0);
			this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 400);
			this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
			this.splitPanel1.TabStop = false;

			// lblObjectID
			ApplyControlResources(resources, this.lblObjectID, "lblObjectID", false);

			// splitPanel2
			this.splitPanel2.Controls.Add(this.gbStatistics);
			ApplyControlResources(resources, this.splitPanel2, "splitPanel2", true);
			this.splitPanel2.RootElement.MinSize = new System.Drawing.Size(0, 0);
			this.splitPanel2.TabStop = false;

			// helpProvider
			resources.ApplyResources(this.helpProvider, "helpProvider");

			// CFormChanCfg_Common
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "CFormChanCfg_Common";
			this.RootElement.ApplyShapeToControl = true;
			this.helpProvider.SetShowHelp(this, (bool)resources.GetObject("$this.ShowHelp"));
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormChanCfg_Common_FormClosing);
			this.Load += new System.EventHandler(this.FormChanCfg_Common_Load);

			((System.ComponentModel.ISupportInitialize)this.gridViewDevices.MasterTemplate).EndInit();
			foreach (System.ComponentModel.ISupportInitialize initializable in initializables)
			{
				initializable.EndInit();
			}
			foreach (Control container in layoutContainers)
			{
				container.ResumeLayout(false);
			}
			this.collapsiblePanelStatistics.PanelContainer.PerformLayout();
			this.collapsiblePanelDevices.PanelContainer.PerformLayout();
			this.gbCommonSettings.PerformLayout();
			this.panel2.PerformLayout();
			this.panel1.PerformLayout();
			this.splitPanel1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
