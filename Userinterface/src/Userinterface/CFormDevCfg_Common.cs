/*
 * Shows the common configuration page for one S7A device and its statistics. Initialize looks up
 * the device by ID, copies its fields into the edit controls and empties the data block grid.
 * InitializeChildObjectRow builds one grid row per data block, fills it through a common step and
 * a virtual device-specific step, and subscribes to that block's events. ProcessStatisticsObject
 * copies counters from a statistics read into the read-only statistics boxes. The device field is
 * assigned only by GetCurrentObject, so members that use it need Initialize to have found a device
 * first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using ICSErrorLogger;
using EvraBex;
using S7AClassLibrary;

using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;



namespace Userinterface
{
    public partial class CFormDevCfg_Common : CBaseCfgForm
    {
        #region protected instance variables

        /// <summary>
        /// Zero means no device is selected, and GetCurrentObject then skips the lookup.
        /// </summary>
        protected uint deviceID = 0;
        /// <summary>
        /// Stays null until GetCurrentObject finds the object for deviceID.
        /// </summary>
        protected CS7ADevice device;
        protected CS7AChannel channel = null;
        protected string channelName = string.Empty;
        protected string deviceName = string.Empty;
        /// <summary>
        /// Holds saved values of the initialization flag, so Initialize can restore the value that
        /// held before it ran, even when calls are nested.
        /// </summary>
        protected Stack<object> ourStack = new Stack<object>();
        /// <summary>
        /// Set from the control passed to Initialize; it stays null when that control is not a
        /// RadCollapsiblePanel.
        /// </summary>
        protected RadCollapsiblePanel backupPanel = null;
        protected ColumnGroupsViewDefinition columnGroupsView;
        protected RadLabel lblStatDemandedFragments;
        #endregion

        #region Data block list constants
        /// <summary>
        /// Constants for DataBlockList
        /// </summary>
        private const string CN_DB_NUMBER = "BlockNumber";
        private const string CN_DB_ID = "ObjectID";
        private const string CN_DB_HANDLE = "Handle";
        /// <summary>
        /// The grid column key for the block name; ChildObjectGridViewNameColumnIndex looks the
        /// column up by this name.
        /// </summary>
        private const string CN_DB_NAME = "BlockName";
        private const string CN_DB_DESC = "BlockDesc";
        private const string CN_DB_ENABLED = "BlockEnabled";
        private const string CN_DB_PRIMARY_RATE_ENAB = "PrimRateEnab";
        private const string CN_DB_PRIMARY_RATE = "PrimRate";
        private const string CN_DB_SECONDARY_RATE_ENAB = "SecRateEnab";
        private const string CN_DB_SECONDARY_RATE = "SecRate";
        private const string CN_DB_ACCESS_TIME_ENAB = "AccessTimeEnab";
        private const string CN_DB_ACCESS_TIME = "AccessTime";
        private const string CN_DB_DEAD_BAND = "DeadBand";
        private const string CN_DB_BW_MODE = "BlockWriteMode";
        private const string CN_DB_LATCH_DATA = "LatchData";
        private const string CN_DB_DIS_OUTPUT = "DisableOutputs";
        private const string CN_DB_SUPP_COMM_ALM = "SuppressCOMMAlarms";
        #endregion

        #region Data block list columns definition
        private GridViewTextBoxColumn gridViewTextBoxColumnBlockNumber;
        private GridViewTextBoxColumn gridViewTextBoxColumnBlockID;
        private GridViewTextBoxColumn gridViewTextBoxColumnBlockHandle;
        private GridViewTextBoxColumn gridViewTextBoxColumnBlockName;
        private GridViewTextBoxColumn gridViewTextBoxColumnBlockDescription;
        private GridViewCheckBoxColumn gridViewCheckBoxColumnEnabled;
        private GridViewCheckBoxColumn gridViewCheckBoxColumnPrimaryRateEnabled;
        private GridViewDecimalColumn gridViewDecimalColumnPrimaryRate;
        private GridViewCheckBoxColumn gridViewCheckBoxColumnSecondaryRateEnabled;
        private GridViewDecimalColumn gridViewDecimalColumnSecondaryRate;
        private GridViewCheckBoxColumn gridViewCheckBoxColumnAccessTimeEnabled;
        private GridViewDecimalColumn gridViewDecimalColumnAccessTime;
        private GridViewDecimalColumn gridViewDecimalColumnDeadBand;
        private GridViewComboBoxColumn gridViewComboBoxColumnBlockWriteMode;
        private GridViewCheckBoxColumn gridViewCheckBoxColumnLatchData;
        private GridViewCheckBoxColumn gridViewCheckBoxColumnDisableOutputs;
        private GridViewCheckBoxColumn gridViewCheckBoxColumnSuppressCOMMAlarms;
        #endregion

        private int collapsedHeightGBDataBlockList = 0;
        private int expandedHeightGBDataBlockList = 0;
        private int collapsedHeightGBStatistics = 0;
        private int expandedHeightGBStatistics = 0;
        private int distBetweenDataBlockGridAndStatisticsPanel = 20;
        private System.ComponentModel.IContainer components = null;
        #region instance variables - all refering to UI-elements
        private RadTextBox txtDeviceName;
        private RadLabel lblDeviceName;
        private RadTextBox txtDeviceDesc;
        private RadLabel lblDeviceDesc;
        private RadCheckBox cbEnabled;
        private RadLabel lblPrimRetries;
        private RadLabel lblPrimTimeout;
        private RadLabel lblPrimDelay;
        private RadSpinEditor spinEditorRetries;
        private RadTextBox txtTimeout;
        private RadTextBox txtDelay;
        private RadLabel lblStatPerformance;
        private RadLabel lblStatConfiguration;
        private RadSeparator separatorHdrStatConfiguration;
        private RadLabel lblStatRedundancy;
        private RadCheckBox cbStatSwitchedDueToCommError;
        private RadSeparator separatorHdrStatRedundancy;
        private RadLabel lblStatPendWriteReqMax;
        private RadTextBox txtStatPendWriteReqMax;
        private RadLabel lblStatPendWriteReqCur;
        private RadTextBox txtStatPendWriteReqCur;
        private RadLabel lblStatBytesPerSec;
        private RadTextBox txtStatTelesPerSec;
        private RadSeparator separatorHdrStatPerformance;
        private RadLabel lblStatDemandedBytes;
        private RadTextBox txtStatDemandedBytes;
        private RadSeparator separatorStatVertRight;
        private RadLabel lblStatDeviceInUse;
        private RadTextBox txtStatDeviceInUse;
        private RadLabel lblStatNoOfBytes;
        private RadLabel lblStatNoOfBlocks;
        private RadTextBox txtStatNoOfBytes;
        private RadTextBox txtStatNoOfBlocks;
        private RadSeparator separatorStatVertLeft;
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
        private RadLabel lblStatTotals;
        private RadSeparator separatorHdrStatTotals;
        private RadLabel lblStatTelesPerSec;
        private RadTextBox txtStatBytesPerSec;
        private System.Windows.Forms.Timer timer;
        protected RadGroupBox gbPrimDevSettings;
        protected RadGroupBox gbBackDevSettings;
        protected RadGroupBox gbDataBlockList;
        protected RadGroupBox gbStatistics;
        protected RadCollapsiblePanel collapsiblePanelDataBlocks;
        protected RadGridView gridViewDataBlocks;
        protected RadCollapsiblePanel collapsiblePanelStatistics;
        protected RadSplitContainer splitContainer;
        protected RadCheckBox cbBackupEnabled;
        private RadTextBox txtStatConnStateClass;
        private RadLabel lblStatConnStateNum;
        private RadLabel lblStatConnStateClass;
        private RadLabel lblStatConnStateText;
        private RadLabel lblStatConnectionError;
        private RadSeparator separatorConnectionError;
        private RadTextBox txtStatConnStateText;
        private RadTextBox txtStatConnStateNum;
        private RadLabel lblObjectID;
        protected RadTextBox txtStatSymbolLoadTime;
        protected RadLabel lblStatSymbolLoadTime;
        protected RadTextBox txtStatSymbolsLoaded;
        protected RadLabel lblStatSymbolsLoaded;
        private HelpProvider helpProvider;
        private RadCheckBox cbSimulated;
        protected RadTextBox txtStatDemandedFragments;
        protected SplitPanel splitPanel1;
        protected SplitPanel splitPanel2;
        #endregion
        #region Constructors
        /// <summary>
        /// Runs only InitializeComponent, without the text limits, help wiring or group box
        /// expanders that the other constructor adds.
        /// </summary>
        public CFormDevCfg_Common()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Caps the name and description lengths at the driver's limits, attaches help to every
        /// child control, and registers two expanders. The data block expander gets the grid. The
        /// statistics expander gets no grid and is flagged as the statistics one.
        /// </summary>
        public CFormDevCfg_Common(CFormMain parent) : base(parent)
        {
            InitializeComponent();

            this.txtDeviceName.MaxLength = CS7ADrv.CONST_MAX_NAME_LEN_DEVICE;
            this.txtDeviceDesc.MaxLength = CS7ADrv.CONST_MAX_OBJECT_TEXT_LEN_DESC; 

            CHelpHandler.SetShowHelpRecursive(this.helpProvider, this.Controls);

            this.AddGroupBoxExpander(new CGroupBoxExpander(this.gbDataBlockList, this.collapsiblePanelDataBlocks, this.gridViewDataBlocks));
            this.AddGroupBoxExpander(new CGroupBoxExpander(this.gbStatistics, this.collapsiblePanelStatistics, null) { Statistics = true });
        }
        #endregion


        #region public properties      
        /// <summary>
        /// Returns null here; a derived form may override this to supply a backup device panel.
        /// </summary>
        public virtual RadCollapsiblePanel CollapsiblePanelBackupDevice
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Builds a new list from the device's data blocks on each call, so changing the returned
        /// list does not change the device. It needs a device that is not null.
        /// </summary>
        public override List<CS7AObjectBase> ChildObjectList
        {
            get
            {
                return this.device.DataBlockList.ToList<CS7AObjectBase>();
            }
        }

        public override RadGridView ChildObjectListGridView
        {
            get
            {
                return this.gridViewDataBlocks;
            }
        }

        public override int ChildObjectGridViewNameColumnIndex
        {
            get
            {
                // Looks the column up by its key each time instead of keeping a fixed index.
                return this.gridViewDataBlocks.Columns[CN_DB_NAME].Index;
            }
        }

        public override string ChildObjectContextMenuItemText_Edit
        {
            get
            {
                return Userinterface.Properties.Strings.EditDataBlock;
            }
        }

        public override string ChildObjectContextMenuItemText_Append
        {
            get
            {
                return Userinterface.Properties.Strings.AppendDataBlock;
            }
        }

        public override string ChildObjectContextMenuItemText_InsertAbove
        {
            get
            {
                return Userinterface.Properties.Strings.InsertDataBlockAbove;
            }
        }

        public override string ChildObjectContextMenuItemText_InsertBelow
        {
            get
            {
                return Userinterface.Properties.Strings.InsertDataBlockBelow;
            }
        }

        public override string ChildObjectContextMenuItemText_Duplicate
        {
            get
            {
                return Userinterface.Properties.Strings.DuplicateDataBlock;
            }
        }

        public override string ChildObjectContextMenuItemText_Delete
        {
            get
            {
                return Userinterface.Properties.Strings.DeleteDataBlock;
            }
        }

        public override RadSplitContainer SplitContainer
        {
            get
            {
                return this.splitContainer;
            }
        }

        public override SplitPanel SplitPanelUpper
        {
            get
            {
                return this.splitPanel1;
            }
        }

        public override SplitPanel SplitPanelLower
        {
            get
            {
                return this.splitPanel2;
            }
        }

        public override RadCollapsiblePanel StatisticsCollapsiblePanel
        {
            get
            {
                return this.collapsiblePanelStatistics;
            }
        }

        public override RadGroupBox StatisticsGroupBox
        {
            get
            {
                return this.gbStatistics;
            }
        }

        public override System.Windows.Forms.Timer StatisticsTimer
        {
            get
            {
                return this.timer;
            }
        }
        #endregion public properties



        #region 
        /// <summary>
        /// Returns the device found by the last GetCurrentObject, or null if none was found.
        /// </summary>
        public override CS7AObjectBase GetObject()
        {
            return this.device;
        }
        /// <summary>
        /// Needs a device that is not null; otherwise the property access throws.
        /// </summary>
        public override string GetObjectName()
        {
            return device.Name;
        }
        /// <summary>
        /// Returns the driver object ID and has the same need for a device that is not null as
        /// GetObjectName.
        /// </summary>
        public override uint GetObjectID()
        {
            return device.DrvObjectID;
        }
        #endregion

        #region public methods

        // Initialisiert die DevCfg-Form
        public override void Initialize(uint deviceID, RadTreeNode objectTreeViewNode, RadControl backupPanel)
        {
            try
            {
                this.deviceID = deviceID;
                this.ObjectTreeViewNode = objectTreeViewNode;
                this.backupPanel = backupPanel as RadCollapsiblePanel;
                // Saves the current flag and sets it to true for the duration of the load; the
                // finally block pops the saved value back even when an exception occurs.
                this.ourStack.Push(this.initialization);
                this.initialization = true;

                // If the ID is not found, a message box is shown and device may stay null, in
                // which case the controls are left untouched.
                this.GetCurrentObject();

                if (null != this.device)
                {
                    // The grid is hidden while the form is loaded; this method does not show it
                    // again.
                    gridViewDataBlocks.Hide();

                    this.lblObjectID.Text = this.device.DrvObjectID.ToString();
                    this.txtDeviceName.Text = this.device.Name;
                    this.txtDeviceDesc.Text = this.device.Description;
                    // Only the value 1 checks the box; 0 or any other number leaves it unchecked.
                    // The same rule applies to Simulated and BackupEnabled.
                    this.cbEnabled.CheckState = this.device.EnabledNum == 1 ? CheckState.Checked : CheckState.Unchecked;
                    this.cbSimulated.CheckState = this.device.SimulatedNum == 1 ? CheckState.Checked : CheckState.Unchecked;
                    this.cbBackupEnabled.CheckState = this.device.BackupEnabledNum == 1 ? CheckState.Checked : CheckState.Unchecked;
                    // Runs after the backup check box is set so the backup panel matches the
                    // device's backup flag.
                    this.SetBackupPanelEnableState();
                    this.txtTimeout.Text = this.device.PrimaryReplyTimeout;
                    this.spinEditorRetries.Value = this.device.PrimaryRetries;
                    this.txtDelay.Text = this.device.PrimaryDelay;


                    // Clearing between BeginUpdate and EndUpdate lets the grid redraw once; this
                    // method only empties the grid and adds no rows.
                    this.gridViewDataBlocks.BeginUpdate();
                    this.gridViewDataBlocks.Rows.Clear();
                    this.gridViewDataBlocks.EndUpdate();

                }
                // Runs whether or not a device was found.
                this.SubscribeEvents();
            }
            catch (Exception ex)
            {
                // Errors are logged rather than rethrown, so the caller continues with a form that
                // may be only partly filled.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
            finally
            {
                this.initialization = (bool)this.ourStack.Pop();
            }
        }
        #endregion
        #region Unsubscribe Event - Device'ParentDriver stop
        /// <summary>
        /// Removes the device-level handlers for property changes and child list changes. It does
        /// nothing when no device was loaded.
        /// </summary>
        public virtual void UnsubscribeEvents()
        {
            if (null != this.device)
            {
                this.device.PropertyValueChanged -= Device_PropertyValueChanged;
                this.device.ObjectListChanged -= DriverObject_ChildListChanged;
            }
        }
        #endregion Unsubscribe Event - Device'ParentDriver stop
        #region Statistics update timer function
        /// <summary>
        /// Acts only on ReadStatistics requests; any other request type leaves the boxes unchanged.
        /// </summary>
        public override void ProcessStatisticsObject(CS7AObjectBase s7aObject, CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
        {
            if (requestType == CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.ReadStatistics)
            {
                // The "as" cast plus "?." yields a null string when the device does not implement
                // the polled interface, which leaves the text box empty instead of throwing.
                this.txtStatRequests.Text = ((s7aObject as CS7ADevice) as CICSDrvDevicePolled)?.MsgTransmitCount.ToString();
                this.txtStatResponses.Text = ((s7aObject as CS7ADevice) as CICSDrvDevicePolled)?.MsgReceiveCount.ToString();
                // Only a TCP S7 device reports unsolicited messages; for any other device type
                // this box is emptied.
                this.txtStatUnsolicited.Text = ((s7aObject as CS7ADevice) as CS7ADevice_TCP_S7)?.UnsolCount.ToString();
                this.txtStatTimeouts.Text = ((s7aObject as CS7ADevice) as CICSDrvDevicePolled)?.MsgTimeoutCount.ToString();
                this.txtStatRetries.Text = ((s7aObject as CS7ADevice) as CICSDrvDevicePolled)?.MsgRetryCount.ToString();
                this.txtStatErrors.Text = ((s7aObject as CS7ADevice) as CICSDrvDevicePolled)?.MsgErrorCount.ToString();
                this.txtStatOverruns.Text = ((s7aObject as CS7ADevice) as CICSDrvDevicePolled)?.PollOverrunCount.ToString();
                // Lines without "?." need s7aObject to be a CS7ADevice; any other object makes
                // them throw.
                this.txtStatNoOfBlocks.Text = (s7aObject as CS7ADevice).DataBlockCount.ToString();
                this.txtStatNoOfBytes.Text = ((s7aObject as CS7ADevice) as CICSDrvDevicePhys)?.TotalDataBytes.ToString();
                this.txtStatDeviceInUse.Text = (s7aObject as CS7ADevice).DeviceInUseStr;
                // Checked only when the value is exactly 1.
                this.cbStatSwitchedDueToCommError.CheckState = (s7aObject as CS7ADevice).SwitchedDueToCommError == 1 ? CheckState.Checked : CheckState.Unchecked;
                this.txtStatDemandedBytes.Text = ((s7aObject as CS7ADevice) as CICSDrvDevicePolled)?.ReqBytesCurr.ToString();
                this.txtStatDemandedFragments.Text = ((s7aObject as CS7ADevice) as CICSDrvDevicePhys)?.FragmentCount.ToString();
                this.txtStatTelesPerSec.Text = ((s7aObject as CS7ADevice) as CICSDrvDevicePolled)?.TelesPerSecond.ToString();
                this.txtStatBytesPerSec.Text = ((s7aObject as CS7ADevice) as CICSDrvDevicePolled)?.BytesPerSecond.ToString();
                this.txtStatPendWriteReqCur.Text = (s7aObject as CS7ADevice).PendingWritesCurr.ToString();
                this.txtStatPendWriteReqMax.Text = (s7aObject as CS7ADevice).PendingWritesMax.ToString();
                this.txtStatConnStateText.Text = (s7aObject as CS7ADevice).ConnStateText;
                this.txtStatConnStateClass.Text = (s7aObject as CS7ADevice).ConnStateClass.ToString();
                this.txtStatConnStateNum.Text = (s7aObject as CS7ADevice).ConnStateNum.ToString();
            }
        }
        #endregion Statistics update timer function

        #region GroupBox handling
        /// <summary>
        /// Appends four group boxes to the caller's list without clearing it, so calling it twice
        /// with the same list adds each box twice.
        /// </summary>
        public override void GetAllGroupBoxesOfForm(ref List<RadGroupBox> groupBoxes)
        {
            groupBoxes.Add(this.gbPrimDevSettings);
            groupBoxes.Add(this.gbBackDevSettings);
            groupBoxes.Add(this.gbDataBlockList);
            groupBoxes.Add(this.gbStatistics);
        }
        #endregion GroupBox handling
        #region protected methods
        /// <summary>
        /// Moves the given panel to the data block panel's top-left corner, so both panels share
        /// one position on the form.
        /// </summary>
        protected void SetPosOfCollapsiblePanelBackupDevice(RadCollapsiblePanel panel)
        {
            panel.Left = this.collapsiblePanelDataBlocks.Left;
            panel.Top = this.collapsiblePanelDataBlocks.Top;
        }

        /// <summary>
        /// The cast throws if the ID belongs to an object that is not a data block; that exception
        /// is caught and logged. A null lookup result subscribes nothing.
        /// </summary>
        protected void SubsribeForDataBlockEvents(uint dbID)
        {
            try
            {
                CS7ADataBlock dataBlock = (CS7ADataBlock)CFormMain.GetObjectByIDStatic(dbID);
                if (null != dataBlock)
                {
                    // Each call adds another handler, so every subscription should be matched by
                    // one call to UnsubsribeForDataBlockEvents for the same ID.
                    dataBlock.PropertyValueChanged += this.DataBlock_PropertyValueChanged;
                    dataBlock.ObjectsNameChanged += this.DataBlock_NameChanged;
                }

            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// Mirrors SubsribeForDataBlockEvents. It removes the same two handlers and treats lookup
        /// failures the same way.
        /// </summary>
        protected void UnsubsribeForDataBlockEvents(uint dbID)
        {
            try
            {
                CS7ADataBlock dataBlock = (CS7ADataBlock)CFormMain.GetObjectByIDStatic(dbID);
                if (null != dataBlock)
                {
                    dataBlock.PropertyValueChanged -= this.DataBlock_PropertyValueChanged;
                    dataBlock.ObjectsNameChanged -= this.DataBlock_NameChanged;
                }

            }
            catch (Exception ex)
            {

                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        #region Protected methods
        
        /// <summary>
        /// When the primary rate is enabled, the check box is set and the value becomes editable.
        /// When it is disabled, the value is cleared and locked so no rate can be typed while the
        /// box is unchecked.
        /// </summary>
        protected void InitializePrimRateCell(GridViewCellInfo enableCell, GridViewCellInfo valueCell, CS7ADataBlock dataBlock)
        {
            if (false == dataBlock.PrimaryPollTimeDisabled)
            {
                enableCell.Value = true;
                // Writes only when the cell is empty or differs. For example, a cell holding 2
                // with a block rate of 2.5 is set to 2.5, while a cell that already holds 2.5 is
                // left alone.
                if ((null == valueCell.Value) ||
                    (Convert.ToDecimal(valueCell.Value) != dataBlock.PrimaryPollTimeInSeconds))
                {
                    valueCell.Value = dataBlock.PrimaryPollTimeInSeconds;
                }
                valueCell.ReadOnly = false;
            }
            else
            {
                enableCell.Value = false;
                if (null != valueCell.Value)
                {
                    // Clears only a cell that holds a value, so an empty cell is not assigned
                    // again.
                    valueCell.Value = null;
                }
                valueCell.ReadOnly = true;
            }
        }
        
        /// <summary>
        /// Follows the same rules as InitializePrimRateCell, but uses the secondary poll time and
        /// its disabled flag.
        /// </summary>
        protected void InitializeSecRateCell(GridViewCellInfo enableCell, GridViewCellInfo valueCell, CS7ADataBlock dataBlock)
        {
            if (false == dataBlock.SecondaryPollTimeDisabled)
            {
                enableCell.Value = true;
                if ((null == valueCell.Value) ||
                    (Convert.ToDecimal(valueCell.Value) != dataBlock.SecondaryPollTimeInSeconds))
                {
                    valueCell.Value = dataBlock.SecondaryPollTimeInSeconds;
                }
                valueCell.ReadOnly = false;
            }
            else
            {
                enableCell.Value = false;
                if (null != valueCell.Value)
                {
                    valueCell.Value = null;
                }
                valueCell.ReadOnly = true;
            }
        }
        
        /// <summary>
        /// Follows the same rules as InitializePrimRateCell, applied to the access time and its
        /// disabled flag.
        /// </summary>
        protected void InitializeAccessTimeCell(GridViewCellInfo enableCell, GridViewCellInfo valueCell, CS7ADataBlock dataBlock)
        {
            if (false == dataBlock.AccessTimeDisabled)
            {
                enableCell.Value = true;
                if ((null == valueCell.Value) ||
                    (Convert.ToDecimal(valueCell.Value) != dataBlock.AccessTimeInSeconds))
                {
                    valueCell.Value = dataBlock.AccessTimeInSeconds;
                }
                valueCell.ReadOnly = false;
            }
            else
            {
                enableCell.Value = false;
                if (null != valueCell.Value)
                {
                    valueCell.Value = null;
                }
                valueCell.ReadOnly = true;
            }
        }

        /// <summary>
        /// Finds the display name for the block's write mode flag with a reverse lookup in the
        /// name-to-flag dictionary.
        /// </summary>
        protected void InitializeBlockWriteModeCell(GridViewCellInfo bwModeCell, CS7ADataBlock dataBlock)
        {
            string bwModeStr = string.Empty;
            // If no name matches the flag, the cell keeps whatever value it already had.
            if (CS7ADataBlock.BlockWriteMode_Name2FlagDictionary.TryGetKey(dataBlock.BlockWriteModeFlag, out bwModeStr))
            {
                bwModeCell.Value = bwModeStr;
            }
        }
        #endregion Protected methods
        #region PolymorphismChildObject
        /// <summary>
        /// Builds a row with a height of 25, fills the shared columns and then the device-specific
        /// columns, and subscribes to the block's events. The block is stored in the row's Tag so
        /// the row can be mapped back to its block.
        /// </summary>
        protected override GridViewRowInfo InitializeChildObjectRow(CS7AObjectBase dataBlock)
        {
            GridViewRowInfo dataBlockRow = null;
            try
            {
                dataBlockRow = this.ChildObjectListGridView.Rows.NewRow();
                dataBlockRow.Height = 25;
                // The cast throws if the child object is not a data block; the catch logs it.
                SetCommonDataBlockProperties(dataBlockRow, (CS7ADataBlock)dataBlock);
                SetSpecificDataBlockProperties(dataBlockRow, (CS7ADataBlock)dataBlock);
                this.SubsribeForDataBlockEvents(dataBlock.DrvObjectID);
                dataBlockRow.Tag = dataBlock;
            }
            catch (Exception ex)
            {
                // After an error, the returned row may be null or only partly filled, and the
                // block may not be subscribed.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
            return dataBlockRow;
        }
        #endregion
        #region Virtual
        /// <summary>
        /// Empty by default; derived device forms override it to fill columns that only their
        /// device type has.
        /// </summary>
        protected virtual void SetSpecificDataBlockProperties(GridViewRowInfo dataBlockRow, CS7AObjectBase dataBlock) { }
        #endregion Virtual


        #endregion protected methods


        #region protected helper methods
   

        /// <summary>
        /// Does nothing when no backup panel was set. Otherwise it needs a device that is not null,
        /// which Initialize ensures by calling this only after a device was found.
        /// </summary>
        protected void SetBackupPanelEnableState()
        {
            if (null != this.backupPanel)
            {
                if (device.BackupEnabledNum == 1)
                {
                    this.backupPanel.Enabled = true;
                }
                else
                {
                    // A disabled panel is also collapsed, so its settings are hidden while backup
                    // is off.
                    this.backupPanel.Enabled = false;
                    this.backupPanel.Collapse();
                }
            }
        }

        /// <summary>
        /// Sets device from deviceID. An ID of zero skips the lookup, so any earlier device object
        /// is kept.
        /// </summary>
        protected void GetCurrentObject()
        {
            if (0 != deviceID)
            {
                // The cast throws if the ID names an object that is not a device; callers such as
                // Initialize catch and log that.
                this.device = (CS7ADevice)CFormMain.GetObjectByIDStatic(this.deviceID);
                if (null == this.device)
                {
                    // A missing ID shows an error box with the ID formatted into the message, and
                    // device stays null.
                    RadMessageBox.Show(this, string.Format(Userinterface.Properties.Strings.DeviceIdNotFound_Error, this.deviceID), "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }
        #endregion
    }
}
