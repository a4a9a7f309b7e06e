/*
 * Edits the settings of a TCP S5 channel in a Telerik WinForms form built on FormChanCfg_Common: a
 * spin editor shows the channel timeout, and each device of the channel becomes a grid row with a
 * primary and a backup set, each of one IP address cell and four TSAP cells. Initialize loads the
 * channel, adds the specific columns and then builds one row per device. User edits flow through
 * spinEditorTimeout_ValueChanging and radGridViewDevices_CellEndEdit, which validate each value
 * against the channel or device object and show an error box when a value is rejected. Model
 * changes flow back through Channel_PropertyValueChanged and Device_PropertyValueChanged, which
 * refresh only the matching control or cell. A shared initialization flag, saved and restored via
 * ourStack, makes the ValueChanging handlers skip their work while code fills the controls, and
 * closing the form detaches the device change handler from each device.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq.Expressions;

using S7AClassLibrary;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Primitives;

namespace Userinterface
{
    public class FormChanCfg_TCP_S5 : FormChanCfg_Common
    {
        #region Constants

        // Device Grid View Columns

        // S5 TCP Primary

        private const string CN_DEV_PRIM_IP_ADDR = "Prim_IP_Addr";
        /// <summary>
        /// Header texts are the same for the primary and backup sets; only the CN_ column names and
        /// the surrounding column group tell the two apart, so code must find cells by name and
        /// never by header text.
        /// </summary>
        private const string HT_DEV_PRIM_IP_ADDR = "Dest. IP-Addr.";

        /// <summary>
        /// The CN_ names key the grid columns, the row cells and the column-group entries, and they
        /// serve as case labels in radGridViewDevices_CellBeginEdit and
        /// radGridViewDevices_CellEndEdit, so they must be compile-time constants and unique within
        /// the device grid.
        /// </summary>
        private const string CN_DEV_PRIM_LOCAL_READ_TSAP = "Prim_Local_Read_TSAP";
        private const string HT_DEV_PRIM_LOCAL_READ_TSAP = "Local Read TASP";

        private const string CN_DEV_PRIM_REMOTE_READ_TSAP = "Prim_Remote_Read_TSAP";
        private const string HT_DEV_PRIM_REMOTE_READ_TSAP = "Remote Read TASP";

        private const string CN_DEV_PRIM_LOCAL_WRITE_TSAP = "Prim_Local_Write_TSAP";
        private const string HT_DEV_PRIM_LOCAL_WRITE_TSAP = "Local Write TASP";

        private const string CN_DEV_PRIM_REMOTE_WRITE_TSAP = "Prim_Remote_Write_TSAP";
        private const string HT_DEV_PRIM_REMOTE_WRITE_TSAP = "Remote Write TASP";

        // S5 TCP Backup

        private const string CN_DEV_BACK_IP_ADDR = "Back_IP_Addr";
        /// <summary>
        /// The backup constants mirror the primary ones one for one; a new field in one set needs
        /// its column, its cell assignment, its change branch and its CellEndEdit case in both
        /// sets.
        /// </summary>
        private const string HT_DEV_BACK_IP_ADDR = "Dest. IP-Addr.";

        private const string CN_DEV_BACK_LOCAL_READ_TSAP = "Back_Local_Read_TSAP";
        private const string HT_DEV_BACK_LOCAL_READ_TSAP = "Local Read TASP";

        private const string CN_DEV_BACK_REMOTE_READ_TSAP = "Back_Remote_Read_TSAP";
        private const string HT_DEV_BACK_REMOTE_READ_TSAP = "Remote Read TASP";

        private const string CN_DEV_BACK_LOCAL_WRITE_TSAP = "Back_Local_Write_TSAP";
        private const string HT_DEV_BACK_LOCAL_WRITE_TSAP = "Local Write TASP";

        private const string CN_DEV_BACK_REMOTE_WRITE_TSAP = "Back_Remote_Write_TSAP";
        private const string HT_DEV_BACK_REMOTE_WRITE_TSAP = "Remote Write TASP";

        #endregion Constants

        #region GridViews Columns

        // Device GridView

        // S5 TCP Primary

        private GridViewMaskBoxColumn gridViewMaskBoxColumnDev_S5_TCP_IP_PrimIPAddr;
        /// <summary>
        /// These column objects are created at run time in AddSpecificColumsToGridView, not by the
        /// designer, so they stay null until Initialize has run.
        /// </summary>
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalReadTSAP;
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalWriteTSAP;
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteReadTSAP;
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteWriteTSAP;

        // S5 TCP BAckup
        private GridViewMaskBoxColumn gridViewMaskBoxColumnDev_S5_TCP_IP_BackIPAddr;
        /// <summary>
        /// The backup column fields follow the same lifecycle as the primary ones and are filled in
        /// the second half of AddSpecificColumsToGridView.
        /// </summary>
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalReadTSAP;
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalWriteTSAP;
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteReadTSAP;
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteWriteTSAP;

        #endregion GridViewsColumns

        #region Controls

        /// <summary>
        /// Container that Dispose releases when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shows the channel's S5TCPTimeout; user changes pass through
        /// spinEditorTimeout_ValueChanging, which validates them against the channel before the
        /// editor accepts them.
        /// </summary>
        private Telerik.WinControls.UI.RadSpinEditor spinEditorTimeout;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        /// <summary>
        /// Holds the timeout label and editor; InitializeComponent places it in splitPanel1 next to
        /// the inherited device list.
        /// </summary>
        private Telerik.WinControls.UI.RadGroupBox groupBoxSpecificSettings;
        private Telerik.WinControls.UI.RadLabel radLabel7;

        #endregion Controls

        /// <summary>
        /// Builds only this form's controls; no parent or logger is handed to the base here, so
        /// members that use them depend on what the base constructor leaves in those fields.
        /// </summary>
        public FormChanCfg_TCP_S5()
        {
            InitializeComponent();
        }

        /// <summary>
        /// parent later resolves devices by ID and turns validation errors into messages, and
        /// logger records exceptions; the base receives both before the controls are built.
        /// </summary>
        public FormChanCfg_TCP_S5(
            RadFormMain parent,
            CErrorLogger logger)

            : base(
                parent,
                logger)
        {
            InitializeComponent();
        }

        // Initialize the S7 AD IO driver configuration form
        public override void Initialize(uint channelID)
        {
            // Any failure while loading is logged and shown in a box; rows added before the
            // failure stay in the grid.
            try
            {
                // The base call comes first because every step below reads the channel field,
                // which this method never assigns itself.
                base.Initialize(
                    channelID);

                // Set while the controls are filled, so the ValueChanging handlers skip validation
                // for these programmatic values.
                initialization = true;

                // The as-cast yields null for a channel of another type, and the member access
                // then throws into the catch. The editor steps in 500s between 1000 and 60000, so
                // a stored timeout of 2500 shows as 2500.
                spinEditorTimeout.Value = (decimal)(channel as
                    S7AClassLibrary.CS7AChannel_TCP_S5).S5TCPTimeout;

                // Static columns and rows of the device grid view
                AddSpecificColumsToGridView();

                // clear the device list
                radGridViewDevices.Rows.Clear();

                // iterate in the device list
                foreach(S7AClassLibrary.CS7ADevice device in
                   channel.DeviceList)
                {
                    // Each device is cast directly, so a device of another type raises
                    // InvalidCastException, ends the loop and leaves only the rows built before
                    // it. The columns were added and the old rows cleared before this loop, so
                    // every row is built against the full column set.
                    S7AClassLibrary.CS7ADevice_S5_TCP_IP device_S5_TCP_IP =
                        (S7AClassLibrary.CS7ADevice_S5_TCP_IP)device;

                    // initialize the device row
                    GridViewRowInfo device_row = InitializeChieldObjectRow(
                        device_S5_TCP_IP);
                        
                    // add the device row to the device GridView
                    radGridViewDevices.Rows.Add(device_row);
                }
            }
            catch(Exception exc)
            {
                logger.LogException(exc);

                RadMessageBox.Show(
                    this,
                    "Runtime error in " +
                    "FormChanCfg_S5_TCP::Initialize",
                    String.Empty,
                    MessageBoxButtons.OK,
                    RadMessageIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // After Initialize the flag is false whatever its value was on entry; unlike the
                // property-change handlers, it is not restored from ourStack.
                initialization = false;
            }
        }

        // Initialize the device of the configured driver
        // The base method is called first
        protected override void SetSpecificDeviceProperties(
            Telerik.WinControls.UI.GridViewRowInfo deviceRow,
            S7AClassLibrary.CS7ADevice device)
        {
            // Copies the ten S5 properties of the device into the cells named by the CN_
            // constants. The device is re-cast with as for each cell; if it is not an S5 TCP
            // device the first access throws, no specific cell is set, and the error is logged and
            // shown. The named cells exist only once AddSpecificColumsToGridView has run.
            try
            {
                // S5 TCP Primary

                deviceRow.Cells[CN_DEV_PRIM_IP_ADDR].Value = (device as 
                    S7AClassLibrary.CS7ADevice_S5_TCP_IP).PrimaryIPAddr;

                deviceRow.Cells[CN_DEV_PRIM_LOCAL_READ_TSAP].Value = (device as
                    S7AClassLibrary.CS7ADevice_S5_TCP_IP).PrimaryLocalReadTSAP;

                deviceRow.Cells[CN_DEV_PRIM_REMOTE_READ_TSAP].Value = (device as
                    S7AClassLibrary.CS7ADevice_S5_TCP_IP).PrimaryRemoteReadTSAP;

                deviceRow.Cells[CN_DEV_PRIM_LOCAL_WRITE_TSAP].Value = (device as
                    S7AClassLibrary.CS7ADevice_S5_TCP_IP).PrimaryLocalWriteTSAP;

                deviceRow.Cells[CN_DEV_PRIM_REMOTE_WRITE_TSAP].Value = (device as
                    S7AClassLibrary.CS7ADevice_S5_TCP_IP).PrimaryRemoteWriteTSAP;

                // S5 TCP Backup
                
                deviceRow.Cells[CN_DEV_BACK_IP_ADDR].Value = (device as 
                    S7AClassLibrary.CS7ADevice_S5_TCP_IP).BackupIPAddr;

                // Backup values fill the second group's cells in the same order as the primary
                // values above.
                deviceRow.Cells[CN_DEV_BACK_LOCAL_READ_TSAP].Value = (device as
                    S7AClassLibrary.CS7ADevice_S5_TCP_IP).BackupLocalReadTSAP;

                deviceRow.Cells[CN_DEV_BACK_REMOTE_READ_TSAP].Value = (device as
                    S7AClassLibrary.CS7ADevice_S5_TCP_IP).BackupRemoteReadTSAP;

                deviceRow.Cells[CN_DEV_BACK_LOCAL_WRITE_TSAP].Value = (device as
                    S7AClassLibrary.CS7ADevice_S5_TCP_IP).BackupLocalWriteTSAP;

                deviceRow.Cells[CN_DEV_BACK_REMOTE_WRITE_TSAP].Value = (device as
                    S7AClassLibrary.CS7ADevice_S5_TCP_IP).BackupRemoteWriteTSAP;

            }
            catch(Exception exc)
            {
                logger.LogException(exc);

                RadMessageBox.Show(
                    this,
                    "Runtime error in " +
                    "FormChanCfg_S5_TCP::SetSpecificDeviceProperties",
                    String.Empty,
                    MessageBoxButtons.OK,
                    RadMessageIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Adds two column groups to the device grid, primary then backup, each with one IP mask
        /// column and four TSAP text columns, and calls AddTimeoutColumsToGridView after each
        /// group, first with true and then with false. The group indices 1 and 2 are fixed, so
        /// exactly one group must exist before the call and AddTimeoutColumsToGridView(true) must
        /// add no group in between; otherwise the column names are placed into the wrong group.
        /// </summary>
        private void AddSpecificColumsToGridView()
        {
            // A failure stops the remaining setup; groups and columns already added stay, and the
            // error is logged and shown.
            try
            {
                // S5 TCP Primary

                #region Device GridView Columns

                // _______________________________________________________________
                // column group : S5 TCP/IP
                columnGroupsView.ColumnGroups.Add(
                    new GridViewColumnGroup(
                        "S5 TCP/IP Primary"));

                // Index 1 is the group just added only when one group precedes it; the new group
                // row becomes Rows[0], which receives the five primary column names below.
                columnGroupsView.ColumnGroups[1].Rows.Add(new GridViewColumnGroupRow());

                // IP addr
                gridViewMaskBoxColumnDev_S5_TCP_IP_PrimIPAddr = new GridViewMaskBoxColumn();
                gridViewMaskBoxColumnDev_S5_TCP_IP_PrimIPAddr.HeaderText = HT_DEV_PRIM_IP_ADDR;
                gridViewMaskBoxColumnDev_S5_TCP_IP_PrimIPAddr.Name = CN_DEV_PRIM_IP_ADDR;
                // IP columns are 80 pixels wide and right-aligned, while the TSAP columns are 70
                // wide and left-aligned.
                gridViewMaskBoxColumnDev_S5_TCP_IP_PrimIPAddr.Width = 80;
                // The IP mask type makes the grid edit this column with a masked editor in IP
                // format; radGridViewDevices_CellBeginEdit then sets that editor's culture and key
                // handler.
                gridViewMaskBoxColumnDev_S5_TCP_IP_PrimIPAddr.MaskType = Telerik.WinControls.UI.MaskType.IP;
                gridViewMaskBoxColumnDev_S5_TCP_IP_PrimIPAddr.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;


                // local read TSAP
                gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalReadTSAP = new GridViewTextBoxColumn();
                // TSAP columns are plain text columns; whether a typed TSAP is acceptable is
                // decided only by ValidatePropertyValue in radGridViewDevices_CellEndEdit.
                gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalReadTSAP.HeaderText = HT_DEV_PRIM_LOCAL_READ_TSAP;
                gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalReadTSAP.Name = CN_DEV_PRIM_LOCAL_READ_TSAP;
                gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalReadTSAP.Width = 70;
                gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalReadTSAP.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;

                // remote read TSAP
                gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteReadTSAP = new GridViewTextBoxColumn();
                gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteReadTSAP.HeaderText = HT_DEV_PRIM_REMOTE_READ_TSAP;
                gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteReadTSAP.Name = CN_DEV_PRIM_REMOTE_READ_TSAP;
                gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteReadTSAP.Width = 70;
                gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteReadTSAP.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;

                // local write TSAP
                gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalWriteTSAP = new GridViewTextBoxColumn();
                gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalWriteTSAP.HeaderText = HT_DEV_PRIM_LOCAL_WRITE_TSAP;
                gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalWriteTSAP.Name = CN_DEV_PRIM_LOCAL_WRITE_TSAP;
                gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalWriteTSAP.Width = 70;
                gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalWriteTSAP.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;

                // remote write TSAP
                gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteWriteTSAP = new GridViewTextBoxColumn();
                gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteWriteTSAP.HeaderText = HT_DEV_PRIM_REMOTE_WRITE_TSAP;
                gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteWriteTSAP.Name = CN_DEV_PRIM_REMOTE_WRITE_TSAP;
                gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteWriteTSAP.Width = 70;
                gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteWriteTSAP.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;

                // add the columns to the devices grid
                this.radGridViewDevices.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
                    gridViewMaskBoxColumnDev_S5_TCP_IP_PrimIPAddr,
                    gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalReadTSAP,
                    gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteReadTSAP,
                    gridViewTextBoxColumnDev_S5_TCP_IP_PrimLocalWriteTSAP,
                    gridViewTextBoxColumnDev_S5_TCP_IP_PrimRemoteWriteTSAP});

                // add the columns to the devices column group and row

                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(
                   radGridViewDevices.Columns[CN_DEV_PRIM_IP_ADDR].Name);

                // Columns[name].Name returns the constant itself, so the lookup only ties the
                // entry to a column that must already be in the grid from the AddRange above. The
                // order of these Add calls sets the order inside the group: IP, local read, remote
                // read, local write, remote write.
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(
                   radGridViewDevices.Columns[CN_DEV_PRIM_LOCAL_READ_TSAP].Name);

                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(
                   radGridViewDevices.Columns[CN_DEV_PRIM_REMOTE_READ_TSAP].Name);

                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(
                   radGridViewDevices.Columns[CN_DEV_PRIM_LOCAL_WRITE_TSAP].Name);

                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(
                   radGridViewDevices.Columns[CN_DEV_PRIM_REMOTE_WRITE_TSAP].Name);

                #endregion Device GridView Columns


                // Called between the two groups with true; the matching call after the backup
                // group passes false.
                AddTimeoutColumsToGridView(
                    true);


                #region Device GridView Columns

                // The backup group is added here; index 2 below addresses it only if the
                // collection held exactly two groups at this point.
                columnGroupsView.ColumnGroups.Add(
                    new GridViewColumnGroup(
                        "S5 TCP/IP Backup"));

                // Row 0 of the backup group receives the five backup column names below.
                columnGroupsView.ColumnGroups[2].Rows.Add(new GridViewColumnGroupRow());

                // IP addr
                gridViewMaskBoxColumnDev_S5_TCP_IP_BackIPAddr = new GridViewMaskBoxColumn();
                gridViewMaskBoxColumnDev_S5_TCP_IP_BackIPAddr.HeaderText = HT_DEV_BACK_IP_ADDR;
                gridViewMaskBoxColumnDev_S5_TCP_IP_BackIPAddr.Name = CN_DEV_BACK_IP_ADDR;
                gridViewMaskBoxColumnDev_S5_TCP_IP_BackIPAddr.Width = 80;
                // The same mask, width and alignment as the primary IP column, so both address
                // cells edit and display alike.
                gridViewMaskBoxColumnDev_S5_TCP_IP_BackIPAddr.MaskType = Telerik.WinControls.UI.MaskType.IP;
                gridViewMaskBoxColumnDev_S5_TCP_IP_BackIPAddr.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;


                // local read TSAP
                gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalReadTSAP = new GridViewTextBoxColumn();
                gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalReadTSAP.HeaderText = HT_DEV_BACK_LOCAL_READ_TSAP;
                gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalReadTSAP.Name = CN_DEV_BACK_LOCAL_READ_TSAP;
                gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalReadTSAP.Width = 70;
                gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalReadTSAP.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;

                // remote read TSAP
                gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteReadTSAP = new GridViewTextBoxColumn();
                gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteReadTSAP.HeaderText = HT_DEV_BACK_REMOTE_READ_TSAP;
                gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteReadTSAP.Name = CN_DEV_BACK_REMOTE_READ_TSAP;
                gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteReadTSAP.Width = 70;
                gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteReadTSAP.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;

                // local write TSAP
                gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalWriteTSAP = new GridViewTextBoxColumn();
                gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalWriteTSAP.HeaderText = HT_DEV_BACK_LOCAL_WRITE_TSAP;
                gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalWriteTSAP.Name = CN_DEV_BACK_LOCAL_WRITE_TSAP;
                gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalWriteTSAP.Width = 70;
                gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalWriteTSAP.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;

                // remote write TSAP
                gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteWriteTSAP = new GridViewTextBoxColumn();
                gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteWriteTSAP.HeaderText = HT_DEV_BACK_REMOTE_WRITE_TSAP;
                gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteWriteTSAP.Name = CN_DEV_BACK_REMOTE_WRITE_TSAP;
                gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteWriteTSAP.Width = 70;
                gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteWriteTSAP.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;

                // add the columns to the devices grid
                this.radGridViewDevices.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
                    gridViewMaskBoxColumnDev_S5_TCP_IP_BackIPAddr,
                    gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalReadTSAP,
                    gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteReadTSAP,
                    gridViewTextBoxColumnDev_S5_TCP_IP_BackLocalWriteTSAP,
                    gridViewTextBoxColumnDev_S5_TCP_IP_BackRemoteWriteTSAP});


                // The same name lookup as for the primary group; the backup columns must already
                // be in the grid from the AddRange above.
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(
                   radGridViewDevices.Columns[CN_DEV_BACK_IP_ADDR].Name);

                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(
                   radGridViewDevices.Columns[CN_DEV_BACK_LOCAL_READ_TSAP].Name);

                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(
                   radGridViewDevices.Columns[CN_DEV_BACK_REMOTE_READ_TSAP].Name);

                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(
                   radGridViewDevices.Columns[CN_DEV_BACK_LOCAL_WRITE_TSAP].Name);

                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(
                   radGridViewDevices.Columns[CN_DEV_BACK_REMOTE_WRITE_TSAP].Name);

                #endregion Device GridView Columns

                 
                // The second call, with false, follows the backup group.
                AddTimeoutColumsToGridView(
                    false);
            }
            catch (Exception exc)
            {
                logger.LogException(exc);

                RadMessageBox.Show(
                    this,
                    "Runtime error in " +
                    "FormChanCfg_S5_TCP::AddSpecificColumsToGridView",
                    String.Empty,
                    MessageBoxButtons.OK,
                    RadMessageIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Runs on FormClosing, hooked in InitializeComponent, and detaches
        /// Device_PropertyValueChanged from each device in the channel so no device updates this
        /// form's grid any more. Removing a freshly created delegate works because delegates
        /// compare by target and method, and removing one that was never attached does nothing.
        /// Each device is cast directly, so the list must hold only S5 TCP devices, as Initialize
        /// also requires.
        /// </summary>
        private void FormChanCfg_S5_TCP_FormClosing(
            object sender,
            FormClosingEventArgs e)
        {
            // remove the change events from the current devices
            foreach(CS7ADevice device in channel.DeviceList)
            {
                // cast the general device to the specific type
                CS7ADevice_S5_TCP_IP myDevice_S5_TCP_IP =
                    (CS7ADevice_S5_TCP_IP)device;

                // unregister the property change event for the device
                myDevice_S5_TCP_IP.PropertyValueChanged -=
                    new S7AClassLibrary.PropertyValueChangedEventHandler(
                        Device_PropertyValueChanged);
            }
        }

        /// <summary>
        /// Handles a channel property change: the base gets the first chance, and if it returns
        /// true nothing else runs. Otherwise the timeout editor is refreshed when the changed
        /// property is S5TCPTimeout, any other property is ignored, and true is still returned. The
        /// initialization flag is pushed on ourStack and forced true, so setting the editor skips
        /// spinEditorTimeout_ValueChanging; the finally pops it back, so a nested call restores the
        /// caller's value rather than false.
        /// </summary>
        protected override bool Channel_PropertyValueChanged(
            object sender,
            S7AClassLibrary.PropertyValueChangedEventArgs e)
        {
            // call the base class method
            if(base.Channel_PropertyValueChanged(sender, e) == true)
                return true;

            // store the actual value of the "initialization" flag
            // on the stack
            ourStack.Push(initialization);

            // set the "initialization" flag
            initialization = true;

            // The push happens before the try, so the finally always pops exactly the value pushed
            // here and ourStack stays balanced.
            try
            {
                // check if the channel timeout has been changed
                if(e.Property.Name == CS7AObjectBase.GetPropertyName(() =>
                    (channel as CS7AChannel_TCP_S5).S5TCPTimeout))
                {
                    // Example: a channel timeout changed to 3000 is written as 3000 to the editor,
                    // and because initialization is true, spinEditorTimeout_ValueChanging does not
                    // validate it a second time.
                    spinEditorTimeout.Value = Convert.ToDecimal((channel as
                        CS7AChannel_TCP_S5).S5TCPTimeout);
                }

                // True is returned for any property that reaches this point, including the
                // properties this form does not show.
                return true;
            }
            catch(Exception exc)
            {
                logger.LogException(exc);

                RadMessageBox.Show(
                    this,
                    "Runtime error in " +
                    "formConfigurationChanCfg_S5_TCP::" +
                    "Channel_PropertyValueChanged",
                    String.Empty,
                    MessageBoxButtons.OK,
                    RadMessageIcon.Error,
                    MessageBoxDefaultButton.Button1);

                // False reports the failure to the caller after logging and showing the message;
                // the finally still restores the flag.
                return false;
            }
            finally
            {
                // restore the actual value of the "initialization"
                // flag from the stack
                initialization = (bool)ourStack.Pop();
            }
        }

        /// <summary>
        /// Mirrors a device property change into its grid row. The base gets the first chance; if
        /// it handles the change, nothing else runs. The device is resolved from e.ObjectID through
        /// parent, the row is found by comparing Tags, and only the one cell whose property name
        /// matches is rewritten. The flag is saved on ourStack and forced true around the cell
        /// write, then popped back.
        /// </summary>
        protected override bool Device_PropertyValueChanged(
            object sender,
            S7AClassLibrary.PropertyValueChangedEventArgs e)
        {
            // call the base class method
            if(base.Device_PropertyValueChanged(sender, e))
                return true;

            // store the actual value of the "initialization" flag
            // on the stack
            ourStack.Push(initialization);

            // set the "initialization" flag
            initialization = true;

            // get the device from the channel
            S7AClassLibrary.CS7ADevice_S5_TCP_IP device =
                parent.GetObjectByID(e.ObjectID) as
                S7AClassLibrary.CS7ADevice_S5_TCP_IP;

            // find the row with this device
            GridViewRowInfo deviceRow = null;

            // Linear search over all rows; Tag is typed object, so == compares references, only
            // the row holding this exact device instance matches, and the first match ends the
            // search.
            foreach(GridViewRowInfo rowI in radGridViewDevices.Rows)
                if(rowI.Tag == device)
                {
                    deviceRow = rowI;
                    break;
                }

            // With no matching row the grid is left untouched. Each branch compares
            // e.Property.Name with the name built from a property-access lambda; at most one
            // branch runs, and properties not listed here change no cell.
            if(deviceRow != null)
            {
                // check which device property has been changed
                if(e.Property.Name == CS7AObjectBase.GetPropertyName(() =>
                    device.PrimaryIPAddr))
                {
                    // If writing the cell raises the grid's ValueChanging,
                    // radGridViewDevices_ValueChanging does nothing, because initialization is
                    // true here.
                    deviceRow.Cells[CN_DEV_PRIM_IP_ADDR].Value = 
                        device.PrimaryIPAddr;
                }

                else if(e.Property.Name == CS7AObjectBase.GetPropertyName(() =>
                    device.PrimaryLocalReadTSAP))
                {
                    deviceRow.Cells[CN_DEV_PRIM_LOCAL_READ_TSAP].Value =
                        device.PrimaryLocalReadTSAP;
                }
                else if(e.Property.Name == CS7AObjectBase.GetPropertyName(() =>
                    device.PrimaryLocalWriteTSAP))
                {
                    deviceRow.Cells[CN_DEV_PRIM_LOCAL_WRITE_TSAP].Value =
                        device.PrimaryLocalWriteTSAP;
                }

                else if(e.Property.Name == CS7AObjectBase.GetPropertyName(() =>
                    device.PrimaryRemoteReadTSAP))
                {
                    deviceRow.Cells[CN_DEV_PRIM_REMOTE_READ_TSAP].Value =
                        device.PrimaryRemoteReadTSAP;
                }

                else if(e.Property.Name == CS7AObjectBase.GetPropertyName(() =>
                    device.PrimaryRemoteWriteTSAP))
                {
                    deviceRow.Cells[CN_DEV_PRIM_REMOTE_WRITE_TSAP].Value =
                        device.PrimaryRemoteWriteTSAP;
                }
                else if(e.Property.Name == CS7AObjectBase.GetPropertyName(() =>
                    device.BackupIPAddr))
                {
                    // The backup branches follow the primary pattern, each writing only its own
                    // CN_ column.
                    deviceRow.Cells[CN_DEV_BACK_IP_ADDR].Value =
                        device.BackupIPAddr;
                }
                else if(e.Property.Name == CS7AObjectBase.GetPropertyName(() =>
                    device.BackupLocalReadTSAP))
                {
                    deviceRow.Cells[CN_DEV_BACK_LOCAL_READ_TSAP].Value =
                        device.BackupLocalReadTSAP;
                }
                else if(e.Property.Name == CS7AObjectBase.GetPropertyName(() =>
                    device.BackupLocalWriteTSAP))
                {
                    deviceRow.Cells[CN_DEV_BACK_LOCAL_WRITE_TSAP].Value =
                        device.BackupLocalWriteTSAP;
                }
                else if(e.Property.Name == CS7AObjectBase.GetPropertyName(() =>
                    device.BackupRemoteReadTSAP))
                {
                    deviceRow.Cells[CN_DEV_BACK_REMOTE_READ_TSAP].Value =
                        device.BackupRemoteReadTSAP;
                }
                else if(e.Property.Name == CS7AObjectBase.GetPropertyName(() =>
                    device.BackupRemoteWriteTSAP))
                {
                    deviceRow.Cells[CN_DEV_BACK_REMOTE_WRITE_TSAP].Value =
                        device.BackupRemoteWriteTSAP;
                }
            }

            // restore the actual value of the "initialization"
            // flag from the stack
            initialization = (bool)ourStack.Pop();

            // True is returned whether or not a row or a matching property was found.
            return true;
        }

        /// <summary>
        /// Checks a user change of the timeout before the editor accepts it. When initialization is
        /// false, the new value is converted to int and validated against the channel's
        /// S5TCPTimeout; if it is rejected, parent turns the first entry of
        /// channel.PropertiesWithErrors into a message, the message is shown, and the change is
        /// cancelled. During initialization each change passes unchecked, since Cancel is left
        /// untouched.
        /// </summary>
        private void spinEditorTimeout_ValueChanging(
            object sender,
            ValueChangingEventArgs e)
        {
            if(initialization == false)
            {

                // Convert.ToInt32 on a decimal rounds to the nearest whole number, with halves
                // going to the even neighbour: 1500.5 becomes 1500 and 1501.5 becomes 1502. With
                // the editor's steps of 500 the value normally arrives whole.
                if ((channel as S7AClassLibrary.CS7AChannel_TCP_S5).ValidatePropertyValue<int>(
                    true,
                    () => (channel as S7AClassLibrary.CS7AChannel_TCP_S5).S5TCPTimeout,
                    Convert.ToInt32((decimal)e.NewValue)))
                {
                    // Leaving Cancel false lets the editor take the new value.
                    e.Cancel = false;
                }
                else
                {
                    // Only the first listed error is reported, even if several properties failed
                    // validation.
                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);

                    RadMessageBox.Show(
                        this,
                        s7adrvErrorMsg,
                        "S7ADRV reports the following error:",
                        MessageBoxButtons.OK,
                        RadMessageIcon.Error,
                        MessageBoxDefaultButton.Button1);

                    // Cancelling keeps the editor on its previous value.
                    e.Cancel = true;
                }

            }
        }

        /// <summary>
        /// After the base setup, the IP columns of both groups get their masked editor set to the
        /// en-US culture and given a KeyDown handler; the other columns keep the base behaviour.
        /// </summary>
        protected override void radGridViewDevices_CellBeginEdit(
            object sender,
            GridViewCellCancelEventArgs e)
        {
            try
            {
                // call the base routine
                base.radGridViewDevices_CellBeginEdit(sender, e);

                switch(e.Column.Name)
                {
                    // Primary Settings

                    case CN_DEV_PRIM_IP_ADDR:
                    case CN_DEV_BACK_IP_ADDR:
                        // The as-cast yields null for any other editor type, and then the setup is
                        // skipped.
                        RadMaskedEditBoxEditor rmebeIP = e.ActiveEditor as RadMaskedEditBoxEditor;
                        if(rmebeIP != null)
                        {
                            // The IP mask then uses en-US formatting whatever the system culture
                            // is.
                            rmebeIP.MaskTextBox.Culture = new System.Globalization.CultureInfo("en-US");
                            // add the event handler for the keydown for the masked edit box
                            rmebeIP.MaskTextBox.KeyDown -= new KeyEventHandler(this.MaskTextBox_KeyDown);
                            // The handler is removed before it is added, so an editor instance
                            // that is reused for a later edit never carries it twice; removing a
                            // handler that is not attached does nothing.
                            rmebeIP.MaskTextBox.KeyDown += new KeyEventHandler(this.MaskTextBox_KeyDown);
                        }
                        break;
                }
            }
            catch(Exception exc)
            {
                this.logger.LogException(exc);

                RadMessageBox.Show(
                    this,
                    "Runtime error in " +
                    "FormChanCfg_S5_TCP::" +
                    "radGridViewDevices_CellBeginEdit!",
                    String.Empty,
                    MessageBoxButtons.OK,
                    RadMessageIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Commits an edited cell to the device in the current row. If the row holds no S5 TCP
        /// device, an error is logged and shown and nothing is stored. Otherwise the base runs, and
        /// for each of the ten S5 columns the value is validated before it is assigned; a rejected
        /// value brings up the first error from device.PropertiesWithErrors, and the cell is set
        /// back to the value the device still holds.
        /// </summary>
        protected override void radGridViewDevices_CellEndEdit(
            object sender,
            GridViewCellEventArgs e)
        {
            try
            {
                // Rows carry their device in Tag, the same link Device_PropertyValueChanged
                // searches by.
                CS7ADevice_S5_TCP_IP device =
                    radGridViewDevices.CurrentRow.Tag as CS7ADevice_S5_TCP_IP;

                // The base handler runs only for rows that hold a device; all other rows reach the
                // error branch at the end.
                if(device != null)
                {
                    // call the base routine
                    base.radGridViewDevices_CellEndEdit(sender, e);

                    switch(e.Column.Name)
                    {
                        case CN_DEV_PRIM_IP_ADDR:
                            // Validation comes before assignment, so a rejected value never
                            // reaches the device. Example: the user types an address that
                            // validation rejects; the message appears, and the cell shows the old
                            // PrimaryIPAddr again.
                            if (device.ValidatePropertyValue<string>(
                                true,
                                () => device.PrimaryIPAddr,
                                e.Value))
                            {
                                // If the setter raises PropertyValueChanged,
                                // Device_PropertyValueChanged writes the stored value back into
                                // this same cell under the initialization flag.
                                device.PrimaryIPAddr = e.Value.ToString();
                            }
                            else
                            {
                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);

                                RadMessageBox.Show(
                                    this,
                                    s7adrvErrorMsg,
                                    "S7ADRV reports the following error:",
                                    MessageBoxButtons.OK,
                                    RadMessageIcon.Error,
                                    MessageBoxDefaultButton.Button1);

                                // The current cell is the one just edited, so this puts back the
                                // value the device still holds.
                                radGridViewDevices.CurrentCell.Value = device.PrimaryIPAddr;  
                            }
                            break;

                        case CN_DEV_PRIM_LOCAL_READ_TSAP:
                            // The same validate, assign or revert pattern as the IP case, applied
                            // to a TSAP text value.
                            if (device.ValidatePropertyValue<String>(
                                true,
                                () => device.PrimaryLocalReadTSAP,
                                e.Value))
                            {
                                device.PrimaryLocalReadTSAP = e.Value.ToString();
                            }
                            else
                            {
                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);

                                RadMessageBox.Show(
                                    this,
                                    s7adrvErrorMsg,
                                    "S7ADRV reports the following error:",
                                    MessageBoxButtons.OK,
                                    RadMessageIcon.Error,
                                    MessageBoxDefaultButton.Button1);

                                radGridViewDevices.CurrentCell.Value = device.PrimaryLocalReadTSAP;
                            }
                            break;

                        case CN_DEV_PRIM_LOCAL_WRITE_TSAP:
                            if (device.ValidatePropertyValue<String>(
                                true,
                                () => device.PrimaryLocalWriteTSAP,
                                e.Value))
                            {
                                device.PrimaryLocalWriteTSAP = e.Value.ToString();
                            }
                            else
                            {
                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);

                                RadMessageBox.Show(
                                    this,
                                    s7adrvErrorMsg,
                                    "S7ADRV reports the following error:",
                                    MessageBoxButtons.OK,
                                    RadMessageIcon.Error,
                                    MessageBoxDefaultButton.Button1);

                                radGridViewDevices.CurrentCell.Value = device.PrimaryLocalWriteTSAP;
                            }
                            break;

                        case CN_DEV_PRIM_REMOTE_READ_TSAP:
                            if (device.ValidatePropertyValue<String>(
                                true,
                                () => device.PrimaryRemoteReadTSAP,
                                e.Value))
                            {
                                device.PrimaryRemoteReadTSAP = e.Value.ToString();
                            }
                            else
                            {
                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);

                                RadMessageBox.Show(
                                    this,
                                    s7adrvErrorMsg,
                                    "S7ADRV reports the following error:",
                                    MessageBoxButtons.OK,
                                    RadMessageIcon.Error,
                                    MessageBoxDefaultButton.Button1);

                                radGridViewDevices.CurrentCell.Value = device.PrimaryRemoteReadTSAP;
                            }
                            break;

                        case CN_DEV_PRIM_REMOTE_WRITE_TSAP:
                            if (device.ValidatePropertyValue<String>(
                                true,
                                () => device.PrimaryRemoteWriteTSAP,
                                e.Value))
                            {
                                device.PrimaryRemoteWriteTSAP = e.Value.ToString();
                            }
                            else
                            {
                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);

                                RadMessageBox.Show(
                                    this,
                                    s7adrvErrorMsg,
                                    "S7ADRV reports the following error:",
                                    MessageBoxButtons.OK,
                                    RadMessageIcon.Error,
                                    MessageBoxDefaultButton.Button1);

                                radGridViewDevices.CurrentCell.Value = device.PrimaryRemoteWriteTSAP;
                            }
                            break;

                        // Backup Settings

                        case CN_DEV_BACK_IP_ADDR:
                            // The backup cases repeat the primary pattern on the Backup
                            // properties; each case must use the same property in the validation
                            // lambda, the assignment and the revert.
                            if (device.ValidatePropertyValue<string>(
                                true,
                                () => device.BackupIPAddr,
                                e.Value))
                            {
                                device.BackupIPAddr = e.Value.ToString();
                            }
                            else
                            {
                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);

                                RadMessageBox.Show(
                                    this,
                                    s7adrvErrorMsg,
                                    "S7ADRV reports the following error:",
                                    MessageBoxButtons.OK,
                                    RadMessageIcon.Error,
                                    MessageBoxDefaultButton.Button1);

                                radGridViewDevices.CurrentCell.Value = device.BackupIPAddr;
                            }
                            break;

                        case CN_DEV_BACK_LOCAL_READ_TSAP:
                            if (device.ValidatePropertyValue<String>(
                                true,
                                () => device.BackupLocalReadTSAP,
                                e.Value))
                            {
                                device.BackupLocalReadTSAP = e.Value.ToString();
                            }
                            else
                            {
                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);

                                RadMessageBox.Show(
                                    this,
                                    s7adrvErrorMsg,
                                    "S7ADRV reports the following error:",
                                    MessageBoxButtons.OK,
                                    RadMessageIcon.Error,
                                    MessageBoxDefaultButton.Button1);

                                radGridViewDevices.CurrentCell.Value = device.BackupLocalReadTSAP;
                            }
                            break;

                        case CN_DEV_BACK_LOCAL_WRITE_TSAP:
                            if (device.ValidatePropertyValue<String>(
                                true,
                                () => device.BackupLocalWriteTSAP,
                                e.Value))
                            {
                                device.BackupLocalWriteTSAP = e.Value.ToString();
                            }
                            else
                            {
                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);

                                RadMessageBox.Show(
                                    this,
                                    s7adrvErrorMsg,
                                    "S7ADRV reports the following error:",
                                    MessageBoxButtons.OK,
                                    RadMessageIcon.Error,
                                    MessageBoxDefaultButton.Button1);

                                radGridViewDevices.CurrentCell.Value = device.BackupLocalWriteTSAP;
                            }
                            break;

                        case CN_DEV_BACK_REMOTE_READ_TSAP:
                            if (device.ValidatePropertyValue<String>(
                                true,
                                () => device.BackupRemoteReadTSAP,
                                e.Value))
                            {
                                device.BackupRemoteReadTSAP = e.Value.ToString();
                            }
                            else
                            {
                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);

                                RadMessageBox.Show(
                                    this,
                                    s7adrvErrorMsg,
                                    "S7ADRV reports the following error:",
                                    MessageBoxButtons.OK,
                                    RadMessageIcon.Error,
                                    MessageBoxDefaultButton.Button1);

                                radGridViewDevices.CurrentCell.Value = device.BackupRemoteReadTSAP;
                            }
                            break;

                        case CN_DEV_BACK_REMOTE_WRITE_TSAP:
                            if (device.ValidatePropertyValue<String>(
                                true,
                                () => device.BackupRemoteWriteTSAP,
                                e.Value))
                            {
                                device.BackupRemoteWriteTSAP = e.Value.ToString();
                            }
                            else
                            {
                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);

                                RadMessageBox.Show(
                                    this,
                                    s7adrvErrorMsg,
                                    "S7ADRV reports the following error:",
                                    MessageBoxButtons.OK,
                                    RadMessageIcon.Error,
                                    MessageBoxDefaultButton.Button1);

                                radGridViewDevices.CurrentCell.Value = device.BackupRemoteWriteTSAP;
                            }
                            break;

                        // Other columns, including those of the base grid, need nothing extra
                        // here.
                        default: break;
                    }
                }

                else
                {
                    // String.Format without arguments only returns the joined text.
                    String errorMsg = String.Format(
                        "Runtime error in " +
                        "FormChanCfg_S5_TCP::" +
                        "radGridViewDevices_CellEndEdit! " +
                        "Device object is null!");

                    this.logger.LogError(errorMsg);

                    RadMessageBox.Show(
                        this,
                        errorMsg,
                        String.Empty,
                        MessageBoxButtons.OK,
                        RadMessageIcon.Error,
                        MessageBoxDefaultButton.Button1);
                }
            }
            catch(Exception exc)
            {
                this.logger.LogException(exc);

                RadMessageBox.Show(
                    this,
                    "Runtime error in " +
                    "FormChanCfg_S5_TCP::" +
                    "radGridViewDevices_CellEndEdit!",
                    String.Empty,
                    MessageBoxButtons.OK,
                    RadMessageIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Runs only when initialization is false, so programmatic cell writes skip it. It calls
        /// the base handler and then reads the edited column's name from the sender: a text box,
        /// cell info, check box, drop-down or spin editor, each reaching the column through its
        /// owner cell element or its ColumnInfo; a sender of any other type leaves the name empty.
        /// </summary>
        protected override void radGridViewDevices_ValueChanging(
            object sender,
            ValueChangingEventArgs e)
        {
            try
            {
                if(this.initialization == false)
                {
                    // call the base class method
                    base.radGridViewDevices_ValueChanging(sender, e);

                    string column = string.Empty;
                    RadCheckBoxEditor checkBoxEditor = null;

                    // The first two checks are independent of each other, while the check box,
                    // drop-down and spin editor checks form one chain, so at most one of those
                    // three runs.
                    if(sender is RadTextBoxEditor)
                    {
                        RadTextBoxEditor editor = sender as RadTextBoxEditor;
                        GridDataCellElement cell = editor.OwnerElement as GridDataCellElement;
                        column = cell.ColumnInfo.Name;
                    }

                    if(sender is GridViewCellInfo)
                    {
                        GridViewCellInfo cellInfo = sender as GridViewCellInfo;
                        column = cellInfo.ColumnInfo.Name;
                    }

                    if(sender is RadCheckBoxEditor)
                    {
                        checkBoxEditor = sender as RadCheckBoxEditor;
                        GridCheckBoxCellElement cell = checkBoxEditor.OwnerElement as GridCheckBoxCellElement;
                        column = cell.ColumnInfo.Name;
                    }
                    else if(sender is RadDropDownListEditor)
                    {
                        RadDropDownListEditor editor = sender as RadDropDownListEditor;
                        GridComboBoxCellElement cell = editor.OwnerElement as GridComboBoxCellElement;
                        column = cell.ColumnInfo.Name;
                    }
                    else if(sender is GridSpinEditor)
                    {
                        GridSpinEditor editor = sender as GridSpinEditor;
                        GridDataCellElement cell = editor.OwnerElement as GridDataCellElement;
                        column = cell.ColumnInfo.Name;
                    }
               
                }
            }
            catch (Exception exc)
            {
                this.logger.LogException(exc);

                RadMessageBox.Show(
                    this,
                    "Runtime error in " +
                    "FormChanCfg_S5_TCP::" +
                    "radGridViewDevices_ValueChanging!",
                    String.Empty,
                    MessageBoxButtons.OK,
                    RadMessageIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Passes the event to the base handler unchanged.
        /// </summary>
        protected override void radGridViewDevices_SortChanged(
            object sender,
            GridViewCollectionChangedEventArgs e)
        {
            // use the base class method
            base.radGridViewDevices_SortChanged(sender, e);
        }

        protected override void radGridViewDevices_ContextMenuOpening(
            object sender,
            ContextMenuOpeningEventArgs e)
        {
            // Calls ChieldObjectGridView_ContextMenuOpening instead of
            // base.radGridViewDevices_ContextMenuOpening for the device grid.
            this.ChieldObjectGridView_ContextMenuOpening(sender, e);
        }

        /// <summary>
        /// disposing is true for an explicit Dispose call; the container is released only then and
        /// only when it exists, and the base then releases its own resources in either case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the timeout editor, with a range of 1000 to 60000, steps of 500 and a start value
        /// of 1000, inside the specific-settings group box, adds that box to splitPanel1 with an
        /// absolute size of 200 by 400, and hooks spinEditorTimeout_ValueChanging and the
        /// FormClosing handler. Each BeginInit and SuspendLayout call here is matched by EndInit
        /// and ResumeLayout at the end, so the inherited and new controls are laid out once after
        /// all changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.spinEditorTimeout = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.groupBoxSpecificSettings = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDeviceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxSpecificSettings)).BeginInit();
            this.groupBoxSpecificSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxDeviceList
            // 
            this.groupBoxDeviceList.Location = new System.Drawing.Point(34, 214);
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.groupBoxSpecificSettings);
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 400);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.Controls.SetChildIndex(this.groupBoxDeviceList, 0);
            this.splitPanel1.Controls.SetChildIndex(this.groupBoxSpecificSettings, 0);
            // 
            // spinEditorTimeout
            // 
            this.spinEditorTimeout.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorTimeout.Increment = new decimal(new int[] {
                500,
                0,
                0,
                0});
            this.spinEditorTimeout.Location = new System.Drawing.Point(85, 25);
            this.spinEditorTimeout.Maximum = new decimal(new int[] {
                60000,
                0,
                0,
                0});
            this.spinEditorTimeout.Minimum = new decimal(new int[] {
                1000,
                0,
                0,
                0});
            this.spinEditorTimeout.Name = "spinEditorTimeout";
            this.spinEditorTimeout.Size = new System.Drawing.Size(80, 19);
            this.spinEditorTimeout.TabIndex = 14;
            this.spinEditorTimeout.TabStop = false;
            this.spinEditorTimeout.Value = new decimal(new int[] {
                1000,
                0,
                0,
                0});
            this.spinEditorTimeout.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorTimeout_ValueChanging);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(126, 214);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(50, 18);
            this.radLabel1.TabIndex = 13;
            this.radLabel1.Text = "Timeout:";
            // 
            // groupBoxSpecificSettings
            // 
            this.groupBoxSpecificSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.groupBoxSpecificSettings.Controls.Add(this.radLabel7);
            this.groupBoxSpecificSettings.Controls.Add(this.spinEditorTimeout);
            this.groupBoxSpecificSettings.Font = new System.Drawing.Font("Arial", 9F);
            this.groupBoxSpecificSettings.HeaderText = "Specific S5 Channel Settings";
            this.groupBoxSpecificSettings.Location = new System.Drawing.Point(33, 144);
            this.groupBoxSpecificSettings.Name = "groupBoxSpecificSettings";
            this.groupBoxSpecificSettings.Size = new System.Drawing.Size(804, 60);
            this.groupBoxSpecificSettings.TabIndex = 46;
            this.groupBoxSpecificSettings.Text = "Specific S5 Channel Settings";
            // 
            // radLabel7
            // 
            this.radLabel7.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel7.Location = new System.Drawing.Point(19, 26);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(55, 17);
            this.radLabel7.TabIndex = 15;
            this.radLabel7.Text = "Timeout:";
            // 
            // FormChanCfg_TCP_S5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(946, 790);
            this.Name = "FormChanCfg_TCP_S5";
            this.RootElement.ApplyShapeToControl = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormChanCfg_S5_TCP_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDeviceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxSpecificSettings)).EndInit();
            this.groupBoxSpecificSettings.ResumeLayout(false);
            this.groupBoxSpecificSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
    }
}
