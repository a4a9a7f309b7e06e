/*
 * Fills a configuration form for an S7 device reached over TCP/IP and sets up its layout. The
 * constructor that takes the main form moves the backup-device panel into the backup group box,
 * loads the PLC type list from the device class's name-to-flags dictionary, and registers help and
 * group-box expanders. Initialize runs the base initialization first, copies backup, primary,
 * time-sync and redundancy settings from the device into the controls, and swaps in a
 * CS7AChannel_TCP_S7 channel when needed. It then subscribes to channel property changes and hands
 * the device to the symbols control. Any exception is logged, and the initialization flag is
 * cleared in every case.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using S7AClassLibrary;
using EvraBex;
using Telerik.WinControls.UI;

namespace Userinterface
{
	/// <summary>
	/// Configuration form for an S7 device connected over TCP/IP.
	/// </summary>
	public partial class CFormDevCfg_S7_TCP : CFormDevCfg_Phys
	{
		private RadCollapsiblePanel collapsiblePanelBackupDevice;
		private RadSpinEditor spinEditorBackRetries;
		private RadLabel lblBackDelay;
		private RadLabel lblBackTimeout;
		private RadLabel lblBackRetries;
		private RadSeparator separator3;
		private RadTextBox txtPrimDestIPAddress;
		private RadTextBox txtPrimSrcIPAddress;
		private RadLabel lblPrimSrcIPAddr;
		private RadLabel lblPrimTCPPort;
		private RadSpinEditor spinEditorPrimTCPPort;
		private RadLabel lblPrimPLCType;
		private RadDropDownList dropDownListPlcType;
		private RadLabel lblPrimRack;
		private RadSpinEditor spinEditorPrimRack;
		private RadSpinEditor spinEditorPrimSlot;
		private RadLabel lblPrimSlot;
		private RadSpinEditor spinEditorPrimConnResource;
		private RadLabel lblPrimConnResource;
		private RadSpinEditor spinEditorBackSlot;
		private RadSpinEditor spinEditorBackRack;
		private RadSpinEditor spinEditorBackTCPPort;
		private RadTextBox txtBackSrcIPAddress;
		private RadTextBox txtBackDestIPAddress;
		private RadLabel lblBackDestIPAddr;
		private RadCheckBox cbPrimReceiveUnsol;
		private RadCheckBox cbBack_AutoBackToPrimary;
		private RadCheckBox cbBack_H_AutoBackToMaster;
		private RadCheckBox cbBack_H_AutoConnToMaster;
		private RadTextBox txtBackDelay;
		private RadTextBox txtBackTimeout;
		private RadGroupBox gbS7_400H;
		private RadLabel lblBackRack;
		private RadLabel lblBackSlot;
		private RadLabel lblBackSrcIPAddr;
		private RadLabel lblBackTCPPort;
		private RadLabel lblPrimDestIPAddr;
		private RadSpinEditor spinEditorBackConnResource;
		private RadLabel lblBackConnResource;
		private RadCheckBox cbPrimTimeSyncJN;
		private RadLabel lblPrimSyncTimeStart;
		private RadTimePicker timePickerPrimSyncTimeStart;
		private RadLabel lblPrimTimeSyncInterval;
		private RadSpinEditor spinEditorPrimTimeSyncInterval;
		private RadGroupBox gbSymbols;
		private RadButton btnSymbolDocWindow;
		private RadCollapsiblePanel collapsiblePanelSymbols;
		private Userinterface.CUserControlDrvSymbols userControlDrvSymbols;
		private HelpProvider helpProvider;

		private bool connectionTypeChangedEventWired = false;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public CFormDevCfg_S7_TCP()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public CFormDevCfg_S7_TCP(CFormMain parent)
			: base(parent)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The panel is detached from the form before it is repositioned and added to
			// gbBackDevSettings, so it ends up with only the group box as its parent.
			this.Controls.Remove(this.collapsiblePanelBackupDevice);
			SetPosOfCollapsiblePanelBackupDevice(this.collapsiblePanelBackupDevice);
			this.gbBackDevSettings.Controls.Add(this.collapsiblePanelBackupDevice);
			this.collapsiblePanelBackupDevice.IsExpanded = false;
			// Clearing the list first means it holds exactly the dictionary's entries, in the
			// dictionary's enumeration order.
			this.dropDownListPlcType.Items.Clear();
			foreach ( KeyValuePair<string,CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t> plcTypeAndFlags in CS7ADevice_S7_TCP_IP.PLCType_Name2FlagDictionary )
			{
				RadListDataItem item = new RadListDataItem();
				item.Text = plcTypeAndFlags.Key;
				// The Tag keeps the PLC type flags as an int, so a selected item can be mapped
				// back to its flags without looking up its text.
				item.Tag = ( int)plcTypeAndFlags.Value;
				this.dropDownListPlcType.Items.Add( item);
			}
			// This runs after the backup panel has been moved, so help is set up on the control
			// tree as it finally stands.
			CHelpHandler.SetShowHelpRecursive( this.helpProvider, this.Controls);
			// The backup expander passes null as its third argument, while the symbols expander
			// below passes the symbols user control.
			this.AddGroupBoxExpander( new CGroupBoxExpander( gbBackDevSettings, this.collapsiblePanelBackupDevice, null));
			this.AddGroupBoxExpander( new CGroupBoxExpander( gbSymbols, this.collapsiblePanelSymbols, userControlDrvSymbols));
		}

		public override RadGroupBox SymbolGroupBox
		{
			get
			{
				return this.gbSymbols;
			}
		}
		public override RadButton SymbolDockWindowButton
		{
			get
			{
				return this.btnSymbolDocWindow;
			}
		}

		public override RadCollapsiblePanel CollapsiblePanelBackupDevice
		{
			get
			{
				return this.collapsiblePanelBackupDevice;
			}
		}

		/// <summary>
		/// Read all settings of the S7 TCP/IP device
		/// and write data to all controls in form
		/// </summary>
		public override void Initialize(UInt32 deviceID, RadTreeNode objectTreeViewNode)
		{
			try
			{
				// The flag stays set for the whole fill. The finally block clears it even if
				// filling throws.
				this.initialization = true;

				// Every later line reads this.device, so the base initialization must run before
				// any field is copied.
				base.Initialize(deviceID, objectTreeViewNode, this.collapsiblePanelBackupDevice);

				this.userControlDrvSymbols.Hide();

				//
				// Backup device
				//
				this.txtBackDelay.Text = this.device.BackupDelay;
				// The spin editor needs a decimal, so the retry count is cast explicitly.
				this.spinEditorBackRetries.Value = (decimal)this.device.BackupRetries;
				this.txtBackTimeout.Text = this.device.BackupReplyTimeout;

				//
				// Primary
				//
				this.txtPrimDestIPAddress.Text = ((CS7ADevice_S7_TCP_IP)this.device).PrimaryIPAddr;
				this.txtPrimSrcIPAddress.Text = ((CS7ADevice_S7_TCP_IP)this.device).PrimarySrcIPAddr;
				this.spinEditorPrimTCPPort.Value	= Convert.ToDecimal(((CS7ADevice_S7_TCP_IP)this.device).PrimaryPort);
				// plc type
				InitializePlcType();
				// The PLC type is selected first so that the type-specific fields are enabled or
				// disabled for that type before rack and slot are filled.
				this.EnableDisablePLCTypeSpecirficFields();
				
				this.spinEditorPrimRack.Value	= Convert.ToDecimal(((CS7ADevice_S7_TCP_IP)this.device).PrimaryRack);
				this.spinEditorPrimSlot.Value	= Convert.ToDecimal(((CS7ADevice_S7_TCP_IP)this.device).PrimarySlot);

				// connection type
				if ( this.device.Channel as CS7AChannel_TCP_S7 == null )
				{
					// channel was created before the CS7AChannel_TCP_S7 existed, update channel class here
					this.device.Channel = new CS7AChannel_TCP_S7( (this.device.Channel.DrvObject as CS7ADrv), this.device.Channel.Handle);
				}				

				// This runs only after the check above has made sure the channel is a
				// CS7AChannel_TCP_S7.
				this.InitializeConnectionTypeSpecificFields();

				// A stored value of exactly 1 means checked. Any other value shows as unchecked.
				this.cbPrimTimeSyncJN.CheckState = ( ( CS7ADevice_S7_TCP_IP)this.device).TimeSyncNum == 1 ? CheckState.Checked : CheckState.Unchecked;
				this.timePickerPrimSyncTimeStart.TimePickerElement.ShowSpinButtons = false;
				// TimeSyncStartNum is read as minutes since midnight and split into hours and
				// minutes. For example, 605 gives 605/60 = 10 and 605%60 = 5, which displays as
				// 10:05 on the DateTime.MinValue date.
				this.timePickerPrimSyncTimeStart.Value = DateTime.MinValue + 
					new TimeSpan( ( ( CS7ADevice_S7_TCP_IP)this.device).TimeSyncStartNum / 60, ( ( CS7ADevice_S7_TCP_IP)this.device).TimeSyncStartNum % 60, 0);
				this.spinEditorPrimTimeSyncInterval.Value = ( ( CS7ADevice_S7_TCP_IP)this.device).TimeSyncInterval;
				
				//
				// Backup
				//
				this.txtBackDestIPAddress.Text = ((CS7ADevice_S7_TCP_IP)this.device).BackupIPAddr;
				this.txtBackSrcIPAddress.Text = ((CS7ADevice_S7_TCP_IP)this.device).BackupSrcIPAddr;
				this.spinEditorBackTCPPort.Value	= Convert.ToDecimal(((CS7ADevice_S7_TCP_IP)this.device).BackupPort);
				this.spinEditorBackRack.Value =  Convert.ToDecimal(((CS7ADevice_S7_TCP_IP)this.device).BackupRack);
				this.spinEditorBackSlot.Value =  Convert.ToDecimal(((CS7ADevice_S7_TCP_IP)this.device).BackupSlot);
				// These three flags use the same rule as time sync: 1 means checked, anything else
				// means unchecked.
				this.cbBack_AutoBackToPrimary.CheckState = ( ( CS7ADevice_S7_TCP_IP)this.device).AutoSwitchBack == 1 ? CheckState.Checked : CheckState.Unchecked;
				this.cbBack_H_AutoBackToMaster.CheckState = ( ( CS7ADevice_S7_TCP_IP)this.device).H_SeriesASB == 1 ? CheckState.Checked : CheckState.Unchecked;
				this.cbBack_H_AutoConnToMaster.CheckState = ( ( CS7ADevice_S7_TCP_IP)this.device).H_Series == 1 ? CheckState.Checked : CheckState.Unchecked;

				if ( this.device.Channel != null )
				{
					// Removing the handler before adding it keeps repeated Initialize calls from
					// subscribing the same handler more than once.
					this.device.Channel.PropertyValueChanged -= Channel_PropertyValueChanged;
					this.device.Channel.PropertyValueChanged += Channel_PropertyValueChanged;
				}
				// The driver object is cast with as, so the symbols control receives null if the
				// driver is not a CS7ADrv.
				this.userControlDrvSymbols.InitializeData( this.parent, (this.device.Channel.DrvObject as CS7ADrv), this.device, null);
			}
			catch (Exception exc)
			{
				// The exception is logged and not rethrown, so the controls keep whatever values
				// were set before the failure.
				CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc, false);
			}
			finally
			{
				this.initialization = false;
			}
		}

		public override void GetAllGroupBoxesOfForm(ref List<RadGroupBox> gbes)
		{
			// The symbols group box is appended after the base class has added its own group
			// boxes, and only when it is not null.
			base.GetAllGroupBoxesOfForm(ref gbes);
			if ( this.SymbolGroupBox != null )
			{
				gbes.Add( this.SymbolGroupBox);
			}
		}
	}
}
