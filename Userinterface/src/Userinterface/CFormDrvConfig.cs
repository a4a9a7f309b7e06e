/*
 * Shows the configuration and live statistics of one driver object: global information text boxes,
 * a grid with one row per channel, a symbol-table user control and a collapsible statistics panel.
 * InitializeData must run before the form is used. It fills the info boxes, loads the channel rows
 * (asking the driver for its channel list when it is empty) and stores each channel object in its
 * row's Tag. It also subscribes to channel and driver change events. The property overrides hand
 * the base form its grid, split panels, group boxes and timer. The protected object-action
 * overrides send edit, duplicate, append, insert, delete and move requests to the parent main form
 * or the driver, using the DrvObjectID taken from the first selected row's Tag.
 * ProcessStatisticsObject copies the driver's counters into the statistics text boxes when a
 * ReadStatistics answer arrives.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using ICSErrorLogger;
using S7AClassLibrary;

namespace Userinterface
{
    public partial class CFormDrvConfig : CBaseCfgForm
    {
        protected Telerik.WinControls.UI.ColumnGroupsViewDefinition columnGroupsView;
        /// <summary>
        /// Cell keys used when channel rows are filled in InitializeData; each row.Cells[...]
        /// lookup needs a grid column whose Name is exactly this string, so renaming a column or a
        /// constant alone breaks the lookup.
        /// </summary>
        private const string CN_CHAN_NUMBER = "ChanNumber";
        private const string CN_CHAN_ID     = "ObjectID";
        private const string CN_CHAN_NAME   = "ChanName";
        private const string CN_CHAN_DESC   = "ChanDesc";
        private const string CN_CHAN_ENABLED  = "ChanEnabled";
        private const string CN_CHAN_COMM_WAY = "ChanCommWay";
        private const string CN_CHAN_ADDR_SYNTAX = "ChanAddressSyntax";
        private const string CN_CHAN_REG_OFFSET_TYPE = "ChanRegOffsetType";
        /// <summary>
        /// Column objects of the channel grid; their Name values must match the CN_CHAN_* constants
        /// used as cell keys.
        /// </summary>
        private Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumnNumber;
        private Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumnID; 
        private Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumnName;
        private Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumnDescription;
        private Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumnEnabled;
        private Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumnCommWay;
        private Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumnAddressSyntax;
        private Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumnRegOffsetType;
        private int collapsedHeight = 0;
        private int distBetweenDeviceGridAndStatisticsPanel = 20;
        private Stack<object> ourStack = new Stack<object>(); 
        /// <summary>
        /// Set only by InitializeData; MoveObjectInS7ADRV dereferences it, so moves work only after
        /// InitializeData has run.
        /// </summary>
        private CS7ADrv driverObject;
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGroupBox gbGlobalInfo;
        private Telerik.WinControls.UI.RadLabel lblLicense;
        private Telerik.WinControls.UI.RadLabel lblIsRunningAs;
        private Telerik.WinControls.UI.RadLabel lblProgramPathAndName;
        private Telerik.WinControls.UI.RadLabel lblApplicationName;
        private Telerik.WinControls.UI.RadLabel lblIsConnected;
        private Telerik.WinControls.UI.RadTextBox txtLicenseInfo;
        private Telerik.WinControls.UI.RadTextBox txtIsRunningAs;
        private Telerik.WinControls.UI.RadTextBox txtProgramPathAndName;
        private Telerik.WinControls.UI.RadTextBox txtApplicationName;
        private Telerik.WinControls.UI.RadLabel lblConfigName;
        private Telerik.WinControls.UI.RadTextBox txtConfigName;
        /// <summary>
        /// Channel list; every row added by InitializeData carries its CS7AChannel in Tag, and the
        /// object actions read the channel ID from that Tag.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView gridViewChannels;
        private Telerik.WinControls.UI.RadTextBox txtRuntimeInfo;
        protected Telerik.WinControls.UI.RadCollapsiblePanel collapsiblePanelStatistics;
        private Telerik.WinControls.UI.RadLabel lblStatNoOfDevices;
        private Telerik.WinControls.UI.RadTextBox txtStatNoOfDevices;
        private Telerik.WinControls.UI.RadLabel lblStatTotals;
        private Telerik.WinControls.UI.RadSeparator seperatorStat1;
        private Telerik.WinControls.UI.RadLabel lblStatTelesPerSec;
        private Telerik.WinControls.UI.RadTextBox txtStatBytesPerSec;
        private Telerik.WinControls.UI.RadLabel lblStatPerformance;
        private Telerik.WinControls.UI.RadLabel lblStatConfiguration;
        private Telerik.WinControls.UI.RadSeparator seperatorStat2;
        private Telerik.WinControls.UI.RadLabel lblStatLicenseLabel;
        private Telerik.WinControls.UI.RadSeparator seperatorStat6;
        private Telerik.WinControls.UI.RadLabel lblStatPendWriteReqMax;
        private Telerik.WinControls.UI.RadTextBox txtStatPendWriteReqMax;
        private Telerik.WinControls.UI.RadLabel lblStatPendWriteReqCur;
        private Telerik.WinControls.UI.RadTextBox txtStatPendWriteReqCur;
        private Telerik.WinControls.UI.RadLabel lblStatBytesPerSec;
        private Telerik.WinControls.UI.RadTextBox txtStatTelesPerSec;
        private Telerik.WinControls.UI.RadSeparator seperatorStat3;
        private Telerik.WinControls.UI.RadLabel lblStatDemandedFragments;
        private Telerik.WinControls.UI.RadTextBox txtStatDemandedFragments;
        private Telerik.WinControls.UI.RadLabel lblStatDemandedBytes;
        private Telerik.WinControls.UI.RadTextBox txtStatDemandedBytes;
        private Telerik.WinControls.UI.RadLabel lblStatSerialNo;
        private Telerik.WinControls.UI.RadTextBox txtStatSerialNo;
        private Telerik.WinControls.UI.RadLabel lblStatNoOfBytes;
        private Telerik.WinControls.UI.RadLabel lblStatNoOfBlocks;
        private Telerik.WinControls.UI.RadTextBox txtStatNoOfBytes;
        private Telerik.WinControls.UI.RadTextBox txtStatNoOfBlocks;
        private Telerik.WinControls.UI.RadSeparator seperatorStat4;
        private Telerik.WinControls.UI.RadLabel lblStatOverruns;
        private Telerik.WinControls.UI.RadTextBox txtStatOverruns;
        private Telerik.WinControls.UI.RadLabel lblStatUnsolicited;
        private Telerik.WinControls.UI.RadTextBox txtStatUnsolicited;
        private Telerik.WinControls.UI.RadLabel lblStatErrors;
        private Telerik.WinControls.UI.RadTextBox txtStatErrors;
        private Telerik.WinControls.UI.RadLabel lblStatRetries;
        private Telerik.WinControls.UI.RadTextBox txtStatRetries;
        private Telerik.WinControls.UI.RadLabel lblStatTimeouts;
        private Telerik.WinControls.UI.RadTextBox txtStatTimeouts;
        private Telerik.WinControls.UI.RadTextBox txtStatResponses;
        private Telerik.WinControls.UI.RadLabel lblStatRequests;
        private Telerik.WinControls.UI.RadTextBox txtStatRequests;
        private Telerik.WinControls.UI.RadLabel lblStatNoOfChannels;
        private Telerik.WinControls.UI.RadTextBox txtStatNoOfChannels;
        private Telerik.WinControls.UI.RadTextBox txtStatLicense;
        private Telerik.WinControls.UI.RadLabel lblStatLicense;
        /// <summary>
        /// Handed to the base form through StatisticsTimer.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private Telerik.WinControls.UI.RadPageView pageViewStat;
        private Telerik.WinControls.UI.RadPageViewPage pageViewPageStat1;
        private Telerik.WinControls.UI.RadSeparator seperatorStat5;
        private Telerik.WinControls.UI.RadPageViewPage pageViewPageStat2;
        private Telerik.WinControls.UI.RadLabel lblStatRefCimplicity;
        private Telerik.WinControls.UI.RadTextBox txtStatRefCimplicity;
        private Telerik.WinControls.UI.RadLabel lblStatRefWsactask;
        private Telerik.WinControls.UI.RadTextBox txtStatRefWsactask;
        private Telerik.WinControls.UI.RadLabel lblStatRefPollStub;
        private Telerik.WinControls.UI.RadTextBox txtStatRefPollStub;
        private Telerik.WinControls.UI.RadLabel lblStatRefOPC;
        private Telerik.WinControls.UI.RadTextBox txtStatRefOPC;
        private Telerik.WinControls.UI.RadSeparator seperatorStat10;
        private Telerik.WinControls.UI.RadTextBox txtStatWriteReqTotal;
        private Telerik.WinControls.UI.RadTextBox txtStatWriteReqQueue;
        private Telerik.WinControls.UI.RadLabel lblStatWriteReqTotal;
        private Telerik.WinControls.UI.RadLabel lblStatWriteReqQueue;
        private Telerik.WinControls.UI.RadTextBox txtStatWriteReqPool;
        private Telerik.WinControls.UI.RadLabel lblStatWriteReqPool;
        private Telerik.WinControls.UI.RadLabel lblStatRefNIO;
        private Telerik.WinControls.UI.RadTextBox txtStatRefNIO;
        private Telerik.WinControls.UI.RadLabel lblStatWriteQueueLoad;
        private Telerik.WinControls.UI.RadSeparator seperatorStat9;
        private Telerik.WinControls.UI.RadLabel lblStatClientReferences;
        private Telerik.WinControls.UI.RadSeparator seperatorStat8;
        private Telerik.WinControls.UI.RadGroupBox gbChannelList;
        private Telerik.WinControls.UI.RadCollapsiblePanel collapsiblePanelChannels;
        private Telerik.WinControls.UI.RadGroupBox gbStatistics;
        private Telerik.WinControls.UI.RadSplitContainer splitContainer;
        private Telerik.WinControls.UI.SplitPanel splitPanel1;
        private Telerik.WinControls.UI.SplitPanel splitPanel2;
        private Telerik.WinControls.UI.RadLabel lblStatResponses;
        private Telerik.WinControls.UI.RadTextBox txtLicenseOptions;
        private Telerik.WinControls.UI.RadLabel lblLicenseOptions;
        private Telerik.WinControls.UI.RadLabel lblStatDrvRuntime;
        private Telerik.WinControls.UI.RadTextBox txtStatDrvRuntime;
        private Telerik.WinControls.UI.RadLabel lblStatDriverBackgroundProc;
        private Telerik.WinControls.UI.RadSeparator seperatorStat11;
        private Telerik.WinControls.UI.RadGroupBox gbSymbols;
        private Telerik.WinControls.UI.RadButton btnSymbolDocWindow;
        private Telerik.WinControls.UI.RadCollapsiblePanel collapsiblePanelSymbols;
        /// <summary>
        /// Receives the parent form and the driver object in InitializeData; its group box is also
        /// handed out through SymbolGroupBox.
        /// </summary>
        private CUserControlDrvSymbols userControlDrvSymbols;
        private System.Windows.Forms.HelpProvider helpProvider;
        private Telerik.WinControls.UI.RadTextBox txtIntegrityLevel;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;

        /// <summary>
        /// parent is stored before InitializeComponent and before the expanders are built, so it is
        /// available to everything set up afterwards.
        /// </summary>
        public CFormDrvConfig(CFormMain parent)
        {
            //Parent
            this.parent = parent;

            // WARNING: Dieser Aufruf ist für den Windows Form-Designer erforderlich.
            InitializeComponent();

            //Set the help of all controls recursive
            EvraBex.CHelpHandler.SetShowHelpRecursive(this.helpProvider, this.Controls);

            //Initialize and add expanders to our list
            AddGroupBoxExpander(new CGroupBoxExpander(gbChannelList, collapsiblePanelChannels, gridViewChannels));
            // Each expander pairs a group box with the collapsible panel and the control it
            // contains; the channel and symbol expanders hold the grid and the symbol control.
            AddGroupBoxExpander(new CGroupBoxExpander(gbSymbols, collapsiblePanelSymbols, userControlDrvSymbols));
            // The statistics expander has no content control and is marked with Statistics = true,
            // which sets it apart from the other two.
            AddGroupBoxExpander(new CGroupBoxExpander(gbStatistics, collapsiblePanelStatistics, null) { Statistics = true });
        }
        /// <summary>
        /// Exposes the symbol group box and its dock-window button so the base form can handle the
        /// symbol area without knowing the field names.
        /// </summary>
        public override RadGroupBox SymbolGroupBox
        {
            get
            {
                return gbSymbols;
            }
        }
        public override RadButton SymbolDockWindowButton
        {
            get
            {
                return btnSymbolDocWindow;
            }
        }
        /// <summary>
        /// The base form works on this grid for the child-object list; its rows hold CS7AChannel
        /// objects in Tag.
        /// </summary>
        public override RadGridView ChildObjectListGridView
        {
            get
            {
                return this.gridViewChannels;
            }
        }
        /// <summary>
        /// The six context-menu texts (edit, append, insert above, insert below, duplicate, delete)
        /// all come from the localized string resources and name the child object a channel.
        /// </summary>
        public override string ChildObjectContextMenuItemText_Edit
        {
            get
            {
                return Userinterface.Properties.Strings.EditChannel;
            }
        }
        public override string ChildObjectContextMenuItemText_Append
        {
            get
            {
                return Userinterface.Properties.Strings.AppendChannel;
            }
        }
        public override string ChildObjectContextMenuItemText_InsertAbove
        {
            get
            {
                return Userinterface.Properties.Strings.InsertChannelAbove;
            }
        }
        public override string ChildObjectContextMenuItemText_InsertBelow
        {
            get
            {
                return Userinterface.Properties.Strings.InsertChannelBelow;
            }
        }
        public override string ChildObjectContextMenuItemText_Duplicate
        {
            get
            {
                return Userinterface.Properties.Strings.DuplicateChannel;
            }
        }
        public override string ChildObjectContextMenuItemText_Delete
        {
            get
            {
                return Userinterface.Properties.Strings.DeleteChannel;
            }
        }


        /// <summary>
        /// Upper and lower panels of the split container; they are exposed together with the
        /// container so the base form can resize the channel and statistics areas.
        /// </summary>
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
        /// <summary>
        /// Statistics panel, group box and timer are exposed as a set for the base form's
        /// statistics handling.
        /// </summary>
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
                return gbStatistics;
            }
        }
        public override System.Windows.Forms.Timer StatisticsTimer
        {
            get
            {
                return this.timer;
            }
        }


        /// Override to tell name of our object
        public override string GetObjectName()
        {
            // Returns an empty string, so any code that shows or compares the object name gets ""
            // for this form.
            return "";
        }
        /// Override to show the statistics of the driver
        public override void ProcessStatisticsObject(CS7AObjectBase s7aObject, CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
        {
            // Only ReadStatistics answers update the text boxes; every other request type is
            // ignored. s7aObject is expected to be a CS7ADrv, because each line casts it with as
            // and reads a property from the result.
            if (requestType == CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.ReadStatistics)
            {
                // Text box names do not always match the property they show: DemandedBytes shows
                // CurrReqBytes, RefPollStub shows RefsPoll, RefWsactask shows RefsFIXSAC and
                // RefCimplicity shows RefsCIMDev. Check the property, not the box name, when
                // changing this mapping.
                txtStatRequests.Text = (s7aObject as S7AClassLibrary.CS7ADrv).MsgTransmitCount.ToString();
                txtStatResponses.Text = (s7aObject as S7AClassLibrary.CS7ADrv).MsgReceiveCount.ToString();
                txtStatUnsolicited.Text = (s7aObject as S7AClassLibrary.CS7ADrv).UnsolCount.ToString();
                txtStatTimeouts.Text = (s7aObject as S7AClassLibrary.CS7ADrv).MsgTimeoutCount.ToString();
                txtStatRetries.Text = (s7aObject as S7AClassLibrary.CS7ADrv).MsgRetryCount.ToString();
                txtStatErrors.Text = (s7aObject as S7AClassLibrary.CS7ADrv).MsgErrorCount.ToString();
                txtStatOverruns.Text = (s7aObject as S7AClassLibrary.CS7ADrv).PollOverrunCount.ToString();
                txtStatNoOfChannels.Text = (s7aObject as S7AClassLibrary.CS7ADrv).ChannelCount.ToString();
                txtStatNoOfDevices.Text = (s7aObject as S7AClassLibrary.CS7ADrv).DeviceCount.ToString();
                txtStatNoOfBlocks.Text = (s7aObject as S7AClassLibrary.CS7ADrv).DataBlockCount.ToString();
                txtStatNoOfBytes.Text = (s7aObject as S7AClassLibrary.CS7ADrv).TotalDataBytes.ToString();
                txtStatDemandedBytes.Text = (s7aObject as S7AClassLibrary.CS7ADrv).CurrReqBytes.ToString();
                txtStatDemandedFragments.Text = (s7aObject as S7AClassLibrary.CS7ADrv).FragmentCount.ToString();
                txtStatTelesPerSec.Text = (s7aObject as S7AClassLibrary.CS7ADrv).TelesPerSecond.ToString();
                txtStatBytesPerSec.Text = (s7aObject as S7AClassLibrary.CS7ADrv).BytesPerSecond.ToString();
                txtStatSerialNo.Text = (s7aObject as S7AClassLibrary.CS7ADrv).SerialNoStr.ToString();
                // During statistics refresh the license text goes to txtStatLicense, separate from
                // txtLicenseInfo in the global info box.
                txtStatLicense.Text = (s7aObject as S7AClassLibrary.CS7ADrv).LicenseInfo.ToString();
                txtStatRefNIO.Text = (s7aObject as S7AClassLibrary.CS7ADrv).RefsNIO.ToString();
                txtStatRefOPC.Text = (s7aObject as S7AClassLibrary.CS7ADrv).RefsOPC.ToString();
                txtStatRefPollStub.Text = (s7aObject as S7AClassLibrary.CS7ADrv).RefsPoll.ToString();
                txtStatRefWsactask.Text = (s7aObject as S7AClassLibrary.CS7ADrv).RefsFIXSAC.ToString();
                txtStatRefCimplicity.Text = (s7aObject as S7AClassLibrary.CS7ADrv).RefsCIMDev.ToString();
                // Write-queue pool, queue and total counters fill the write-request boxes; the
                // pending current and maximum boxes are not set here.
                txtStatWriteReqPool.Text = (s7aObject as S7AClassLibrary.CS7ADrv).WriteQueuePoolCurr.ToString();
                txtStatWriteReqQueue.Text = (s7aObject as S7AClassLibrary.CS7ADrv).WriteQueueQueueNumCurr.ToString();
                txtStatWriteReqTotal.Text = (s7aObject as S7AClassLibrary.CS7ADrv).TotalWriteRequests.ToString();
                txtStatDrvRuntime.Text = (s7aObject as S7AClassLibrary.CS7ADrv).DrvRuntime.ToString();
            }
        }
        /// Generic for the parent class so we can add groupboxes expanders and also display which is active
        public override void GetAllGroupBoxesOfForm(ref List<RadGroupBox> gbes)
        {
            // The group boxes are appended in on-screen order: global info, channel list, symbols,
            // statistics. The caller's list is extended, not cleared.
            gbes.Add(gbGlobalInfo);
            gbes.Add(gbChannelList);
            gbes.Add(gbSymbols);
            gbes.Add(gbStatistics);
        }
        /// <summary>
        /// Overwrites the license, license-options and runtime boxes. txtLicenseOptions gets its
        /// value only here, while InitializeData sets the other two from the driver object.
        /// </summary>
        public void UpdateLicenseAndRuntimeInfo(string licenseInfo, string licenseOptions, string runtimeInfo)
        {
            txtLicenseInfo.Text = licenseInfo;
            txtLicenseOptions.Text = licenseOptions;
            txtRuntimeInfo.Text = runtimeInfo;
        }

        /// <summary>
        /// Fills the whole form from the driver and binds it to objectTreeViewNode. Rows are
        /// cleared first, so a second call rebuilds the channel list instead of adding to it.
        /// </summary>
        public void InitializeData(CS7ADrv driverObject, RadTreeNode objectTreeViewNode)
        {
            // initialization stays true for the whole body and is reset in finally, so the flag is
            // cleared even when an exception is caught and logged.
            try
            {
                //! Must be that early
                this.initialization = true;

                // The driver is stored before anything else reads it, because the object actions
                // and the symbol control setup depend on this field.
                this.driverObject = driverObject;
                this.ObjectTreeViewNode = objectTreeViewNode;
                //Init info stuff
                txtConfigName.Text = driverObject.FullConfigurationFileName;
                txtApplicationName.Text = driverObject.Name;
                txtProgramPathAndName.Text = driverObject.ProgramPathAndName;
                // Shows one of two localized texts depending on whether the driver runs as a
                // service or as a user process.
                txtIsRunningAs.Text = driverObject.IsRunningAsService ? Userinterface.Properties.Strings.DriverIsRunningAsService :
                                                                        Userinterface.Properties.Strings.DriverIsRunningAsUserProcess;
                this.txtIntegrityLevel.Text = driverObject.IntegrityLevel;
                txtLicenseInfo.Text = driverObject.LicenseInfo;
                txtRuntimeInfo.Text = driverObject.RuntimeModeCur;

                // Columns are set up before rows are cleared and added, because the cell lookups
                // below by CN_CHAN_* name need those columns.
                AddGenericColumsToGridView();
                //Add channel list 
                gridViewChannels.Rows.Clear();
                //Need to get from driver within runtime
                if (driverObject.ChannelList.Count == 0)
                {
                    // An empty list makes the form fetch the channels from the driver; if the list
                    // is still empty after the fetch, the loop adds no rows.
                    driverObject.GetChannelList();
                }
                // GetPropertyValues("Configuration") runs for each channel before its row is
                // filled, so Description, EnabledNum and the other values read below come from the
                // configuration property set.
                foreach (CS7AChannel item in driverObject.ChannelList)
                {
                    (item as CS7AObjectBase).GetPropertyValues("Configuration");
                    // AddNew creates the row in the grid first; its cells are filled afterwards,
                    // and every row is 25 pixels high.
                    GridViewRowInfo row = gridViewChannels.Rows.AddNew();
                    row.Height = 25;

                    row.Cells[CN_CHAN_ID].Value   = (item as CS7AObjectBase).DrvObjectID;
                    row.Cells[CN_CHAN_NAME].Value = (item as CS7AObjectBase).Name;
                    row.Cells[CN_CHAN_DESC].Value = item.Description;
                    row.Cells[CN_CHAN_ENABLED].Value = item.EnabledNum;
                    row.Cells[CN_CHAN_COMM_WAY].Value = item.CommWayName;
                    // Only channels that are CICSDrvChannelPhys have an address syntax and
                    // register offset type; for any other channel ?. yields null and both cells
                    // stay empty.
                    row.Cells[CN_CHAN_ADDR_SYNTAX].Value = (item as CICSDrvChannelPhys)?.IOAddrSyntaxName;
                    row.Cells[CN_CHAN_REG_OFFSET_TYPE].Value = (item as CICSDrvChannelPhys)?.RegOffsetName;

                    // The events are attached to the object the main form returns for this ID, not
                    // to item itself. If the lookup returns null or a non-channel object, the row
                    // is still added but gets no change notifications.
                    CS7AChannel channel = CFormMain.GetObjectByIDStatic((item as CS7AObjectBase).DrvObjectID) as CS7AChannel;

                    if (channel != null)
                    {
                        channel.PropertyValueChanged += new PropertyValueChangedEventHandler(Channel_PropertyValueChanged);
                        channel.ObjectsNameChanged   += new ObjectsNameChangedEventHandler(Channel_NameChanged);
                    }

                    // Edit, duplicate, append and insert all read DrvObjectID from this Tag, so
                    // every row must keep its channel object here.
                    row.Tag = item;
                }
                //Subscribe for changes
                driverObject.ObjectListChanged -= new ObjectListChangedEventHandler(DriverObject_ChannelListChanged);
                // Removing the handler before adding it means repeated InitializeData calls on
                // this form leave one driver list-change subscription, not one per call.
                driverObject.ObjectListChanged += new ObjectListChangedEventHandler(DriverObject_ChannelListChanged);

                //Symbol tables
                userControlDrvSymbols.InitializeData(parent, driverObject, driverObject, null);
 
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown; rows added before the failure stay in the grid
                // and the method returns normally.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
            finally
            {
                // Runs on success and on failure, so the form never stays marked as initializing.
                this.initialization = false;
            }
        }


        /// <summary>
        /// Object actions for DRV
        /// </summary>
        protected override bool MoveObjectInS7ADRV(int moveHandle, bool insertBefore, int targetHandle)
        {
            // Passes the move straight to the driver with the handles of the moved and target
            // channels; the driver's result is returned to the caller unchanged.
            bool retVal = driverObject.MoveChannel(moveHandle, insertBefore, targetHandle);

            return retVal;
        }
        protected override void EditObject(uint objectID)
        {
            // The objectID argument is not used; the channel comes from the first selected row's
            // Tag. With no selection nothing happens.
            if (gridViewChannels.SelectedRows.Count > 0)
            {
                //Call edit
                parent.EditChannel(((gridViewChannels.SelectedRows[0]).Tag as CS7AObjectBase).DrvObjectID);
            }
        }
        /// Duplicate an entity of our config
        protected override void DuplicateObject(uint objectID)
        {
            // Like EditObject, this uses the first selected row and not objectID. With no
            // selection it appends a new channel through AddChannel(0) instead of duplicating.
            if (gridViewChannels.SelectedRows.Count > 0)
            {
                //Call dup
                DialogResult result = Telerik.WinControls.RadMessageBox.Show(this, "Do you want to duplicate the device AND the underlying device and data blocks?\n(When selecting NO only the channel will be duplicated)", "", MessageBoxButtons.YesNoCancel, Telerik.WinControls.RadMessageIcon.Question, MessageBoxDefaultButton.Button1);

                // Yes duplicates the channel with its devices and data blocks, No duplicates the
                // channel only, and Cancel matches no case, so nothing is done.
                switch (result)
                {
                    case DialogResult.Yes:
                        //Call dup but with children
                        parent.DuplicateChannel(((gridViewChannels.SelectedRows[0]).Tag as CS7AObjectBase).DrvObjectID, true);
                        break;
                    case DialogResult.No:
                        //Call dup only this entity
                        parent.DuplicateChannel(((gridViewChannels.SelectedRows[0]).Tag as CS7AObjectBase).DrvObjectID, false);
                        break;
                }
            }
            else
            {
                //Append an entry by calling the add object function. 0 ==> Append
                parent.AddChannel(0);
            }
        }
        /// Append an entity to our config
        protected override void AppendObject(uint objectID)
        {
            // The selected row's channel ID is passed as the position reference. With no selection
            // 0 is passed, and by the existing comment 0 means append at the end.
            if (gridViewChannels.SelectedRows.Count > 0)
            {
                //Call add
                parent.AddChannel(((gridViewChannels.SelectedRows[0]).Tag as CS7AObjectBase).DrvObjectID);
            }
            else
            {
                //Append an entry by calling the add object function. 0 ==> Append
                parent.AddChannel(0);
            }
        }

        /// Insert an entity to our config
        protected override void InsertObjectAbove(uint objectID)
        {
            // Insert above and insert below differ only in the EAdd_Positions value. Both use the
            // first selected row's channel ID, or 0 when nothing is selected.
            if (gridViewChannels.SelectedRows.Count > 0)
            {
                //Call insert
                parent.InsertChannel(CS7AObjectBase.EAdd_Positions.above, ((gridViewChannels.SelectedRows[0]).Tag as CS7AObjectBase).DrvObjectID);
            }
            else
            {
                //Append an entry by calling the insert object function. 0 ==> Append
                parent.InsertChannel(CS7AObjectBase.EAdd_Positions.above, 0);
            }
        }
        /// Insert an entity to our config
        protected override void InsertObjectBelow(uint objectID)
        {
            // With a selected row whose ID is, for example, 7, this calls InsertChannel(below, 7);
            // with no selection it calls InsertChannel(below, 0).
            if (gridViewChannels.SelectedRows.Count > 0)
            {
                //Call insert
                parent.InsertChannel(CS7AObjectBase.EAdd_Positions.below, ((gridViewChannels.SelectedRows[0]).Tag as CS7AObjectBase).DrvObjectID);
            }
            else
            {
                //Append an entry by calling the insert object function. 0 ==> Append
                parent.InsertChannel(CS7AObjectBase.EAdd_Positions.below, 0);
            }
        }
        /// Delete entity from config by its ID
        protected override bool DeleteObject(uint objectID)
        {
            // Unlike the other actions, deletion uses the objectID argument rather than the grid
            // selection, and returns the parent form's result.
            return parent.DeleteChannel(objectID);
        }
    }
}
