/*
 * Shows and edits the primary connection settings of a SIMOTION device reached over Ethernet:
 * destination and source IP address, TCP port and project file path. Initialize copies the
 * device's values into the editors while the shared initialization flag is set, so the editors'
 * change handlers ignore those writes. Later edits pass through Validating or ValueChanging
 * handlers, which hand the new value to the device's ValidatePropertyValue and cancel the edit
 * when it fails. Device property changes flow the other way through Device_PropertyValueChanged
 * into the matching controls. The browse button opens a file dialog, and its FileOk handler writes
 * the chosen path and re-runs the path validation.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;

using BriraVan;

using ICSUserinterface;
using S7AClassLibrary;
using ICSErrorLogger;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace S7AUserinterface
{
	/// <summary>
	/// The group boxes, split panels, backup timeout editors and retry editors are not declared in
	/// this class, so they come from the base form; this class adds the address, port and project
	/// path editors and the statistics control.
	/// </summary>
	public class CS7AFormDevCfg_SIMO : CICSFormDevCfg_Polled
	{

		#region Private Fields
		//flag for connectionType change action
		bool connectionTypeChangedEventWired = false;

		#endregion //Private Fields


		/// <summary>
		/// Default Constructor
		/// </summary>
		public CS7AFormDevCfg_SIMO()
		{
			// Builds only the designer controls; unlike the constructor that takes a parent, it
			// neither moves the backup panel nor registers help topics.
			InitializeComponent();
		}

		/// <summary>
		/// constructor of a device configuration form
		/// </summary>
		/// <param name="parent"></param>
		public CS7AFormDevCfg_SIMO(CICSFormMain parent)
			: base(parent)
		{
			connectionTypeChangedEventWired = false;
			// InitializeComponent in this class never assigns components, so Dispose finds it null
			// here.
			this.components = null;

			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

			// This must follow InitializeComponent, because the panel only exists after it; the
			// panel is moved from the form into the backup group box and starts collapsed.
			this.Controls.Remove(this.collapsiblePanelBackupDevice);
			this.gbBackDevSettings.Controls.Add(this.collapsiblePanelBackupDevice);
			this.collapsiblePanelBackupDevice.IsExpanded = false;

			#region Help System

			string helpTopicPostfix = "SIMOTION_via_Ethernet";
			// The same postfix goes to the statistics control, so both use matching help topics.
			AddHelpControls(helpTopicPostfix);
			this.userControlDevStat_TCP_SIMO.AddHelpControls(helpTopicPostfix);

			#endregion
		}


		/// <summary>
		/// Initialization of the device user form
		/// </summary>
		/// <param name="deviceID">device ID used to identify the connected device within the device tree view</param>
		/// <param name="objectTreeViewNode">reference to the selected tree view node of the object tree view</param>
		public override void Initialize(uint deviceID, RadTreeNode objectTreeViewNode)
		{
			try
			{
				//call base class
				base.Initialize(deviceID, objectTreeViewNode, this.collapsiblePanelBackupDevice);

				// Set after the base call, so the control writes below do not trigger the
				// validation handlers; the finally block clears it even when an exception is
				// logged.
				initialization = true;

				#region Primary Parameters
				// If the device is not a CS7ADevice_SIMO, the cast yields null, the property
				// access throws, and the catch below logs the error.
				this.txtPrimDestIPAddr.Text = (device as CS7ADevice_SIMO).PrimaryIPAddr;
				this.txtPrimSrcIPAddr.Text = (device as CS7ADevice_SIMO).PrimarySrcIPAddr;
				// The spin editor holds a decimal limited to 1 through 65535 by the designer, so
				// the integer port is converted.
				this.spinEditorPrimTCPPort.Value = Convert.ToDecimal((device as CS7ADevice_SIMO).PrimaryPortNum);

				this.txtPrimSTIProjectPath.Text = (device as CS7ADevice_SIMO).SIMOProjectFilePath;
				#endregion //Primary Parameters

				#region Address Parameters

				//make sure the device uses a SIMOTION channel
				if (((device.Channel as CS7AChannel_SIMO) == null))
					device.Channel = new CS7AChannel_SIMO(device.Channel.DrvObject as CS7ADrv, device.Channel.Handle);

				//subscribe to the channel PropertyValueChanged event
				if ((device.Channel != null))
				{
					// The handler is removed before it is added, so calling Initialize again for
					// the same channel leaves a single subscription.
					device.Channel.PropertyValueChanged -= new PropertyValueChangedEventHandler(this.Channel_PropertyValueChanged);
					device.Channel.PropertyValueChanged += new PropertyValueChangedEventHandler(this.Channel_PropertyValueChanged);
				}
				#endregion //Address Parameters

			}
			catch (Exception exc)
			{
				// Errors are logged without being rethrown, so the form stays open with whatever
				// fields were filled before the failure.
				CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERR, CErrorLogger.GetGenericError(true), exc, false, false);
			}
			finally
			{
				initialization = false;
			}
		}


		/// <summary>
		/// Passes statistics requests straight to the embedded statistics control.
		/// </summary>
		public override void ProcessStatisticsObject(CICSDrvObjectBase s7aObject, ICSUserinterface.CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
		{
			this.userControlDevStat_TCP_SIMO.ProcessStatisticsObject(s7aObject, requestType);
		}

		/// <summary>
		/// Returns null rather than the panel field; Initialize passes the field to the base
		/// Initialize directly instead.
		/// </summary>
		public override RadCollapsiblePanel CollapsiblePanelBackupDevice
		{
			get
			{
				return null;
			}
		}

		#region Help System
		protected override void AddHelpControls(string topicPostfix)
		{
			base.AddHelpControls(topicPostfix);

			// With the postfix from the constructor, the prefix becomes
			// "Device_SIMOTION_via_Ethernet"; each editor and its label share one topic key under
			// it.
			string helpPrefix = "Device_" + topicPostfix;

			EvraBex.CHelpHandler.AddHelpControls(helpPrefix, new Dictionary<Control, string>() 
            {
                {this.txtPrimDestIPAddr, "PRIM_DEST_IP_ADDRESS" }, {this.lblPrimDestIPAddr, "PRIM_DEST_IP_ADDRESS" },
                {this.txtPrimSrcIPAddr, "PRIM_SOURCE_IP_ADDRESS"}, {this.lblPrimSrcIPAddr, "PRIM_SOURCE_IP_ADDRESS"},
                {this.spinEditorPrimTCPPort, "PRIM_TCP_PORT"} ,{this.lblPrimTCPPort, "PRIM_TCP_PORT"},
                {this.txtPrimSTIProjectPath, "PRIM_STI_PROJECT_FILE" }, {this.lblPrimSTIProjectPath, "PRIM_STI_PROJECT_FILE" }, 
                { this.btnBrowseSTIProject, "PRIM_STI_PROJECT_FILE" }, 
            });
		}
		#endregion //Help System

		/// <summary>
		/// The base class gets the first chance; if it reports the event as handled, nothing here
		/// runs. Otherwise the property name is compared with names taken from expressions, and
		/// true is returned whether or not a name matched.
		/// </summary>
		protected override bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
		{
			#region Base Class Part 

			//call base class
			if (base.Device_PropertyValueChanged(sender, e))
				return true;
			#endregion //Base Class Part 

			try
			{
				// The previous flag value is pushed rather than simply reset to false, so a nested
				// call restores the caller's state instead of clearing it too early.
				ourStack.Push(initialization);
				initialization = true;

				#region Backup Timeouts
				// Only the first branch that matches updates a control; the backup timeout fields
				// are refreshed here alongside the SIMOTION ones.
				if (e.Property.Name == CICSDrvObjectBase.GetPropertyName<string>(() => device.BackupReplyTimeout))
				{
					this.txtBackTimeout.Text = device.BackupReplyTimeout;
				}
				else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName<string>(() => device.BackupDelay))
				{
					this.txtBackDelay.Text = device.BackupDelay;
				}
				else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName<int>(() => device.BackupRetries))
				{
					this.spinEditorBackRetries.Value = device.BackupRetries;
				}
				#endregion //Backup Timeouts

				#region SIMOTION Project Parameters
				else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName<string>(() => ((device as CS7ADevice_SIMO).PrimaryIPAddr)))
				{
					this.txtPrimDestIPAddr.Text = (device as CS7ADevice_SIMO).PrimaryIPAddr;
				}
				else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName<string>(() => ((device as CS7ADevice_SIMO).PrimarySrcIPAddr)))
				{
					this.txtPrimSrcIPAddr.Text = (device as CS7ADevice_SIMO).PrimarySrcIPAddr;
				}
				else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName<int>(() => ((device as CS7ADevice_SIMO).PrimaryPortNum)))
				{
					this.spinEditorPrimTCPPort.Value = Convert.ToDecimal((device as CS7ADevice_SIMO).PrimaryPortNum);
				}
				#endregion //SIMOTION Project Parameters
			}
			finally
			{
				initialization = (bool)ourStack.Pop();
			}

			return true;
		}

		private void FormDevCfg_SIMO_Load(object sender, EventArgs e)
		{
			// The shared static KeyDown handler is removed before it is added, so it stays
			// attached once even if Load runs more than once.
			this.txtPrimDestIPAddr.KeyDown -= new KeyEventHandler(ICSUserinterface.CBaseCfgForm.IP_Address_EditBox_KeyDown);
			this.txtPrimDestIPAddr.KeyDown += new KeyEventHandler(ICSUserinterface.CBaseCfgForm.IP_Address_EditBox_KeyDown);

			this.txtPrimSrcIPAddr.KeyDown -= new KeyEventHandler(ICSUserinterface.CBaseCfgForm.IP_Address_EditBox_KeyDown);
			this.txtPrimSrcIPAddr.KeyDown += new KeyEventHandler(ICSUserinterface.CBaseCfgForm.IP_Address_EditBox_KeyDown);

		}

		/// <summary>
		/// Accepts every channel property notification without acting on it.
		/// </summary>
		private bool Channel_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
		{
			return true;
		}

		private void txtPrimDestIPAddr_Validating(object sender, CancelEventArgs e)
		{
			// Edits made while the form fills itself are not validated.
			if (!initialization)
			{
				GetCurrentObject();

				// If there is no device or the text equals the stored address, it returns without
				// touching e.Cancel, so focus may leave.
				if ((device == null) || ((device as S7AClassLibrary.CS7ADevice_SIMO).PrimaryIPAddr == this.txtPrimDestIPAddr.Text))
				{
					return;
				}

				if (!device.ValidatePropertyValue<string>(true, () => (device as CS7ADevice_SIMO).PrimaryIPAddr, this.txtPrimDestIPAddr.Text))
				{
					parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
					this.txtPrimDestIPAddr.Select(0, this.txtPrimDestIPAddr.Text.Length);
					// Cancelling keeps focus in the box, and the whole text is selected so the
					// user can retype it.
					e.Cancel = true;
				}
				else
					e.Cancel = false;
			}
		}

		private void txtPrimSrcIPAddress_Validating(object sender, CancelEventArgs e)
		{
			if (!initialization)
			{
				GetCurrentObject();

				if ((device == null) || ((device as CS7ADevice_SIMO).PrimarySrcIPAddr == this.txtPrimSrcIPAddr.Text))
				{
					return;
				}

				if (!device.ValidatePropertyValue<string>(true, () => (device as CS7ADevice_SIMO).PrimarySrcIPAddr, this.txtPrimSrcIPAddr.Text))
				{
					parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
					this.txtPrimSrcIPAddr.Select(0, this.txtPrimSrcIPAddr.Text.Length);
					e.Cancel = true;
				}
				else
					e.Cancel = false;
			}
		}

		private void spinEditorPrimTCPPort_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			if (!initialization)
			{
				GetCurrentObject();

				// e.NewValue is the proposed value; for example, with a stored port of 255 and a
				// proposed port of 255 nothing is validated.
				if ((device == null) || ((device as CS7ADevice_SIMO).PrimaryPortNum == Convert.ToInt32(e.NewValue)))
				{
					return;
				}

				if (!device.ValidatePropertyValue<int>(true, () => (device as CS7ADevice_SIMO).PrimaryPortNum, Convert.ToInt32(e.NewValue)))
				{
					parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
					// Cancelling ValueChanging rejects the new number, so the spin editor keeps
					// its previous value.
					e.Cancel = true;
				}
				else
					e.Cancel = false;
			}
		}

		private void txtPrimSTIProjectPath_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				if (!initialization)
				{
					// Unlike the address handlers, this one neither calls GetCurrentObject nor
					// skips unchanged text, so the path is validated on every focus change outside
					// initialization.
					if (!device.ValidatePropertyValue<string>(true, () => (device as CS7ADevice_SIMO).SIMOProjectFilePath, this.txtPrimSTIProjectPath.Text))
					{
						parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
						e.Cancel = true;
					}
					else
						e.Cancel = false;
				}
			}
			catch (Exception exc)
			{
				// Any exception is logged and e.Cancel keeps its value, so focus is not held.
				CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERR, CErrorLogger.GetGenericError(true), exc, false, false);
			}
		}

		private void btnBrowseSTIProject_Click(object sender, EventArgs e)
		{
			try
			{
				// A hidden, borderless, zero-sized form placed at half the parent's width and half
				// its top; for example, with a parent width of 1200 and a top of 100 it sits at
				// 600, 50.
				RadForm dummyForm = new RadForm()//we are creating it in runtime so it will not be saved
				{
					StartPosition = FormStartPosition.Manual,
					Left = this.parent.Width / 2,
					Top = this.parent.Top / 2,
					Width = 0,
					Height = 0,
					FormBorderStyle = FormBorderStyle.None,
					Visible = false
				};

				dummyForm.Show();
				openFileDialog.Title = Properties.Strings.SIMO_STIProjectFileSelect;
				openFileDialog.Filter = "STI Project Files (*.sti)|*.STI";
				// Pre-fills the file name box with a wildcard that matches the filter.
				openFileDialog.FileName = "*.STI";
				openFileDialog.CheckFileExists = true;
				openFileDialog.CheckPathExists = true;
				openFileDialog.ShowHelp = true;
				try
				{
					// The stored path's folder becomes the starting folder; if computing it
					// throws, the dialog keeps its previous InitialDirectory.
					openFileDialog.InitialDirectory = System.IO.Path.GetDirectoryName((device as CS7ADevice_SIMO).SIMOProjectFilePath);
				}
				catch (Exception)
				{
				}
				// The dialog's result is ignored, because the FileOk handler does the work while
				// the dialog is still open.
				openFileDialog.ShowDialog(this);
				dummyForm.Close();
				dummyForm.Dispose();
			}
			catch (Exception exc)
			{
				CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERR, CErrorLogger.GetGenericError(true), exc, false, false);
			}
		}

		/// <summary>
		/// Receives the dialog's own CancelEventArgs and passes them to the path validator, so a
		/// failed validation sets Cancel and keeps the file dialog open.
		/// </summary>
		private void openFileDialog_FileOk(object sender, CancelEventArgs e)
		{
			try
			{
				// The chosen path is written before validation, because the validator reads the
				// text box rather than the dialog.
				this.txtPrimSTIProjectPath.Text = openFileDialog.FileName;//update textbox value

				this.txtPrimSTIProjectPath_Validating(sender, e);//process value that was entered in textbox

			}
			catch (Exception exc)
			{
				CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERR, CErrorLogger.GetGenericError(true), exc, false, false);
			}

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the container only when called from Dispose, not from a finalizer; the base
			// class then releases the rest.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AFormDevCfg_SIMO));
            this.lblPrimDestIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.separator = new Telerik.WinControls.UI.RadSeparator();
            this.txtPrimDestIPAddr = new Telerik.WinControls.UI.RadTextBox();
            this.txtPrimSrcIPAddr = new Telerik.WinControls.UI.RadTextBox();
            this.lblPrimSrcIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimTCPPort = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimTCPPort = new Telerik.WinControls.UI.RadSpinEditor();
            this.btnBrowseSTIProject = new Telerik.WinControls.UI.RadButton();
            this.txtPrimSTIProjectPath = new Telerik.WinControls.UI.RadTextBox();
            this.lblPrimSTIProjectPath = new Telerik.WinControls.UI.RadLabel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.userControlDevStat_TCP_SIMO = new ICSUserinterface.DeviceForms.CUserControlDevStat_Symb();
            ((System.ComponentModel.ISupportInitialize)(this.gbPrimDevSettings)).BeginInit();
            this.gbPrimDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBackDevSettings)).BeginInit();
            this.gbBackDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDataBlockList)).BeginInit();
            this.gbDataBlockList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
            this.gbStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelDataBlocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
            this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelBackupDevice)).BeginInit();
            this.collapsiblePanelBackupDevice.PanelContainer.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowseSTIProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSTIProjectPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSTIProjectPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gbPrimDevSettings
            // 
            this.gbPrimDevSettings.Controls.Add(this.btnBrowseSTIProject);
            this.gbPrimDevSettings.Controls.Add(this.txtPrimSTIProjectPath);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimSTIProjectPath);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimDestIPAddr);
            this.gbPrimDevSettings.Controls.Add(this.txtPrimDestIPAddr);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimSrcIPAddr);
            this.gbPrimDevSettings.Controls.Add(this.txtPrimSrcIPAddr);
            this.gbPrimDevSettings.Controls.Add(this.spinEditorPrimTCPPort);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimTCPPort);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimRetries, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimDelay, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimDelay, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimTimeout, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimTimeout, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimRetries, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimTCPPort, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimTCPPort, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimSrcIPAddr, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimSrcIPAddr, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimDestIPAddr, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimDestIPAddr, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimSTIProjectPath, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimSTIProjectPath, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.btnBrowseSTIProject, 0);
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
            this.collapsiblePanelStatistics.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 786, 305);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.userControlDevStat_TCP_SIMO);
            resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            resources.ApplyResources(this.collapsiblePanelStatistics, "collapsiblePanelStatistics");
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            // 
            // collapsiblePanelBackupDevice
            // 
            this.collapsiblePanelBackupDevice.OwnerBoundsCache = new System.Drawing.Rectangle(13, 19, 768, 240);
            resources.ApplyResources(this.collapsiblePanelBackupDevice.PanelContainer, "collapsiblePanelBackupDevice.PanelContainer");
            // 
            // splitPanel1
            // 
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 347);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -182);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 133);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.9069768F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 182);
            // 
            // pnlBase
            // 
            resources.ApplyResources(this.pnlBase, "pnlBase");
            // 
            // lblPrimDestIPAddr
            // 
            resources.ApplyResources(this.lblPrimDestIPAddr, "lblPrimDestIPAddr");
            this.lblPrimDestIPAddr.Name = "lblPrimDestIPAddr";
            // 
            // separator
            // 
            resources.ApplyResources(this.separator, "separator");
            this.separator.Name = "separator";
            this.separator.Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // txtPrimDestIPAddr
            // 
            resources.ApplyResources(this.txtPrimDestIPAddr, "txtPrimDestIPAddr");
            this.txtPrimDestIPAddr.Name = "txtPrimDestIPAddr";
            this.txtPrimDestIPAddr.TabStop = false;
            this.txtPrimDestIPAddr.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimDestIPAddr_Validating);
            // 
            // txtPrimSrcIPAddr
            // 
            resources.ApplyResources(this.txtPrimSrcIPAddr, "txtPrimSrcIPAddr");
            this.txtPrimSrcIPAddr.Name = "txtPrimSrcIPAddr";
            this.txtPrimSrcIPAddr.TabStop = false;
            this.txtPrimSrcIPAddr.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimSrcIPAddress_Validating);
            // 
            // lblPrimSrcIPAddr
            // 
            resources.ApplyResources(this.lblPrimSrcIPAddr, "lblPrimSrcIPAddr");
            this.lblPrimSrcIPAddr.Name = "lblPrimSrcIPAddr";
            // 
            // lblPrimTCPPort
            // 
            resources.ApplyResources(this.lblPrimTCPPort, "lblPrimTCPPort");
            this.lblPrimTCPPort.Name = "lblPrimTCPPort";
            // 
            // spinEditorPrimTCPPort
            // 
            resources.ApplyResources(this.spinEditorPrimTCPPort, "spinEditorPrimTCPPort");
            this.spinEditorPrimTCPPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinEditorPrimTCPPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditorPrimTCPPort.Name = "spinEditorPrimTCPPort";
            this.spinEditorPrimTCPPort.NullableValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spinEditorPrimTCPPort.TabStop = false;
            this.spinEditorPrimTCPPort.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spinEditorPrimTCPPort.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimTCPPort_ValueChanging);
            // 
            // btnBrowseSTIProject
            // 
            resources.ApplyResources(this.btnBrowseSTIProject, "btnBrowseSTIProject");
            this.btnBrowseSTIProject.Name = "btnBrowseSTIProject";
            this.btnBrowseSTIProject.Click += new System.EventHandler(this.btnBrowseSTIProject_Click);
            // 
            // txtPrimSTIProjectPath
            // 
            resources.ApplyResources(this.txtPrimSTIProjectPath, "txtPrimSTIProjectPath");
            this.txtPrimSTIProjectPath.Name = "txtPrimSTIProjectPath";
            this.txtPrimSTIProjectPath.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimSTIProjectPath_Validating);
            // 
            // lblPrimSTIProjectPath
            // 
            resources.ApplyResources(this.lblPrimSTIProjectPath, "lblPrimSTIProjectPath");
            this.lblPrimSTIProjectPath.Name = "lblPrimSTIProjectPath";
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            this.openFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_FileOk);
            // 
            // userControlDevStat_TCP_SIMO
            // 
            resources.ApplyResources(this.userControlDevStat_TCP_SIMO, "userControlDevStat_TCP_SIMO");
            this.userControlDevStat_TCP_SIMO.Name = "userControlDevStat_TCP_SIMO";
            // 
            // CS7AFormDevCfg_SIMO
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CS7AFormDevCfg_SIMO";
            this.RootElement.ApplyShapeToControl = true;
            this.Load += new System.EventHandler(this.FormDevCfg_SIMO_Load);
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
            this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).EndInit();
            this.collapsiblePanelBackupDevice.PanelContainer.ResumeLayout(false);
            this.collapsiblePanelBackupDevice.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelBackupDevice)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowseSTIProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSTIProjectPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSTIProjectPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private Telerik.WinControls.UI.RadSeparator separator;
		private Telerik.WinControls.UI.RadTextBox txtPrimDestIPAddr;
		private Telerik.WinControls.UI.RadTextBox txtPrimSrcIPAddr;
		private Telerik.WinControls.UI.RadLabel lblPrimSrcIPAddr;
		private Telerik.WinControls.UI.RadLabel lblPrimTCPPort;
		private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimTCPPort;
		private Telerik.WinControls.UI.RadLabel lblPrimDestIPAddr;
		private Telerik.WinControls.UI.RadButton btnBrowseSTIProject;
		private Telerik.WinControls.UI.RadTextBox txtPrimSTIProjectPath;
		private Telerik.WinControls.UI.RadLabel lblPrimSTIProjectPath;
		/// <summary>
		/// One dialog instance serves every browse click, and the click handler sets its title,
		/// filter and checks each time.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private ICSUserinterface.DeviceForms.CUserControlDevStat_Symb userControlDevStat_TCP_SIMO;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

	}//end of class
}//end of namespace
