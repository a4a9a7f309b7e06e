/*
 * Builds the configuration form for one driver device and keeps it in step with the driver
 * objects. Initialize looks the device up by its numeric ID through the parent window, copies its
 * name, description, flags and primary timing values into the controls, and then subscribes to the
 * device's change events. Each data block row that gets built also subscribes the form to that
 * block's events, and closing the form walks the grid rows by their ID cell to unsubscribe before
 * dropping the device subscriptions. Load wires size and location handlers so that the backup
 * group box, the data block group box and their collapsible panels stack vertically and follow
 * each other's height. Subclasses can supply a backup panel and extra row cells through virtual
 * members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using S7AClassLibrary;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI;

namespace Userinterface
{
    public partial class FormDevCfg_Common : Userinterface.BaseCfgForm
    {
        #region ---------- Constants for data block grid columns' names and headers --------------------------

        /// <summary>
        /// The CN_ constants are the keys used to index grid cells, as in row.Cells[CN_DB_ID], and
        /// the HT_ constants are header captions. Several enable columns share the caption "Enab.",
        /// so only the column names tell them apart.
        /// </summary>
        private const string CN_DB_NUMBER = "BlockNumber";
        private const string HT_DB_NUMBER = "#";

        /// <summary>
        /// There is no header constant for the ID column. Its cell value is read back in
        /// FormClosing and converted to uint to find the data block to unsubscribe from.
        /// </summary>
        private const string CN_DB_ID = "ObjectID";

        private const string CN_DB_HANDLE = "Handle";
        private const string HT_DB_HANDLE = "Handle";

        private const string CN_DB_NAME = "BlockName";
        private const string HT_DB_NAME = "Name";

        private const string CN_DB_DESC = "BlockDesc";
        private const string HT_DB_DESC = "Description";

        private const string CN_DB_ENABLED = "BlockEnabled";
        private const string HT_DB_ENABLED = "Enab.";

        private const string CN_DB_PRIMARY_RATE_ENAB = "PrimRateEnab";
        private const string HT_DB_PRIMARY_RATE_ENAB = "Enab.";

        private const string CN_DB_PRIMARY_RATE = "PrimRate";
        private const string HT_DB_PRIMARY_RATE = "Primary Rate";

        private const string CN_DB_SECONDARY_RATE_ENAB = "SecRateEnab";
        private const string HT_DB_SECONDARY_RATE_ENAB = "Enab.";

        private const string CN_DB_SECONDARY_RATE = "SecRate";
        private const string HT_DB_SECONDARY_RATE = "Secondary Rate";

        private const string CN_DB_ACCESS_TIME_ENAB = "AccessTimeEnab";
        private const string HT_DB_ACCESS_TIME_ENAB = "Enab.";

        private const string CN_DB_ACCESS_TIME = "AccessTime";
        private const string HT_DB_ACCESS_TIME = "Access Time";

        private const string CN_DB_DEAD_BAND = "DeadBand";
        private const string HT_DB_DEAD_BAND = "Dead Band";

        private const string CN_DB_BW_MODE = "BlockWriteMode";
        private const string HT_DB_BW_MODE = "Block Write Mode";

        private const string CN_DB_LATCH_DATA = "LatchData";
        private const string HT_DB_LATCH_DATA = "Latch Data";

        private const string CN_DB_DIS_OUTPUT = "DisableOutputs";
        private const string HT_DB_DIS_OUTPUT = "Disable Outputs";

        private const string CN_DB_SUPP_COMM_ALM = "SuppressCOMMAlarms";
        private const string HT_SUPP_COMM_ALM = "Suppr. COMM Alarms";

        #endregion ------------------------------------------------------------------------------------------

        #region ---------- member variables ------------------------------------------------------------------

        /// <summary>
        /// Driver object ID of the edited device. GetCurrentObject skips the lookup when it is 0,
        /// which leaves device unchanged.
        /// </summary>
        protected uint deviceID;
        protected CS7AChannel channel;
        /// <summary>
        /// Stays null until GetCurrentObject finds the device. GetObjectName, GetObjectID and
        /// ChildObjectList dereference it without a check, so Initialize must have resolved it
        /// before they are called.
        /// </summary>
        protected CS7ADevice device;
        protected string channelName = String.Empty;
        protected string deviceName = String.Empty;

        /// <summary>
        /// Set in Initialize with an "as" cast. A control that is not a RadCollapsiblePanel leaves
        /// it null, and SetBackupPanelEnableState then does nothing.
        /// </summary>
        protected RadCollapsiblePanel backupPanel;

        protected ColumnGroupsViewDefinition columnGroupsView;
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

        /// <summary>
        /// The collapsed heights are captured in Load from the panels' heights at that moment,
        /// before any expansion.
        /// </summary>
        private int collapsedHeightGBDataBlockList;
        private int expandedHeightGBDataBlockList;
        private int collapsedHeightGBStatistics;
        private int expandedHeightGBStatistics;

        #endregion ------------------------------------------------------------------------------------------

        #region ---------- controls -------------------------------------------------------------------------

        private System.ComponentModel.IContainer components;
        private RadTextBox txtDeviceName;
        private RadLabel lblDeviceName;
        private RadTextBox txtDeviceDesc;
        private RadLabel lblDeviceDesc;
        private RadCheckBox checkBoxEnabled;
        private RadLabel lblPrimRetries;
        private RadLabel lblPrimTimeout;
        private RadLabel lblPrimDelay;
        private RadSpinEditor spinEditorRetries;
        private CollapsiblePanelControlsContainer ControlsContainer;
        private RadTextBox textBoxTimeout;
        private RadTextBox textBoxDelay;
        private RadLabel lblStatHeaderPerformance;
        private RadLabel lblStatHeaderConfiguration;
        private RadSeparator radSepHdrStatConfiguration;
        private RadLabel lblStatHeaderRedundancy;
        private RadCheckBox cbStatSwitchedDueToCommError;
        private RadSeparator radSepHdrStatRedundancy;
        private RadLabel radLabelMaxPendWriteReqs;
        private RadTextBox txtStatPendWriteReqMax;
        private RadLabel radLabelPendWriteReqs;
        private RadTextBox txtStatPendWriteReqCur;
        private RadLabel radLabelBytesPerSec;
        private RadTextBox txtStatTelesPerSec;
        private RadSeparator radSepHdrStatPerformance;
        protected RadLabel lblStatFragments;
        private RadTextBox txtStatDemandedFragments;
        private RadLabel radLabelDemandesBytes;
        private RadTextBox txtStatDemandedBytes;
        private RadSeparator radSepStatVertRight;
        private RadLabel radLabelDeviceInUse;
        private RadTextBox txtStatDeviceInUse;
        private RadLabel radLabelTotalDataBytes;
        private RadLabel radLabelNoOfBlocks;
        private RadTextBox txtStatNoOfBytes;
        private RadTextBox txtStatNoOfBlocks;
        private RadSeparator radSepStatVertLeft;
        private RadLabel radLabelOverruns;
        private RadTextBox txtStatOverruns;
        private RadLabel radLabelUnsol;
        private RadTextBox txtStatUnsolicited;
        private RadLabel radLabelErrors;
        private RadTextBox txtStatErrors;
        private RadLabel radLabelRetries;
        private RadTextBox txtStatRetries;
        private RadLabel radLabelTimeouts;
        private RadTextBox txtStatTimeouts;
        private RadLabel radLabelResponses;
        private RadTextBox txtStatResponses;
        private RadLabel radLabelRequests;
        private RadTextBox txtStatRequests;
        private RadLabel lblStatHeaderTotals;
        private RadSeparator radSepHdrStatTotals;
        private RadLabel radLabelTelesPerSec;
        private RadTextBox txtStatBytesPerSec;
        private System.Windows.Forms.Timer timer1;
        protected RadGroupBox grpPrimDevSettings;
        protected RadGroupBox groupBoxBackDevSettings;
        protected RadGroupBox groupBoxDataBlockList;
        protected RadGroupBox groupBoxStatistics;
        private RadCollapsiblePanel collapsiblePanelDataBlocks;
        protected RadGridView radGridViewDataBlocks;
        private RadCollapsiblePanel collapsiblePanelStatistics;
        protected RadSplitContainer radSplitContainer1;
        protected RadCheckBox checkBoxBackupEnabled;
        private RadTextBox txtStatConnStateClass;
        private RadLabel radLabel1;
        private RadLabel radLabel20;
        private RadLabel radLabel35;
        private RadLabel radLabel34;
        private RadSeparator radSeparator5;
        private RadTextBox txtStatConnStateText;
        private RadTextBox txtStatConnStateNum;
        private RadLabel lblObjectID;
        protected RadTextBox txtStatSymbolLoadTime;
        protected RadLabel radLabelSymbolLoadTime;
        protected RadTextBox txtStatSymbolsLoaded;
        protected RadLabel radLabelSymbolsLoaded;
        private RadSpinEditor spinEditorTestInjectionValue;
        private RadCheckBox checkBoxSimulated;
        protected SplitPanel splitPanel1;
        protected SplitPanel splitPanel2;

        #endregion ------------------------------------------------------------------------------------------

        #region ---------- stack to secure variables --------------------------------------------------------

        /// <summary>
        /// Save area for flag values. Channel_PropertyValueChanged pushes the current
        /// initialization flag, forces it true and pops it back, so an outer true value survives
        /// instead of being reset to false.
        /// </summary>
        protected Stack<object> ourStack = new Stack<object>();

        #endregion

        #region ---------- constants ------------------------------------------------------------------------

        /// <summary>
        /// Texts returned by the ChildObjectContextMenuItemText_ overrides for the data block
        /// context menu.
        /// </summary>
        private string CT_ITEM_TEXT_EDIT_OBJECT = "Edit Data Block";
        private string CT_ITEM_TEXT_ADD_OBJECT = "Add Data Block";
        private string CT_ITEM_TEXT_DELETE_OBJECT = "Delete Data Block";
        private int distBetweenDataBlockGridAndStatisticsPanel = 20;

        #endregion ------------------------------------------------------------------------------------------

        #region ---------- "constructors" -----------------------------------------------------------------

        /// <summary>
        /// Only builds the controls. The text length limits and the base constructor arguments of
        /// the other constructor are not applied here.
        /// </summary>
        public FormDevCfg_Common()
        {
            InitializeComponent();
        }

        public FormDevCfg_Common(RadFormMain parent, CErrorLogger logger, RadTreeNode objectTreeViewNode)
            : base(parent, logger, objectTreeViewNode)
        {
            InitializeComponent();

            // Caps the input at the driver's length constants so that a longer name or description
            // cannot be typed into the boxes.
            txtDeviceName.MaxLength = CS7ADrv.CONST_MAX_NAME_LEN_DEVICE;
            txtDeviceDesc.MaxLength = CS7ADrv.CONST_MAX_OBJECT_TEXT_LEN_DESC;
        }

        #endregion ------------------------------------------------------------------------------------------

        #region ---------- form load/closed -----------------------------------------------------------------

        /// <summary>
        /// Records the collapsed heights first, so they reflect the starting size rather than an
        /// expanded one. The grid is set to single full-row selection with row reordering and no
        /// filter row.
        /// </summary>
        private void FormDevCfg_Common_Load(object sender, EventArgs e)
        {
            collapsedHeightGBDataBlockList = collapsiblePanelDataBlocks.Height;
            collapsedHeightGBStatistics = collapsiblePanelStatistics.Height;

            radGridViewDataBlocks.AllowRowReorder = true;
            radGridViewDataBlocks.SelectionMode = GridViewSelectionMode.FullRowSelect;
            radGridViewDataBlocks.MultiSelect = false;
            radGridViewDataBlocks.AutoScroll = true;
            radGridViewDataBlocks.EnableFiltering = false;
            radGridViewDataBlocks.SizeChanged += new EventHandler(ChildObjectListGridView_SizeChanged);

            collapsiblePanelDataBlocks.Expanding += new System.ComponentModel.CancelEventHandler(ChieldObjectListCollapsiblePanel_Expanding);
            collapsiblePanelDataBlocks.SizeChanged += new EventHandler(ChieldObjectListCollapsiblePanel_SizeChanged);
            groupBoxDataBlockList.SizeChanged += new EventHandler(ChildObjectListGroupBox_SizeChanged);

            // The base CollapsiblePanelBackupDevice returns null, so only subclasses that override
            // it get the backup panel handlers. Without this check, subscribing would throw
            // NullReferenceException.
            if (CollapsiblePanelBackupDevice != null)
            {
                CollapsiblePanelBackupDevice.Expanding += new System.ComponentModel.CancelEventHandler(CollapsiblePanelBackupDevice_Expanding);
                CollapsiblePanelBackupDevice.SizeChanged += new EventHandler(CollapsiblePanelBackupDevice_SizeChanged);
            }
            // This starts a layout chain. The backup panel's height sets groupBoxBackDevSettings'
            // height, which moves groupBoxDataBlockList, whose LocationChanged handler reruns
            // ChildObjectListGroupBox_SizeChanged.
            groupBoxBackDevSettings.SizeChanged += new EventHandler(groupBoxBackDevSettings_SizeChanged);
            groupBoxDataBlockList.LocationChanged += new EventHandler(groupBoxDataBlockList_LocationChanged);
            timer1.Tick += timer1_Tick;
        }

        /// <summary>
        /// Detaches from every data block shown in the grid and then from the device, so the driver
        /// objects no longer hold handlers of the closed form.
        /// </summary>
        private void FormDevCfg_Common_FormClosing(object sender, FormClosingEventArgs e)
        {
            // unsubsribe for data block events
            foreach (GridViewRowInfo row in ChildObjectListGridView.Rows)
            {
                // Convert.ToUInt32 turns a null cell value into 0, and a non-numeric value throws
                // here, outside the try block of the unsubscribe method.
                UnsubsribeForDataBlockEvents(Convert.ToUInt32(row.Cells[CN_DB_ID].Value));
            }
            // device can be null when Initialize did not find it, and UnsubscribeEvents
            // dereferences it unconditionally.
            if (device != null)
            {
                UnsubscribeEvents();
            }
        }
        #endregion ---------- form load/closed -----------------------------------------------------------------

        #region ---------- methods related to backup panel --------------------------------------------------

        /// <summary>
        /// Places the panel at a fixed offset of 13 px from the left and 18 px from the top of its
        /// container.
        /// </summary>
        protected void SetPosOfCollapsiblePanelBackupDevice(RadCollapsiblePanel panel)
        {
            panel.Left = 13;
            panel.Top = 18;
        }

        public override CS7AObjectBase GetObject()
        {
            return device;
        }

        /// <summary>
        /// Throws NullReferenceException if no device was resolved.
        /// </summary>
        public override string GetObjectName()
        {
            return device.Name;
        }

        public override uint GetObjectID()
        {
            return device.DrvObjectID;
        }

        /// <summary>
        /// Virtual hook for a subclass's backup device panel. A null return switches off all backup
        /// panel wiring in Load.
        /// </summary>
        public virtual RadCollapsiblePanel CollapsiblePanelBackupDevice
        {
            get { return null; }
        }

        private void CollapsiblePanelBackupDevice_Expanding(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Hides the border of the panel's inner element each time it starts expanding.
            CollapsiblePanelBackupDevice.ControlsContainer.PanelElement.Border.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
        }

        protected void CollapsiblePanelBackupDevice_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the group box 30 px taller than the panel inside it. For example, a 200 px
            // panel gives a 230 px box.
            groupBoxBackDevSettings.Height = (sender as RadCollapsiblePanel).Height + 30;
        }

        protected void groupBoxBackDevSettings_SizeChanged(object sender, EventArgs e)
        {
            // Puts the data block group box 10 px below the backup group box. For example, Top 12
            // and Height 230 give a new Top of 252.
            groupBoxDataBlockList.Top = (sender as RadGroupBox).Top + (sender as RadGroupBox).Height + 10;
        }

        /// <summary>
        /// Reuses the size handler so that the data block area is recomputed after a move as well
        /// as after a resize.
        /// </summary>
        private void groupBoxDataBlockList_LocationChanged(object sender, EventArgs e)
        {
            ChildObjectListGroupBox_SizeChanged(sender, e);
        }

        #endregion -------------------------------------------------------------------------------------

        #region ---------- abstract methods -----------------------------------------------------------------

        /// <summary>
        /// ToList builds a new List on each call, so adding to or removing from the returned list
        /// does not change device.DataBlockList.
        /// </summary>
        public override List<CS7AObjectBase> ChildObjectList
        {
            get 
            {
                return device.DataBlockList.ToList<CS7AObjectBase>();
            }
        }

        public override RadGridView ChildObjectListGridView
        {
            get
            {
                return radGridViewDataBlocks;
            }
        }

        /// <summary>
        /// Looks the index up by column name, so the result stays correct if the column order in
        /// the grid changes.
        /// </summary>
        public override int ChieldObjectGridViewNameColumnIndex
        {
            get
            {
                return radGridViewDataBlocks.Columns[CN_DB_NAME].Index;
            }
        }

        public override string ChildObjectContextMenuItemText_Edit
        {
            get { return CT_ITEM_TEXT_EDIT_OBJECT; }
        }

        public override string ChildObjectContextMenuItemText_Add
        {
            get { return CT_ITEM_TEXT_ADD_OBJECT; }
        }

        public override string ChildObjectContextMenuItemText_Delete
        {
            get { return CT_ITEM_TEXT_DELETE_OBJECT; }
        }

        public override RadCollapsiblePanel ChildObjectListCollapsiblePanel
        {
            get 
            {
                return collapsiblePanelDataBlocks;
            }
        }

        public override RadGroupBox ChildObjectListGroupBox
        {
            get
            {
                return groupBoxDataBlockList;
            }
        }

        public override RadSplitContainer SplitContainer
        {
            get
            {
                return radSplitContainer1;
            }
        }

        public override SplitPanel SplitPanelUpper
        {
            get
            {
                return splitPanel1;
            }
        }

        public override SplitPanel SplitPanelLower
        {
            get
            {
                return splitPanel2;
            }
        }

        public override RadCollapsiblePanel StatisticsCollapsiblePanel
        {
            get 
            {
                return collapsiblePanelStatistics;
            }
        }

        public override RadGroupBox StatisticsGroupBox
        {
            get
            {
                return groupBoxStatistics;
            }
        }
        
        /// <summary>
        /// The timer's Tick handler is attached in Load.
        /// </summary>
        public override System.Windows.Forms.Timer StatisticsTimer
        {
            get 
            {
                return timer1;
            }
        } 

        #endregion ------------------------------------------------------------------------------------------

        #region ---------- methods related to driver ----------------------------------------------------------------

        /// <summary>
        /// The initialization flag is true while the controls are being filled, and the finally
        /// block resets it to false even after an exception.
        /// </summary>
        public virtual void Initialize(uint deviceID, Telerik.WinControls.RadControl backupPanel)
        {
            try
            {
                this.deviceID = deviceID;
                this.channelName = channelName;
                this.deviceName = deviceName;
                this.backupPanel = backupPanel as RadCollapsiblePanel;

                this.initialization = true;

                // If deviceID is 0 or the lookup fails, device stays as it was, and the
                // control-filling block below is skipped when it is null.
                GetCurrentObject();

                if (device != null)
                {
                    lblObjectID.Text = device.DrvObjectID.ToString();
                    txtDeviceName.Text = device.Name;
                    txtDeviceDesc.Text = device.Description;
                    // Only the value 1 checks a box, and any other stored number leaves it
                    // unchecked.
                    checkBoxEnabled.CheckState = (device.EnabledNum == 1) ? CheckState.Checked : CheckState.Unchecked;
                    checkBoxSimulated.CheckState = (device.SimulatedNum == 1) ? CheckState.Checked : CheckState.Unchecked;
                    checkBoxBackupEnabled.CheckState = (device.BackupEnabledNum == 1) ? CheckState.Checked : CheckState.Unchecked;

                    // Runs after the backup flag is loaded so the panel's enabled state matches
                    // the stored device setting.
                    SetBackupPanelEnableState();

                    textBoxTimeout.Text = device.PrimaryReplyTimeout;
                    spinEditorRetries.Value = device.PrimaryRetries;
                    textBoxDelay.Text = device.PrimaryDelay;

                    // Clears the data block rows inside BeginUpdate/EndUpdate so the grid redraws
                    // once. The rows themselves are built later through InitializeChieldObjectRow.
                    radGridViewDataBlocks.BeginUpdate();

                    radGridViewDataBlocks.Rows.Clear();

                    radGridViewDataBlocks.EndUpdate();
                }

                // Runs outside the null check. With a null device the dereference inside raises an
                // exception, which is caught below, logged and shown in a message box.
                SubscribeEvents();
            }
            catch (Exception ex)
            {
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Common::Initialize", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
            finally
            {
                initialization = false;
            }
        }

        // init and register event listeners

        private void SubscribeEvents()
        {
            // to get notified of a changed device property (i.e. name, description etc.)
            device.PropertyValueChanged -= Device_PropertyValueChanged;
            // Removing before adding keeps the handler registered once even if SubscribeEvents
            // runs twice. Removing a handler that is not attached does nothing.
            device.PropertyValueChanged += Device_PropertyValueChanged;
       
            // enable the driver object to get notified of child list changed events
            device.ObjectListChanged -= new ObjectListChangedEventHandler(DriverObject_ChildListChanged);
            // A newly created delegate compares equal to the attached one by target and method, so
            // the -= above removes the earlier registration.
            device.ObjectListChanged += new ObjectListChangedEventHandler(DriverObject_ChildListChanged);
        }

        /// <summary>
        /// FormClosing calls this only when device is non-null, because both lines dereference it.
        /// </summary>
        public virtual void UnsubscribeEvents()
        {
            device.PropertyValueChanged -= Device_PropertyValueChanged;
            device.ObjectListChanged -= new ObjectListChangedEventHandler(DriverObject_ChildListChanged);
        }

        /// <summary>
        /// Called once for each row built. There is no remove-before-add here, so building a row
        /// twice for the same block attaches the handlers twice, and each copy needs its own
        /// unsubscribe.
        /// </summary>
        protected void SubsribeForDataBlockEvents(uint dbID)
        {
            try
            {
                // The cast throws InvalidCastException if the ID belongs to an object that is not
                // a data block. The catch logs it and shows a message, and the grid goes on.
                CS7ADataBlock dbOfTheGrid = (CS7ADataBlock)parent.GetObjectByID(dbID);
                if (dbOfTheGrid != null)
                {
                    dbOfTheGrid.PropertyValueChanged += new PropertyValueChangedEventHandler(DataBlock_PropertyValueChanged);
                    dbOfTheGrid.ObjectsNameChanged += new ObjectsNameChangedEventHandler(DataBlock_NameChanged);
                }
            }
            catch (Exception ex)
            {
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Common::SubsribeForDataBlockEvents", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }

        }

        /// <summary>
        /// Mirrors SubsribeForDataBlockEvents and removes one registration of each handler per
        /// call. Unknown IDs that return null are skipped.
        /// </summary>
        protected void UnsubsribeForDataBlockEvents(uint dbID)
        {
            try
            {
                CS7ADataBlock dbOfTheGrid = (CS7ADataBlock)parent.GetObjectByID(dbID);
                if (dbOfTheGrid != null)
                {
                    dbOfTheGrid.PropertyValueChanged -= DataBlock_PropertyValueChanged;
                    dbOfTheGrid.ObjectsNameChanged -= DataBlock_NameChanged;
                }
            }
            catch (Exception ex)
            {
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Common::SubsribeForDataBlockEvents", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }

        }

        /// <summary>
        /// A null rate means polling at the primary rate is off. In that case the enable box is
        /// cleared and the value cell is made read-only. For example, 2.5 gives a checked box and
        /// an editable cell showing 2.5. The value is copied first, so a null shows an empty cell.
        /// </summary>
        protected void InitializePrimRateCell(GridViewCellInfo enableCell, GridViewCellInfo valueCell, CS7ADataBlock dataBlock)
        {
            valueCell.Value = dataBlock.PrimaryPollTimeInSeconds;
            if (dataBlock.PrimaryPollTimeInSeconds == null)
            {
                enableCell.Value = false;
                valueCell.ReadOnly = true;
            }
            else
            {
                enableCell.Value = true;
                valueCell.ReadOnly = false;
            }
        }

        /// <summary>
        /// Same rule as the primary rate: a null secondary rate clears the enable box and locks the
        /// value cell.
        /// </summary>
        protected void InitializeSecRateCell(GridViewCellInfo enableCell, GridViewCellInfo valueCell, CS7ADataBlock dataBlock)
        {
            valueCell.Value = dataBlock.SecondaryPollTimeInSeconds;
            if (dataBlock.SecondaryPollTimeInSeconds == null)
            {
                enableCell.Value = false;
                valueCell.ReadOnly = true;
            }
            else
            {
                enableCell.Value = true;
                valueCell.ReadOnly = false;
            }
        }

        /// <summary>
        /// Same rule for access time: null means disabled and read-only, and any value means
        /// enabled and editable.
        /// </summary>
        protected void InitializeAccessTimeCell(GridViewCellInfo enableCell, GridViewCellInfo valueCell, CS7ADataBlock dataBlock)
        {
            valueCell.Value = dataBlock.AccessTimeInSeconds;
            if (dataBlock.AccessTimeInSeconds == null)
            {
                enableCell.Value = false;
                valueCell.ReadOnly = true;
            }
            else
            {
                enableCell.Value = true;
                valueCell.ReadOnly = false;
            }
        }

        /// <summary>
        /// Reverse lookup from the stored flag to its display name. If no name maps to the flag,
        /// the cell keeps whatever value it already had.
        /// </summary>
        protected void InitializeBlockWriteModeCell(GridViewCellInfo bwModeCell, CS7ADataBlock dataBlock)
        {
            string BW_Mode = String.Empty;
            if (CS7ADataBlock.BlockWriteMode_Name2FlagDictionary.TryGetKey(dataBlock.BlockWriteModeFlag, out BW_Mode))
            {
                bwModeCell.Value = BW_Mode;
            }
        }

        /// <summary>
        /// NewRow creates a row that is not yet in the grid, and this method returns it without
        /// adding it. On an exception the partly built row is returned, or null if NewRow itself
        /// failed.
        /// </summary>
        protected override GridViewRowInfo InitializeChieldObjectRow(CS7AObjectBase dataBlock)
        {
            GridViewRowInfo dataBlockRow = null;
            try
            {
                dataBlockRow = ChildObjectListGridView.Rows.NewRow();
                dataBlockRow.Height = 25;

                // The common cells are set before the subclass-specific ones, so an override of
                // SetSpecificDataBlockProperties can overwrite a common cell.
                SetCommonDataBlockProperties(dataBlockRow, (CS7ADataBlock)dataBlock);

                SetSpecificDataBlockProperties(dataBlockRow, (CS7ADataBlock)dataBlock);

                SubsribeForDataBlockEvents(dataBlock.DrvObjectID);

                // The row keeps the data block object itself in Tag alongside the cell values.
                dataBlockRow.Tag = dataBlock;
            }
            catch (Exception ex)
            {
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Common::InitializeChieldObjectRow", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
            return dataBlockRow;
        }

        /// <summary>
        /// Empty default hook. Subclasses fill the cells of their own device-specific columns here.
        /// </summary>
        protected virtual void SetSpecificDataBlockProperties(GridViewRowInfo dataBlockRow, CS7AObjectBase dataBlock)
        {
        }

        /// <summary>
        /// A backup flag of 1 enables the panel. Any other value disables and also collapses it, so
        /// its contents are hidden.
        /// </summary>
        protected void SetBackupPanelEnableState()
        {
            if (backupPanel != null)
            {
                if (device.BackupEnabledNum == 1)
                {
                    backupPanel.Enabled = true;
                }
                else
                {
                    backupPanel.Enabled = false;
                    backupPanel.Collapse();
                }
            }
        }

        /// <summary>
        /// Resolves deviceID to the device through the parent's object lookup. If the ID is
        /// unknown, a message box reports it and device becomes null.
        /// </summary>
        protected void GetCurrentObject()
        {
            if (deviceID != 0)
            {
                device = (CS7ADevice)parent.GetObjectByID(deviceID);

                if (device == null)
                {
                    RadMessageBox.Show(this, string.Format("Device wh ID {0} not found!\nPlease capture a screen shot and report this error to Examplesoft!", deviceID), "", MessageBoxButtons.OK, RadMessageIcon.Error);
                }
            }          
        }
        
        /// <summary>
        /// Re-reads the channel by the name carried in the event while initialization is forced
        /// true, then restores the previous flag from ourStack. The result is always false.
        /// </summary>
        private bool Channel_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            bool result = false;

            ourStack.Push(initialization);
            initialization = true;

            this.channel = this.parent.GetChannel(e.ObjectName);

            initialization = (bool)ourStack.Pop();

            return result;
        }

        #endregion ------------------------------------------------------------------------------------------

    }
}
