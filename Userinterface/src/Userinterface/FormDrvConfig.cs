/*
 * Shows one driver object's header data, its channel list and its live statistics, and keeps the
 * channel grid and the channel objects in step in both directions. InitializeData copies the
 * driver into the grid and subscribes to list and per-channel events, whose handlers later apply
 * outside changes to the rows. User edits go the other way: each is checked through the channel
 * object looked up by DrvObjectID before the grid keeps it. The shared initialization flag tells
 * code writes apart from user edits, and a timer queues statistics reads whose answers
 * ProcessStatisticsObject displays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Diagnostics;
//
using System.Security;
//
using System.Threading;
//
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.ComponentModel;
//
using S7AClassLibrary;

namespace Userinterface
{
    /// <summary>
    /// The override properties below hand this form's grid, panels, split container and timer to
    /// BaseCfgForm. The protected overrides near the end carry out channel moves, edits, adds and
    /// deletes on its behalf through driverObject and the parent form.
    /// </summary>
    public class FormDrvConfig : BaseCfgForm
    {
        // S7ADRV Channel specific constants
        private const string CN_CHAN_NUMBER = "ChanNumber";
        /// <summary>
        /// Each CN_ value is a column Name and also the key used in every row.Cells[...] lookup in
        /// this class, while the HT_ value beside it is only the header text; changing a CN_ value
        /// changes the column and all lookups together.
        /// </summary>
        private const string HT_CHAN_NUMBER = "#";
        /// <summary>
        /// The ID column has no header text because it is hidden; it holds each row's DrvObjectID
        /// and is the only key used to match rows to channels.
        /// </summary>
        private const string CN_CHAN_ID = "ObjectID";
        private const string CN_CHAN_NAME = "ChanName";
        private const string HT_CHAN_NAME = "Name";
        private const string CN_CHAN_DESC = "ChanDesc";
        private const string HT_CHAN_DESC = "Description";
        private const string CN_CHAN_ENABLED = "ChanEnabled";
        private const string HT_CHAN_ENABLED = "Enab.";
        private const string CN_CHAN_COMM_WAY = "ChanCommWay";
        private const string HT_CHAN_COMM_WAY = "Communication Way";
        /// <summary>
        /// The three combo columns show display names, not raw values; the drop-down handlers map a
        /// chosen name back through the channel's name dictionaries.
        /// </summary>
        private const string CN_CHAN_ADDR_SYNTAX = "ChanAddressSyntax";
        private const string HT_CHAN_ADDR_SYNTAX = "I/O Addr. Syntax";
        private const string CN_CHAN_REG_OFFSET_TYPE = "ChanRegOffsetType";
        private const string HT_CHAN_REG_OFFSET_TYPE = "iFIX Reg. Offset";

        // private global variables

        private CS7ADrv driverObject = null;

        // relating to the channel list grid view:
        protected ColumnGroupsViewDefinition columnGroupsView;
        /// <summary>
        /// These column objects are created once in AddGenericColumsToGridView and then kept; later
        /// calls to InitializeData reuse them and rebuild only the rows.
        /// </summary>
        private GridViewTextBoxColumn gridViewTextBoxColumnNumber;
        private GridViewTextBoxColumn gridViewTextBoxColumnID;
        private GridViewTextBoxColumn gridViewTextBoxColumnName;
        private GridViewTextBoxColumn gridViewTextBoxColumnDescription;
        private GridViewCheckBoxColumn gridViewCheckBoxColumnEnabled;
        /// <summary>
        /// The combo columns get no item source here; their lists are filled into the active editor
        /// each time an edit starts, in radGridViewChannels_CellBeginEdit.
        /// </summary>
        private GridViewComboBoxColumn gridViewComboBoxColumnCommWay;
        private GridViewComboBoxColumn gridViewComboBoxColumnAddressSyntax;
        private GridViewComboBoxColumn gridViewComboBoxColumnRegOffsetType;

        // the height of the collapsiblePanelChannels when it is collapsed
        private int collapsedHeight;

        // Channel actions
        private string CT_ITEM_TEXT_EDIT_OBJECT = "Edit Channel";
        /// <summary>
        /// These texts reach the base class through the ChildObjectContextMenuItemText_ properties,
        /// which is how the shared context menu shows channel wording instead of generic wording.
        /// </summary>
        private string CT_ITEM_TEXT_ADD_OBJECT = "Add Channel";
        private string CT_ITEM_TEXT_DELETE_OBJECT = "Delete Channel";

        private int distBetweenDeviceGridAndStatisticsPanel = 20; // for dynamic resizing 

        /// <summary>
        /// Holds saved values of the initialization flag. Channel_NameChanged and
        /// Channel_PropertyValueChanged each push once on entry and pop once before returning, so
        /// nested handler calls restore the flag in reverse order.
        /// </summary>
        private Stack<object> ourStack = new Stack<object>();

        /// <summary>
        /// parent and logger are stored before InitializeComponent runs. The parent supplies the
        /// help provider, the lookup of live objects by ID and the channel commands, and the logger
        /// receives every exception caught in this class.
        /// </summary>
        public FormDrvConfig(RadFormMain parent, CErrorLogger logger)
        {
            this.parent = parent;
            this.logger = logger;
           
            // InitializeComponent attaches most grid events, but none of them can fire for data
            // until InitializeData has filled the rows.
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form loads. It first wires the handlers that had to wait until the layout
        /// was built, then binds context help topics to the form and to its header text boxes.
        /// </summary>
        private void FormDrvConfig_Load(object sender, EventArgs e)
        {
            // deferred events
            radGridViewChannels.SizeChanged += ChildObjectListGridView_SizeChanged;
            // These handlers are attached on Load rather than in the designer code, so size and
            // expand events raised while the form is being built do not reach the base class
            // logic.
            collapsiblePanelChannels.Expanding += ChieldObjectListCollapsiblePanel_Expanding;
            collapsiblePanelChannels.SizeChanged += ChieldObjectListCollapsiblePanel_SizeChanged;
            groupBoxChannelList.SizeChanged += ChildObjectListGroupBox_SizeChanged;
            // The timer's Tick handler is attached here as well, so no statistics request can be
            // queued before the form has loaded; InitializeComponent only sets the 1000 ms
            // interval.
            timer1.Tick += timer1_Tick;

            // set help navigator assignments for controls on GUI
            parent.HelpProv.SetHelpNavigator(this, HelpNavigator.Topic);
            // The form as a whole opens the general topic page, while each text box below opens an
            // anchor inside that same page.
            parent.HelpProv.SetHelpKeyword(this, "Server_Properties.html");
            parent.HelpProv.SetHelpNavigator(txtConfigName, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(txtConfigName, "Server_Properties.html#CONFIG_NAME_FIELD");
            parent.HelpProv.SetHelpNavigator(txtApplicationName, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(txtApplicationName, "Server_Properties.html#NAME_FIELD");
            parent.HelpProv.SetHelpNavigator(txtProgramPathAndName, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(txtProgramPathAndName, "Server_Properties.html#PATH_FIELD");
            parent.HelpProv.SetHelpNavigator(txtIsRunningAs, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(txtIsRunningAs, "Server_Properties.html#RUN_AS_FIELD");
            parent.HelpProv.SetHelpNavigator(txtLicenseInfo, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(txtLicenseInfo, "Server_Properties.html#LICENSE_FIELD");
            parent.HelpProv.SetHelpNavigator(txtRuntimeInfo, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(txtRuntimeInfo, "Server_Properties.html#LICENSE_OPTIONS_FIELD");
        }

        public override string GetObjectName() // override
        {
            // This form reports no object name of its own.
            return string.Empty;
        }

        // properties
        public override RadGridView ChildObjectListGridView { get { return radGridViewChannels; } }
        /// <summary>
        /// The Add, Edit and Delete texts come from the CT_ITEM_TEXT fields, so the base menu
        /// entries read as channel actions.
        /// </summary>
        public override string ChildObjectContextMenuItemText_Edit { get { return CT_ITEM_TEXT_EDIT_OBJECT; } }
        public override string ChildObjectContextMenuItemText_Add { get { return CT_ITEM_TEXT_ADD_OBJECT; } }
        public override string ChildObjectContextMenuItemText_Delete { get { return CT_ITEM_TEXT_DELETE_OBJECT; } }
        /// <summary>
        /// The collapsible panel, group box and grid returned here are the same controls nested in
        /// InitializeComponent: the grid sits inside the panel, which sits inside the group box.
        /// </summary>
        public override RadCollapsiblePanel ChildObjectListCollapsiblePanel { get { return collapsiblePanelChannels; } }
        public override RadGroupBox ChildObjectListGroupBox { get { return groupBoxChannelList; } }
        public override RadSplitContainer SplitContainer { get { return radSplitContainer1; } }
        public override SplitPanel SplitPanelUpper { get { return splitPanel1; } }
        public override SplitPanel SplitPanelLower { get { return splitPanel2; } }
        public override RadCollapsiblePanel StatisticsCollapsiblePanel { get { return collapsiblePanelStatistics; } }
        public override RadGroupBox StatisticsGroupBox { get { return groupBoxStatistics; } }
        /// <summary>
        /// The base class receives the timer as well, while this form only attaches the Tick
        /// handler that queues requests.
        /// </summary>
        public override System.Windows.Forms.Timer StatisticsTimer { get { return timer1; } }

        // ----------------------- in/out transfer of data  ---------------------
        public void UpdateLicenseAndRuntimeInfo(string licenseInfo, string licenseOptions, string runtimeInfo)
        {
            // Unlike InitializeData, this also fills txtLicenseOptions, which is the only place in
            // this class that writes that box.
            txtLicenseInfo.Text = licenseInfo;
            txtLicenseOptions.Text = licenseOptions;
            txtRuntimeInfo.Text = runtimeInfo;
        }

        /// <summary>
        /// Must run before the grid is used, because it stores driverObject, which sorting, moving,
        /// the timer and the list-change handler all read. Calling it again keeps the columns,
        /// rebuilds the rows and leaves a single list-change subscription.
        /// </summary>
        public void InitializeData(CS7ADrv driverObject)
        {
            try
            {
                // While this flag is set, radGridViewChannels_ValueChanging skips all validation,
                // so filling the cells below does not run as if the user had edited them. The
                // finally block clears it again even when loading throws.
                initialization = true;

                // Stored before any row work, so the other handlers can reach this driver even if
                // filling the grid later throws.
                this.driverObject = driverObject;

                // The header boxes are copied once from the driver object; nothing in this class
                // writes them back to it.
                txtConfigName.Text = driverObject.FullConfigurationFileName;
                txtApplicationName.Text = driverObject.Name;
                txtProgramPathAndName.Text = driverObject.ProgramPathAndName;
                txtIsRunningAs.Text = driverObject.IsRunningAs;
                txtLicenseInfo.Text = driverObject.LicenseInfo;
                txtRuntimeInfo.Text = driverObject.RuntimeModeCur;

                // The columns must exist before any row is added, because every cell write below
                // addresses a cell by its CN_ column name.
                AddGenericColumsToGridView();

                // Existing rows are removed before the list is read, so a second call does not
                // append a second copy of every channel.
                radGridViewChannels.Rows.Clear();

                // The channel list is loaded from the driver only when it is empty. A list that is
                // already filled is shown as it is.
                if (driverObject.ChannelList.Count == 0)
                    driverObject.GetChannelList();

                foreach (CS7AChannel channel in driverObject.ChannelList)
                {
                    // Each channel's configuration values are read again before they are copied
                    // into the grid, so the row shows the driver's current state.
                    channel.GetPropertyValues("Configuration");

                    // AddNew creates the row in the grid first and its cells are filled
                    // afterwards, while the initialization flag keeps ValueChanging from checking
                    // them. Each row is 25 pixels high here, in the add path and in the refresh
                    // path alike.
                    GridViewRowInfo newRow = radGridViewChannels.Rows.AddNew();
                    newRow.Height = 25;
                    // The hidden ID cell is written first; every later row search reads it back
                    // through Convert.ToUInt32 and compares it with a DrvObjectID.
                    newRow.Cells[CN_CHAN_ID].Value = channel.DrvObjectID;
                    newRow.Cells[CN_CHAN_NAME].Value = channel.Name;
                    newRow.Cells[CN_CHAN_DESC].Value = channel.Description;
                    newRow.Cells[CN_CHAN_ENABLED].Value = channel.EnabledNum;
                    // The combo cells receive display names, so SelectedIndexChanging and
                    // CellBeginEdit must look values up by the same names.
                    newRow.Cells[CN_CHAN_COMM_WAY].Value = channel.CommWayName;
                    newRow.Cells[CN_CHAN_ADDR_SYNTAX].Value = channel.IOAddrSyntaxName;
                    newRow.Cells[CN_CHAN_REG_OFFSET_TYPE].Value = channel.RegOffsetName;


                    // Events are wired to the instance that the parent holds for this ID, which
                    // may be a different object from the one in the driver's channel list. The row
                    // Tag keeps the list instance, and the edit handlers always look the live
                    // object up again by its DrvObjectID.
                    CS7AChannel channelInDictionary = parent.GetObjectByID(channel.DrvObjectID) as CS7AChannel;
                    // When the parent knows no object for this ID, the row is still added but gets
                    // no change events, so it will not follow later driver changes.
                    if(channelInDictionary != null)
                    {
                        channelInDictionary.PropertyValueChanged += Channel_PropertyValueChanged;
                        channelInDictionary.ObjectsNameChanged += Channel_NameChanged;
                    }
                    // The Tag must hold a CS7AChannel: CellFormatting, all edit handlers, sorting,
                    // EditObject and AddObject read it to find the channel behind the row.
                    newRow.Tag = channel;
                }

                // The handler is removed before it is added so that calling InitializeData again
                // for the same driver object leaves exactly one subscription; without the removal
                // every reload would add another handler and each list change would be applied to
                // the grid several times.
                driverObject.ObjectListChanged -= DriverObject_ChannelListChanged;
                driverObject.ObjectListChanged += DriverObject_ChannelListChanged;
            }
            catch (Exception e)
            {
                // A failure is logged and reported, and the rows added before it stay in the grid;
                // the finally block below still clears the flag.
                logger.LogException(e);
                RadMessageBox.Show(this, "Runtime error in FormDrvConfig::Initialize", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
            finally
            {
                initialization = false;
            }
        }

        /// <summary>
        /// Creates the eight columns in left-to-right order: row number, hidden ID, name,
        /// description, enabled checkbox and the three combo columns for communication way, address
        /// syntax and register offset.
        /// </summary>
        protected void AddGenericColumsToGridView()
        {
            try
            {
                // The columns are created only once. When InitializeData runs again, the existing
                // columns and view definition are kept and only the rows are rebuilt.
                if (radGridViewChannels.MasterTemplate.Columns.Count == 0)
                {
                    // The number column is read-only and typed int, but no cell value is ever
                    // written to it; its text is produced in ViewCellFormatting.
                    gridViewTextBoxColumnNumber = new GridViewTextBoxColumn();
                    gridViewTextBoxColumnNumber.HeaderText = HT_CHAN_NUMBER;
                    gridViewTextBoxColumnNumber.Name = CN_CHAN_NUMBER;
                    gridViewTextBoxColumnNumber.Width = 40;
                    gridViewTextBoxColumnNumber.TextAlignment = ContentAlignment.MiddleCenter;
                    gridViewTextBoxColumnNumber.ReadOnly = true;
                    gridViewTextBoxColumnNumber.DataType = typeof(int);

                    gridViewTextBoxColumnID = new GridViewTextBoxColumn();
                    gridViewTextBoxColumnID.Name = CN_CHAN_ID;
                    gridViewTextBoxColumnID.IsVisible = false;
                    gridViewTextBoxColumnName = new GridViewTextBoxColumn();
                    gridViewTextBoxColumnName.HeaderText = HT_CHAN_NAME;
                    gridViewTextBoxColumnName.Name = CN_CHAN_NAME;
                    // The name and description lengths are limited by the driver's own constants,
                    // so the grid cannot accept text longer than the driver allows.
                    gridViewTextBoxColumnName.MaxLength = CS7ADrv.CONST_MAX_NAME_LEN_CHANNEL;
                    gridViewTextBoxColumnName.Width = 80;

                    gridViewTextBoxColumnDescription = new GridViewTextBoxColumn();
                    gridViewTextBoxColumnDescription.HeaderText = HT_CHAN_DESC;
                    gridViewTextBoxColumnDescription.Name = CN_CHAN_DESC;
                    gridViewTextBoxColumnDescription.MaxLength = CS7ADrv.CONST_MAX_OBJECT_TEXT_LEN_DESC;
                    gridViewTextBoxColumnDescription.Width = 230;

                    // The checkbox column carries EnabledNum; changes to it are checked in
                    // ValueChanging while the user clicks, not in CellEndEdit.
                    gridViewCheckBoxColumnEnabled = new GridViewCheckBoxColumn();
                    gridViewCheckBoxColumnEnabled.HeaderText = HT_CHAN_ENABLED;
                    gridViewCheckBoxColumnEnabled.Name = CN_CHAN_ENABLED;
                    gridViewCheckBoxColumnEnabled.Width = 40;

                    // The three combo columns get header text, name and width only; their items
                    // are supplied per edit.
                    gridViewComboBoxColumnCommWay = new GridViewComboBoxColumn();
                    gridViewComboBoxColumnCommWay.HeaderText = HT_CHAN_COMM_WAY;
                    gridViewComboBoxColumnCommWay.Name = CN_CHAN_COMM_WAY;
                    gridViewComboBoxColumnCommWay.Width = 160;

                    gridViewComboBoxColumnAddressSyntax = new GridViewComboBoxColumn();
                    gridViewComboBoxColumnAddressSyntax.HeaderText = HT_CHAN_ADDR_SYNTAX;
                    gridViewComboBoxColumnAddressSyntax.Name = CN_CHAN_ADDR_SYNTAX;
                    gridViewComboBoxColumnAddressSyntax.Width = 110;

                    gridViewComboBoxColumnRegOffsetType = new GridViewComboBoxColumn();
                    gridViewComboBoxColumnRegOffsetType.HeaderText = HT_CHAN_REG_OFFSET_TYPE;
                    gridViewComboBoxColumnRegOffsetType.Name = CN_CHAN_REG_OFFSET_TYPE;
                    gridViewComboBoxColumnRegOffsetType.Width = 95;

                    // The array order here is the column order the user sees, with the hidden ID
                    // second.
                    radGridViewChannels.MasterTemplate.Columns.AddRange(
                        new GridViewDataColumn[] { gridViewTextBoxColumnNumber, gridViewTextBoxColumnID, gridViewTextBoxColumnName,
                        gridViewTextBoxColumnDescription, gridViewCheckBoxColumnEnabled, gridViewComboBoxColumnCommWay,
                        gridViewComboBoxColumnAddressSyntax, gridViewComboBoxColumnRegOffsetType });
                    // columnGroupsView is assigned only here. If it is null at this point, the
                    // grid has no column group view.
                    radGridViewChannels.ViewDefinition = columnGroupsView;
                }
            }
            catch (Exception e)
            {
                // Failures while building columns are logged and shown, and the grid keeps
                // whatever columns were added before the exception.
                logger.LogException(e);
                RadMessageBox.Show(this, "Runtime error in FormDrvConfig::AddGenericColumsToGridView", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Applies one change reported by the driver's list to the grid, chosen by e.ListOperation.
        /// It returns true in every case, including for operations it does not handle.
        /// </summary>
        private bool DriverObject_ChannelListChanged(object sender, ObjectListChangedEventArgs e)
        {
            switch (e.ListOperation)
            {
                case ObjectListChangedEventArgs.Action.clear:

                    // The Tags are cleared before the rows are removed, so the removed rows no
                    // longer point at channel objects.
                    foreach (GridViewRowInfo row in radGridViewChannels.Rows)
                    {
                        row.Tag = null;
                    }
                    radGridViewChannels.Rows.Clear();
                    break;

                // Only the first row whose hidden ID matches is removed; when no row matches, the
                // grid is left unchanged.
                case ObjectListChangedEventArgs.Action.remove:
                    GridViewRowInfo r = null;
                    foreach (GridViewRowInfo row in radGridViewChannels.Rows)
                    {
                        // Rows are matched by the hidden ObjectID column, not by name, because
                        // names can be edited.
                        if (Convert.ToUInt32(row.Cells[CN_CHAN_ID].Value) == e.ObjectID)
                        {
                            r = row;
                            break;
                        }
                    }
                    if (r != null) radGridViewChannels.Rows.Remove(r);
                    break;

                // The new channel is taken from the parent's lookup rather than from the driver
                // list; when the parent does not know the ID, no row is added.
                case ObjectListChangedEventArgs.Action.add:
                    CS7AChannel channel = parent.GetObjectByID(e.ObjectID) as CS7AChannel;
                    if (channel != null)
                    {
                        // The configuration values are read before the row is built, so the new
                        // row shows current values and not defaults.
                        channel.GetPropertyValues("Configuration");

                        // The neighbours are resolved only to decide where the row goes; only
                        // nextChannel's ID is then used to find a row.
                        CS7AChannel prevChannel = null;
                        CS7AChannel nextChannel = null;

                        // Only IDs above zero are looked up; zero here means there is no neighbour
                        // on that side.
                        if (e.PreviousObjectID > 0)
                        {
                            prevChannel = parent.GetObjectByID(e.PreviousObjectID) as CS7AChannel;
                        }
                        if (e.NextObjectID > 0)
                        {
                            nextChannel = parent.GetObjectByID(e.NextObjectID) as CS7AChannel;
                        }

                        // Worked cases: with no neighbour on either side, or when the next
                        // channel's row is not found, index stays 0 and addToEnd stays false, so
                        // the row goes to the top. With prev 5 and next 0, addToEnd is true and
                        // the row goes last. With next 7 found at row index 3, the row is inserted
                        // at 3.
                        int index = 0;
                        bool addToEnd = false;

                        if ((prevChannel != null) && (nextChannel == null))  // add to end
                        {
                            addToEnd = true;
                        }
                        else if ((prevChannel == null) && (nextChannel != null) || (prevChannel != null) && (nextChannel != null)) // insert or replace
                        {
                            // find next channel:
                            GridViewRowInfo ni = radGridViewChannels.Rows.SingleOrDefault(X => Convert.ToUInt32(X.Cells[CN_CHAN_ID].Value) == nextChannel.DrvObjectID);
                            if (ni != null)
                            {
                                // Inserting at the neighbour's index pushes that row down by one,
                                // so the new channel lands directly in front of its next
                                // neighbour.
                                index = ni.Index;
                            }
                        }

                        // The flag is set only around building and inserting the row, so
                        // ValueChanging does not validate the cell values set on the new row.
                        initialization = true;

                        // A separate GridViewDataRowInfo is built here instead of using AddNew, so
                        // that its position can be chosen before it enters the grid.
                        GridViewDataRowInfo newRow = new GridViewDataRowInfo(radGridViewChannels.MasterView);
                        newRow.Height = 25;
                        newRow.Cells[CN_CHAN_ID].Value = channel.DrvObjectID;
                        newRow.Cells[CN_CHAN_NAME].Value = channel.Name;
                        newRow.Cells[CN_CHAN_DESC].Value = channel.Description;
                        newRow.Cells[CN_CHAN_ENABLED].Value = channel.EnabledNum;
                        newRow.Cells[CN_CHAN_COMM_WAY].Value = channel.CommWayName;
                        newRow.Cells[CN_CHAN_ADDR_SYNTAX].Value = channel.IOAddrSyntaxName;
                        newRow.Cells[CN_CHAN_REG_OFFSET_TYPE].Value = channel.RegOffsetName;

                        // Insert is used for a known position and Add for the end of the list;
                        // both take the same fully filled row.
                        if(!addToEnd)
                        {
                            radGridViewChannels.Rows.Insert(index, newRow);
                        }
                        else
                        {
                            radGridViewChannels.Rows.Add(newRow);
                        }

                        // Set back to false directly here; this path does not save or restore the
                        // flag through ourStack.
                        initialization = false;

                        // Only PropertyValueChanged is wired for a channel added at runtime.
                        // Unlike InitializeData, ObjectsNameChanged is not wired here, so name
                        // changes for such a row arrive only through the property event.
                        CS7AChannel channelInDictionary = parent.GetObjectByID(channel.DrvObjectID) as CS7AChannel;
                        if (channelInDictionary != null)
                        {
                            channelInDictionary.PropertyValueChanged += Channel_PropertyValueChanged;
                        }
                        // The Tag holds the object returned by the parent lookup at the start of
                        // this case.
                        newRow.Tag = channel;
                    }
                    break;

                case ObjectListChangedEventArgs.Action.refresh:

                    // The refresh rebuilds the rows from driverObject.ChannelList as it stands.
                    // Unlike InitializeData, it neither reloads channel properties nor wires
                    // channel events.
                    radGridViewChannels.Rows.Clear();
                    // The rows follow the order of driverObject.ChannelList as it is when the
                    // refresh arrives.
                    foreach (CS7AChannel newChannel in driverObject.ChannelList)
                    {
                        GridViewRowInfo newRow = radGridViewChannels.Rows.AddNew();
                        newRow.Height = 25;
                        newRow.Cells[CN_CHAN_ID].Value = newChannel.DrvObjectID;
                        newRow.Cells[CN_CHAN_NAME].Value = newChannel.Name;
                        newRow.Cells[CN_CHAN_DESC].Value = newChannel.Description;
                        newRow.Cells[CN_CHAN_ENABLED].Value = newChannel.EnabledNum;
                        newRow.Cells[CN_CHAN_COMM_WAY].Value = newChannel.CommWayName;
                        newRow.Cells[CN_CHAN_ADDR_SYNTAX].Value = newChannel.IOAddrSyntaxName;
                        newRow.Cells[CN_CHAN_REG_OFFSET_TYPE].Value = newChannel.RegOffsetName;
                        // As in InitializeData, the Tag holds the instance from the driver's list.
                        newRow.Tag = newChannel;
                    }
                    break;

                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// Renames the grid row of a channel whose name changed elsewhere. It returns true whether
        /// or not a row matched, and nothing is sent back to the channel.
        /// </summary>
        private bool Channel_NameChanged(object sender, ObjectsNameChangedEventArgs e)
        {
            // The current value of the initialization flag is saved and restored instead of being
            // cleared, because this handler can run while InitializeData or another handler has
            // already set the flag. Clearing it here would turn validation back on in the middle
            // of that outer load.
            ourStack.Push(initialization);

            // Set so that writing the cell below is not checked as a user edit.
            initialization = true;
            foreach (GridViewRowInfo row in radGridViewChannels.Rows)
            {
                // Rows are matched by the old name and only the first match is changed. This
                // relies on channel names being unique in the grid.
                if (row.Cells[CN_CHAN_NAME].Value.ToString() == e.ObjectNameOld)
                {
                    // The cell receives the new name exactly as the event carries it.
                    row.Cells[CN_CHAN_NAME].Value = e.ObjectNameNew;
                    break;
                }
            }
            // Pop returns the value pushed on entry, so the flag ends as the caller left it.
            initialization = (bool)ourStack.Pop();
            return true;
        }

        /// <summary>
        /// Copies one changed channel property into that channel's row. The row is found by the
        /// hidden ID, and properties not listed below change nothing in the grid.
        /// </summary>
        private bool Channel_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // The flag is saved on the stack for the same reason as in Channel_NameChanged:
            // writing the grid cells must not be treated as a user edit, and the caller's own
            // state must be back in place afterwards.
            ourStack.Push(initialization);

            initialization = true;
            // The values written below come from this looked-up channel object, not from the event
            // arguments.
            CS7AChannel channel = parent.GetObjectByID(e.ObjectID) as CS7AChannel;

            GridViewRowInfo gridRow = null;
            foreach (GridViewRowInfo gridViewRow in radGridViewChannels.Rows)
            {
                if (Convert.ToUInt32(gridViewRow.Cells[CN_CHAN_ID].Value) == channel.DrvObjectID)
                {
                    gridRow = gridViewRow;
                    break;
                }
            }

            // When no row carries this ID, no cell changes, but the flag is still restored at the
            // end.
            if (gridRow != null)
            {
                // The property is matched by name through the lambda, so a rename of a property in
                // CS7AChannel carries over to this comparison.
                if (e.Property.Name == CS7AChannel.GetPropertyName<string>(() => channel.Name))
                {
                    gridRow.Cells[CN_CHAN_NAME].Value = channel.Name;
                }
                else if (e.Property.Name == CS7AChannel.GetPropertyName<string>(() => channel.Description))
                {
                    gridRow.Cells[CN_CHAN_DESC].Value = channel.Description;
                }
                else if (e.Property.Name == CS7AChannel.GetPropertyName<short>(() => channel.EnabledNum))
                {
                    gridRow.Cells[CN_CHAN_ENABLED].Value = channel.EnabledNum;
                }
                else if (e.Property.Name == CS7AChannel.GetPropertyName<S7AClassLibrary.CS7AChannel.CommWay_t>(() => channel.CommWay))
                {
                    // Enum-valued properties are written as their display names, the same form
                    // InitializeData put into these cells.
                    gridRow.Cells[CN_CHAN_COMM_WAY].Value = channel.CommWayName;
                    // The Tag is replaced with the looked-up instance, so CellFormatting reads
                    // CommWaySupported from the object whose communication way has just changed.
                    gridRow.Tag = channel;
                }
                else if (e.Property.Name == CS7AChannel.GetPropertyName<S7AClassLibrary.CS7AChannel.IoAddrSyntaxNum_t>(() => channel.IOAddrSyntaxNum))
                {
                    // As with the communication way, the cell gets the syntax name rather than the
                    // enum value.
                    gridRow.Cells[CN_CHAN_ADDR_SYNTAX].Value = channel.IOAddrSyntaxName;
                }
                else if (e.Property.Name == CS7AChannel.GetPropertyName<string>(() => channel.RegOffsetAsc))
                {
                    // The change is reported under RegOffsetAsc, but the cell shows the matching
                    // RegOffsetName.
                    gridRow.Cells[CN_CHAN_REG_OFFSET_TYPE].Value = channel.RegOffsetName;
                }
            }

            initialization = (bool)ourStack.Pop();
            return true;
        }

        /// <summary>
        /// Runs for each visible cell of the grid, so the enabled state follows the Tag's
        /// CommWaySupported value every time a cell is formatted.
        /// </summary>
        private void radGridViewChannels_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // A row whose channel does not support its current communication way is drawn disabled
            // in every cell. Rows without a channel Tag, such as filter rows, keep whatever state
            // their cell element already has.
            if ((e.Row.Tag != null) && (e.Row.Tag is CS7AChannel))
            {
                if ((e.Row.Tag as CS7AChannel).CommWaySupported)
                {
                    e.CellElement.Enabled = true;
                }
                else
                {
                    e.CellElement.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Only the number column is touched; all other cells keep the text the grid formats for
        /// them.
        /// </summary>
        private void radGridViewChannels_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == CN_CHAN_NUMBER)
            {
                // The number column has no stored value. It always shows the display position
                // counted from 1, so row index 0 shows "1", and the numbers follow sorting and
                // moving.
                e.CellElement.Text = (e.CellElement.RowIndex + 1).ToString();
            }
        }

        /// <summary>
        /// Runs each time an editor opens on one of the three combo columns and prepares its
        /// drop-down; editors for the other columns are left alone.
        /// </summary>
        private void radGridViewChannels_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            try
            {
                if (e.Column.Name == CN_CHAN_COMM_WAY || 
                    e.Column.Name == CN_CHAN_ADDR_SYNTAX ||
                    e.Column.Name == CN_CHAN_REG_OFFSET_TYPE)
                {
                    var column = e.Column;
                    // For these three columns the active editor is expected to be a drop-down list
                    // editor, whose element is then cast below.
                    RadDropDownListEditor editor = e.ActiveEditor as RadDropDownListEditor;

                    // The filter row has no channel behind it, so its combo box is left empty
                    // rather than filled with channel values.
                    if (e.Row is GridViewFilteringRowInfo)
                    {
                        // Do not populate the combobox, as it is inside the filtering row
                        (editor.EditorElement as RadDropDownListEditorElement).DataSource = null;
                    }
                    else
                    {
                        (editor.EditorElement as RadDropDownListEditorElement).SelectedIndexChanging -= this.radGridViewChannels_DropDownList_SelectedIndexChanging;
                        (editor.EditorElement as RadDropDownListEditorElement).SelectedIndexChanging += this.radGridViewChannels_DropDownList_SelectedIndexChanging;
                        (editor.EditorElement as RadDropDownListEditorElement).SelectedValue = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors while preparing the editor are logged and shown; the editor then opens as
                // the grid built it.
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDrvConfig::radGridViewDevices_CellEditorInitialized", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// For a drop-down editor, fills the list with every name from the channel's name
        /// dictionaries and selects the channel's current value; all other editors are left as they
        /// are.
        /// </summary>
        private void radGridViewChannels_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            try
            {
                // The check uses the grid's active editor, so the branch follows the editor type
                // rather than the column name.
                if (radGridViewChannels.ActiveEditor is RadDropDownListEditor)
                {
                    // The Tag is used only for its DrvObjectID here.
                    CS7AChannel channel = radGridViewChannels.CurrentRow.Tag as CS7AChannel;

                    if (channel != null)
                    {
                        channel = parent.GetObjectByID(channel.DrvObjectID) as CS7AChannel;

                        if (channel != null)
                        {
                            RadDropDownListEditor editor = (radGridViewChannels.ActiveEditor as RadDropDownListEditor);
                            RadDropDownListEditorElement dropDownListElement = (editor.EditorElement as RadDropDownListEditorElement);

                            switch (e.Column.Name)
                            {
                                case CN_CHAN_COMM_WAY:
                                    // Each item's Text is the display name and its Tag is the
                                    // numeric enum value. SelectedIndexChanging maps the chosen
                                    // Text back to the enum through CommWayName2EnumDictionary.
                                    foreach (KeyValuePair<string, S7AClassLibrary.CS7AChannel.CommWay_t> item in S7AClassLibrary.CS7AChannel.CommWayName2EnumDictionary)
                                    {
                                        RadListDataItem newCommWayItem = new RadListDataItem();
                                        newCommWayItem.Text = item.Key;
                                        newCommWayItem.Tag = (int)item.Value;
                                        dropDownListElement.Items.Add(newCommWayItem);
                                    }

                                    string commWayName = null;
                                    // If the current value has no name in the dictionary,
                                    // commWayName stays null and nothing ends up selected.
                                    S7AClassLibrary.CS7AChannel.CommWayEnum2NameDictionary.TryGetValue(channel.CommWay, out commWayName);
                                    dropDownListElement.SelectedValue = commWayName;
                                    break;

                                case CN_CHAN_ADDR_SYNTAX:
                                    // Filled the same way as the communication way list: the name
                                    // is the item Text and the enum value, as an int, is the Tag.
                                    foreach (KeyValuePair<string, S7AClassLibrary.CS7AChannel.IoAddrSyntaxNum_t> item in S7AClassLibrary.CS7AChannel.IoAddrSyntaxName2EnumDictionary)
                                    {
                                        RadListDataItem newIOAddrSyntaxItem = new RadListDataItem();
                                        newIOAddrSyntaxItem.Text = item.Key;
                                        newIOAddrSyntaxItem.Tag = (int)item.Value;
                                        dropDownListElement.Items.Add(newIOAddrSyntaxItem);
                                    }

                                    string ioAddrSyntaxName = null;
                                    // As for the communication way, a value without a name leaves
                                    // nothing selected in the list.
                                    S7AClassLibrary.CS7AChannel.IoAddrSyntaxEnum2NameDictionary.TryGetValue(channel.IOAddrSyntaxNum, out ioAddrSyntaxName);
                                    dropDownListElement.SelectedValue = ioAddrSyntaxName;

                                    break;

                                case CN_CHAN_REG_OFFSET_TYPE:
                                    foreach (KeyValuePair<string, string> item in S7AClassLibrary.CS7AChannel.RegOffsetName2AscDictionary)
                                    {
                                        RadListDataItem newRegOffsetItem = new RadListDataItem();
                                        newRegOffsetItem.Text = item.Key;
                                        newRegOffsetItem.Tag = item.Value;
                                        dropDownListElement.Items.Add(newRegOffsetItem);
                                    }

                                    string regOffsetName = null;
                                    // The register offset is kept as a string code, not an enum.
                                    // The Tag holds that code, and the display name is looked up
                                    // from it.
                                    S7AClassLibrary.CS7AChannel.RegOffsetAsc2NameDictionary.TryGetValue(channel.RegOffsetAsc, out regOffsetName);
                                    dropDownListElement.SelectedValue = regOffsetName;
                                    break;

                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // Reached when the row's channel ID is no longer known to the parent;
                            // the error is logged and shown, and the edit goes on without a filled
                            // list.
                            string message = string.Format(@"Runtime error in FormDrvConfig::radGridViewChannels_CellBeginEdit! Channel object is null!");
                            logger.LogError(message);
                            RadMessageBox.Show(this, message, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                    }
                }
                else
                {
                    switch (e.Column.Name)
                    {
                        case CN_CHAN_ENABLED:
                            object currentRowTag = radGridViewChannels.CurrentRow.Tag;
                            break;

                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDrvConfig::radGridViewDevices_CellBeginEdit!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Commits name and description edits once the editor closes. The checkbox is handled
        /// earlier in ValueChanging and the combo columns in SelectedIndexChanging, so those
        /// columns pass through the default case here.
        /// </summary>
        private void radGridViewChannels_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // A null value, for example from a cancelled edit, leaves the channel unchanged.
                if(e.Value != null)
                {
                    // The Tag is used only to get the DrvObjectID for the parent lookup just
                    // below.
                    CS7AChannel channel = radGridViewChannels.CurrentRow.Tag as CS7AChannel;

                    if (channel != null)
                    {
                        channel = parent.GetObjectByID(channel.DrvObjectID) as CS7AChannel;
                        if (channel != null)
                        {
                            // The old name is captured before validation, because a successful
                            // ValidatePropertyValue call may already have changed channel.Name.
                            // The parent's dictionary and the name-change listeners both need the
                            // old name as their key.
                            string oldName = channel.Name;

                            switch (e.Column.Name)
                            {
                                case CN_CHAN_NAME:
                                    // Passing false as the first argument makes name handling
                                    // differ from the other columns. The cell is then rewritten
                                    // from channel.Name instead of e.Value, and two separate
                                    // notifications are raised, one for the stored configuration
                                    // and one for the name change.
                                    if (channel.ValidatePropertyValue<string>(false, () => channel.Name, e.Value))
                                    {
                                        ((GridCellElement)(radGridViewChannels.CurrentCell)).Value = channel.Name;
                                        // The parent's name dictionary is updated from the old key
                                        // to the new one before either notification below is
                                        // raised.
                                        parent.UpdateChannelNameInDictionary(oldName, channel.Name);
                                        // This event only updates the INI...
                                        OnObjectPropertyValueChanged<string>(channel, () => channel.Name);
                                        // This event updates the graphical objects in the IDW
                                        OnObjectNameChanged(oldName, channel.Name);
                                    }
                                    else
                                    {
                                        // On rejection the cell is reset to the name the channel
                                        // still holds, so the grid does not keep text that the
                                        // channel refused.
                                        RadMessageBox.Show(this, "Channel name is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                        ((GridCellElement)(radGridViewChannels.CurrentCell)).Value = channel.Name;
                                    }
                                    break;


                                case CN_CHAN_DESC:
                                    // After a passing check, the Description property is also
                                    // assigned from the cell text. No name notification is raised
                                    // for descriptions.
                                    if (channel.ValidatePropertyValue<string>(true, () => channel.Description, e.Value))
                                    {
                                        channel.Description = e.Value.ToString();
                                    }
                                    else
                                    {
                                        RadMessageBox.Show(this, "Channel descripton is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                        ((GridCellElement)(radGridViewChannels.CurrentCell)).Value = channel.Description;
                                    }
                                    break;

                                default:
                                    break;
                            }
                        }
                        else
                        {
                            string message = string.Format(@"Runtime error in FormDrvConfig::radGridViewChannels_CellEndEdit! Channel object is null!");
                            logger.LogError(message);
                            RadMessageBox.Show(this, message, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                    }
                    else
                    {
                        // Reached when the current row carries no channel in its Tag.
                        string message = string.Format(@"Runtime error in FormDrvConfig::radGridViewChannels_CellEndEdit! Channel object is null!");
                        logger.LogError(message);
                        RadMessageBox.Show(this, message, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and shown; the cell keeps whatever value the grid has at
                // that point.
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDrvConfig::radGridViewChannels_CellEndEdit", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Checks a new checkbox value in the Enabled column before the grid accepts it. For all
        /// other columns the name is only determined, and the change passes unchecked.
        /// </summary>
        private void radGridViewChannels_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                string colName = string.Empty;
                RadCheckBoxEditor editor = null;
                // Values written by code, such as during loading or in event handlers, set the
                // initialization flag, so only user edits reach validation.
                if (!initialization)
                {
                    // The column name is read from whichever editor or cell raised the event; a
                    // sender of any other type leaves colName empty and matches no case below.
                    if (sender is RadTextBoxEditor)
                    {
                        RadTextBoxEditor textBoxEditor = sender as RadTextBoxEditor;
                        GridDataCellElement element = textBoxEditor.OwnerElement as GridDataCellElement;
                        colName = element.ColumnInfo.Name;
                    }
                    if (sender is GridViewCellInfo)
                    {
                        GridViewCellInfo cell = sender as GridViewCellInfo;
                        colName = cell.ColumnInfo.Name;
                    }

                    if (sender is RadCheckBoxEditor)
                    {
                        editor = sender as RadCheckBoxEditor;
                        GridCheckBoxCellElement element = editor.OwnerElement as GridCheckBoxCellElement;
                        colName = element.ColumnInfo.Name;
                    }
                    else if (sender is RadDropDownListEditor)
                    {
                        RadDropDownListEditor dropDownListEditor = sender as RadDropDownListEditor;
                        GridComboBoxCellElement element = dropDownListEditor.OwnerElement as GridComboBoxCellElement;
                        colName = element.ColumnInfo.Name;
                    }
                    else if (sender is GridSpinEditor)
                    {
                        GridSpinEditor spinEditor = sender as GridSpinEditor;
                        GridDataCellElement element = spinEditor.OwnerElement as GridDataCellElement;
                        colName = element.ColumnInfo.Name;
                    }


                    // Without a current row there is no channel to check against, so the change is
                    // allowed.
                    if (radGridViewChannels.CurrentRow != null)
                    {
                        // As in the other handlers, the Tag only supplies the ID, and the live
                        // object comes from the parent.
                        CS7AChannel channel = radGridViewChannels.CurrentRow.Tag as CS7AChannel;

                        if (channel != null)
                        {
                            channel = parent.GetObjectByID(channel.DrvObjectID) as CS7AChannel;

                            if (channel != null)
                            {
                                switch (colName)
                                {
                                    case CN_CHAN_ENABLED:

                                        // The checkbox value is turned into the short the driver
                                        // expects: checked gives 1 and unchecked gives 0. When
                                        // validation fails, cancelling the change leaves the
                                        // checkbox in its old state.
                                        if (!channel.ValidatePropertyValue<short>(true, () => channel.EnabledNum, (Convert.ToBoolean(e.NewValue) ? (short)1 : (short)0)))
                                        {
                                            RadMessageBox.Show(this, "Enable state is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                            e.Cancel = true;
                                        }
                                        else
                                        {
                                            // On success the change is announced by channel name
                                            // together with channel.EnabledNum as read after the
                                            // check.
                                            OnObjectEnableStateChanged(channel.Name, channel.EnabledNum);
                                        }
                                        break;

                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                // The change is not cancelled in this case, so the checkbox keeps
                                // the new value even though no channel was found.
                                string message = string.Format(@"Runtime error in FormDrvConfig::radGridViewChannels_ValueChanging! Channel object is null!");
                                logger.LogError(message);
                                RadMessageBox.Show(this, message, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception leaves e.Cancel unset, so the checkbox still takes the new value
                // after the error is shown.
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDrvConfig::radGridViewChannels_ValueChanging!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Checks a new drop-down choice before the selection moves. The chosen item's Text is
        /// mapped back through the matching name dictionary, and a rejected value cancels the move
        /// so that the old choice stays selected.
        /// </summary>
        private void radGridViewChannels_DropDownList_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            try
            {
                // When the editor has no selected item, the change passes without any check.
                if ((sender as RadDropDownListEditorElement).SelectedItem != null)
                {
                    CS7AChannel channel = radGridViewChannels.CurrentRow.Tag as CS7AChannel;

                    if (channel != null)
                    {
                        channel = parent.GetObjectByID(channel.DrvObjectID) as CS7AChannel;

                        if (channel != null)
                        {
                            // A negative position means no item is being selected, so there is
                            // nothing to validate.
                            if (e.Position >= 0)
                            {
                                // The column is read from the current cell, because this one
                                // handler serves all three combo editors.
                                switch (((GridCellElement)(radGridViewChannels.CurrentCell)).ColumnInfo.Name)
                                {
                                    case CN_CHAN_COMM_WAY:
                                        S7AClassLibrary.CS7AChannel.CommWay_t newCommWay;
                                        // Item text that is not a key in the dictionary matches
                                        // nothing, and the selection change then passes without a
                                        // check.
                                        if (S7AClassLibrary.CS7AChannel.CommWayName2EnumDictionary.TryGetValue((sender as RadDropDownListEditorElement).Items[e.Position].Text, out newCommWay))
                                        {
                                            if (!channel.ValidatePropertyValue<S7AClassLibrary.CS7AChannel.CommWay_t>(true, () => channel.CommWay, newCommWay))
                                            {
                                                RadMessageBox.Show(this, "Communication way is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                                ((GridCellElement)(radGridViewChannels.CurrentCell)).Value = channel.CommWay;
                                                // Cancelling keeps the previous selection when the
                                                // driver rejects the new value.
                                                e.Cancel = true;
                                            }
                                            else
                                            {
                                                // channels might have to be removed or added !
                                                channel.DrvObject.GetChannelList();

                                                // update channels
                                                channel = parent.GetObjectByID(channel.DrvObjectID) as CS7AChannel;
                                                // The channel is looked up again after the list
                                                // reload; if its ID is no longer known, no reload of
                                                // the dock window follows.
                                                if (channel != null)
                                                {
                                                    channel.GetPropertyValues("Configuration");
                                                    // OnReloadDockWindow receives the channel ID after
                                                    // the channel's configuration values have been read
                                                    // again.
                                                    OnReloadDockWindow(channel.DrvObjectID);
                                                }
                                            }
                                        }
                                        break;

                                    // The address syntax and register offset cases only check the
                                    // value and cancel on rejection; unlike the communication way
                                    // they do not reload the channel list.
                                    case CN_CHAN_ADDR_SYNTAX:
                                        S7AClassLibrary.CS7AChannel.IoAddrSyntaxNum_t newIOAddrSyntax;
                                        if (S7AClassLibrary.CS7AChannel.IoAddrSyntaxName2EnumDictionary.TryGetValue((sender as RadDropDownListEditorElement).Items[e.Position].Text, out newIOAddrSyntax))
                                        {
                                            if (!channel.ValidatePropertyValue<S7AClassLibrary.CS7AChannel.IoAddrSyntaxNum_t>(true, () => channel.IOAddrSyntaxNum, newIOAddrSyntax))
                                            {
                                                RadMessageBox.Show(this, "I/O Address Syntax is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                                ((GridCellElement)(radGridViewChannels.CurrentCell)).Value = channel.IOAddrSyntaxName;
                                                e.Cancel = true;
                                            }
                                        }
                                        break;

                                    case CN_CHAN_REG_OFFSET_TYPE:
                                        string newRegOffset;
                                        if (S7AClassLibrary.CS7AChannel.RegOffsetName2AscDictionary.TryGetValue((sender as RadDropDownListEditorElement).Items[e.Position].Text, out newRegOffset))
                                        {
                                            if (!channel.ValidatePropertyValue<string>(true, () => channel.RegOffsetAsc, newRegOffset))
                                            {
                                                RadMessageBox.Show(this, "Register Offset Type is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                                ((GridCellElement)(radGridViewChannels.CurrentCell)).Value = channel.RegOffsetAsc;
                                                e.Cancel = true;
                                            }
                                        }
                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // Reached when the row's channel ID is no longer known to the parent;
                            // the selection change is not cancelled.
                            string message = string.Format(@"Runtime error in FormDrvConfig::radGridViewChannels_DropDownList_SelectedIndexChanged! Channel object is null!");
                            logger.LogError(message);
                            RadMessageBox.Show(this, message, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure the edit is cancelled, so the cell does not keep a value the
                // driver never accepted.
                radGridViewChannels.CancelEdit();
                // The log entry and message follow the cancelled edit, so the grid has already
                // left edit mode when the error is shown.
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDrvConfig::radGridViewChannels_DropDownList_SelectedIndexChanging!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Sends the new row order to the driver as a list of channel names and announces it when
        /// the driver accepts. Nothing is sent when the event carries no template.
        /// </summary>
        private void radGridViewChannels_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            GridViewTemplate gridViewItem = e.GridViewTemplate;

            if (gridViewItem != null)
            {
                parent.Write2LogViewer(RadFormMain.LOG_ENTRY_TYPES.debug1, "Channel List has been re-sorted!");

                // A sort is sent to the driver only when no filter hides any rows. With a filter,
                // ChildRows would list only part of the channels, and the driver would receive an
                // incomplete order.
                if(gridViewItem.Rows.Count == gridViewItem.ChildRows.Count)
                {
                    // Example: with three rows and no filter, Rows.Count and ChildRows.Count are
                    // both 3, the array gets three names in displayed order, and SortChannels
                    // receives exactly those three.
                    string[] sortedDevices = new string[gridViewItem.Rows.Count];
                    int i = 0;

                    foreach (GridViewRowInfo row in gridViewItem.ChildRows)
                    {
                        // The order sent to the driver is the visible row order, read through each
                        // row's Tag. This needs every row to carry a CS7AObjectBase in its Tag.
                        sortedDevices[i++] = (row.Tag as CS7AObjectBase).Name;
                    }

                    // When SortChannels returns false, the error code shown comes from the
                    // driver's Last_COM_HResult.
                    if (driverObject.SortChannels(sortedDevices))
                    {
                        // The notification carries the driver's name and a new List built from the
                        // sorted names.
                        OnChieldListOrderChanged(driverObject.Name, new List<string>(sortedDevices));
                    }
                    else
                    {
                        // The HResult is shown in hexadecimal. For example, a value of 2147500037
                        // would appear as 80004005.
                        RadMessageBox.Show(this, string.Format("Failed send sort request to S7ADRV! Error code from S7ADRV is {0:X}",driverObject.Last_COM_HResult), "", MessageBoxButtons.OK, RadMessageIcon.Error);
                    }
                }
                else
                {
                    // With a filter active the grid keeps its new sort, but the driver is not told
                    // about it.
                    RadMessageBox.Show(this, string.Format("Unable to send sort request to S7ADRV! Please clear all filters an try again!"), "", MessageBoxButtons.OK, RadMessageIcon.Error);

                }
            }
        }

        private void radGridViewChannels_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            // Passed straight to the shared handler in the base class, which receives this grid's
            // sender and arguments.
            ChieldObjectGridView_ContextMenuOpening(sender, e);
        }

        /// <summary>
        /// The handles are passed to the driver unchanged. The result says whether the driver
        /// accepted the move.
        /// </summary>
        protected override bool MoveObjectInS7ADRV(int moveHandle, bool insertBefore, int targetHandle)
        {
            // driverObject must have been set by InitializeData before any move is requested; the
            // handles go to MoveChannel as they are.
            bool res = driverObject.MoveChannel(moveHandle, insertBefore, targetHandle);
            return res;
        }

        /// <summary>
        /// The objectID argument is not used. The first selected row decides which channel is
        /// edited.
        /// </summary>
        protected override void EditObject(uint objectID)
        {
            if (radGridViewChannels.SelectedRows != null && radGridViewChannels.SelectedRows.Count > 0)
            {
                // The Tag is read as CS7AObjectBase only for its DrvObjectID, which the parent
                // uses to open the channel editor.
                parent.EditChannel((radGridViewChannels.SelectedRows[0].Tag as CS7AObjectBase).DrvObjectID);
            }
        }

        /// <summary>
        /// The new channel is placed relative to the first selected row. With nothing selected, 0
        /// asks the parent to add the channel at the end.
        /// </summary>
        protected override void AddObject(uint objectID)
        {
            if (radGridViewChannels.SelectedRows != null && radGridViewChannels.SelectedRows.Count > 0)
            {
                // The first selected row's ID is the reference point the parent uses to place the
                // new channel.
                parent.AddChannel((radGridViewChannels.SelectedRows[0].Tag as CS7AObjectBase).DrvObjectID);
            }
            else
            {
                // Empty List; add at end
                parent.AddChannel(0);
            }
        }

        /// <summary>
        /// Unlike edit and add, delete uses the objectID argument and returns the parent's result
        /// directly.
        /// </summary>
        protected override bool DeleteObject(uint objectID)
        {
            return parent.DeleteChannel(objectID);
        }


        private void timer1_Tick(object sender, EventArgs e)
        {
            // Statistics are requested only while the panel is open, once per timer tick, which is
            // every 1000 ms. The request is queued to the parent's online thread, and
            // ProcessStatisticsObject later receives the result.
            if (collapsiblePanelStatistics.IsExpanded)
            {
                // The request names the driver as the object to read and this form as the receiver
                // of the answer; no option and no extra data are passed.
                OnlineThreadRequestQueue.OnlineRequest request = new OnlineThreadRequestQueue.OnlineRequest(OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType.ReadStatistics, driverObject, this, OnlineThreadRequestQueue.OnlineRequest.OnlineRequestOption.None, null);
                // The request is only queued here, so the tick returns at once and the read
                // happens later on the parent's online thread.
                parent.StatisticsRequestQueue.Add(request);
            }
        }

        /// <summary>
        /// Called with the result of a queued online request. Only ReadStatistics results are
        /// shown, and s7aObject is expected to be a CS7ADrv.
        /// </summary>
        public override void ProcessStatisticsObject(CS7AObjectBase s7aObject, OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType requestType)
        {
            // Results of any other request type are ignored by this form.
            if (requestType == OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType.ReadStatistics)
            {
                // These counters fill the Statistics & Performance page; each driver value is
                // shown as its ToString text in a read-only box.
                txtStatRequests.Text = (s7aObject as CS7ADrv).MsgTransmitCount.ToString();
                txtStatResponses.Text = (s7aObject as CS7ADrv).MsgReceiveCount.ToString();
                txtStatUnsolicited.Text = (s7aObject as CS7ADrv).UnsolCount.ToString();
                txtStatTimeouts.Text = (s7aObject as CS7ADrv).MsgTimeoutCount.ToString();
                txtStatRetries.Text = (s7aObject as CS7ADrv).MsgRetryCount.ToString();
                txtStatErrors.Text = (s7aObject as CS7ADrv).MsgErrorCount.ToString();
                txtStatOverruns.Text = (s7aObject as CS7ADrv).PollOverrunCount.ToString();

                // The channel and device counts come from the driver's statistics read, not from
                // the rows in the grid.
                txtStatNoOfChannels.Text = (s7aObject as CS7ADrv).ChannelCount.ToString();
                txtStatNoOfDevices.Text = (s7aObject as CS7ADrv).DeviceCount.ToString();

                txtStatNoOfBlocks.Text = (s7aObject as CS7ADrv).DataBlockCount.ToString();
                txtStatNoOfBytes.Text = (s7aObject as CS7ADrv).DataBlockLength.ToString();
                txtStatDemandedBytes.Text = (s7aObject as CS7ADrv).CurrReqBytes.ToString();
                txtStatDemandedFragments.Text = (s7aObject as CS7ADrv).FragmentCount.ToString();
                txtStatTelesPerSec.Text = (s7aObject as CS7ADrv).TelesPerSecond.ToString();
                txtStatBytesPerSec.Text = (s7aObject as CS7ADrv).BytesPerSecond.ToString();

                txtStatSerialNo.Text = (s7aObject as CS7ADrv).SerialNoStr.ToString();
                txtStatLicense.Text = (s7aObject as CS7ADrv).LicenseInfo.ToString();

                // From here on the values fill the Diagnostics page: client reference counts, then
                // the write queue and pool load, then the driver runtime.
                txtStatRefNIO.Text = (s7aObject as CS7ADrv).RefsNIO.ToString();
                txtStatRefOPC.Text = (s7aObject as CS7ADrv).RefsOPC.ToString();
                txtStatRefPollStub.Text = (s7aObject as CS7ADrv).RefsPoll.ToString();
                txtStatRefWsactask.Text = (s7aObject as CS7ADrv).RefsFIXSAC.ToString();
                txtStatRefCimplicity.Text = (s7aObject as CS7ADrv).RefsCIMDev.ToString();

                txtStatWriteReqPool.Text = (s7aObject as CS7ADrv).WriteQueuePoolCurr.ToString();
                txtStatWriteReqQueue.Text = (s7aObject as CS7ADrv).WriteQueueQueueNumCurr.ToString();
                txtStatWriteReqTotal.Text = (s7aObject as CS7ADrv).TotalWriteRequests.ToString();

                txtStatDrvRuntime.Text = (s7aObject as CS7ADrv).DrvRuntime.ToString();
            }
        }

        private void radPageView1_SelectedPageChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unsubscribes the list handler from the driver and, for each channel in the driver's
        /// current list, both per-channel handlers. Removing a handler that was never added, as for
        /// ObjectsNameChanged on channels added at runtime, has no effect.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The check on driverObject covers a form that was disposed before InitializeData ever
            // ran.
            if (disposing && (driverObject != null))
            {
                driverObject.ObjectListChanged -= DriverObject_ChannelListChanged;
                foreach (CS7AChannel channel in driverObject.ChannelList)
                {
                    CS7AChannel channelInDictionary = parent.GetObjectByID(channel.DrvObjectID) as CS7AChannel;
                    if (channelInDictionary != null)
                    {
                        channelInDictionary.PropertyValueChanged -= Channel_PropertyValueChanged;
                        channelInDictionary.ObjectsNameChanged -= Channel_NameChanged;
                    }
                }
            }
            // Disposes the container that owns the timer and any other components created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Components created with this container, such as timer1, are released by Dispose through
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox txtLicenseInfo;
        private Telerik.WinControls.UI.RadTextBox txtIsRunningAs;
        private Telerik.WinControls.UI.RadTextBox txtProgramPathAndName;
        private Telerik.WinControls.UI.RadTextBox txtApplicationName;
        private Telerik.WinControls.UI.RadLabel lblConfigName;
        private Telerik.WinControls.UI.RadTextBox txtConfigName;
        private Telerik.WinControls.UI.RadGridView radGridViewChannels;
        private Telerik.WinControls.UI.RadTextBox txtRuntimeInfo;
        /// <summary>
        /// Protected rather than private; whether it is expanded decides whether timer1_Tick queues
        /// a statistics request.
        /// </summary>
        protected Telerik.WinControls.UI.RadCollapsiblePanel collapsiblePanelStatistics;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadTextBox txtStatNoOfDevices;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadSeparator radSeparator8;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadTextBox txtStatBytesPerSec;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadSeparator radSeparator7;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadSeparator radSeparator6;
        private Telerik.WinControls.UI.RadLabel radLabel28;
        private Telerik.WinControls.UI.RadTextBox txtStatPendWriteReqMax;
        private Telerik.WinControls.UI.RadLabel radLabel29;
        private Telerik.WinControls.UI.RadTextBox txtStatPendWriteReqCur;
        private Telerik.WinControls.UI.RadLabel radLabel25;
        private Telerik.WinControls.UI.RadTextBox txtStatTelesPerSec;
        private Telerik.WinControls.UI.RadSeparator radSeparator3;
        private Telerik.WinControls.UI.RadLabel radLabel23;
        private Telerik.WinControls.UI.RadTextBox txtStatDemandedFragments;
        private Telerik.WinControls.UI.RadLabel radLabel24;
        private Telerik.WinControls.UI.RadTextBox txtStatDemandedBytes;
        private Telerik.WinControls.UI.RadSeparator radSeparator4;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private Telerik.WinControls.UI.RadTextBox txtStatSerialNo;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private Telerik.WinControls.UI.RadTextBox txtStatNoOfBytes;
        private Telerik.WinControls.UI.RadTextBox txtStatNoOfBlocks;
        private Telerik.WinControls.UI.RadSeparator radSeparator5;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadTextBox txtStatOverruns;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private Telerik.WinControls.UI.RadTextBox txtStatUnsolicited;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadTextBox txtStatErrors;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        private Telerik.WinControls.UI.RadTextBox txtStatRetries;
        private Telerik.WinControls.UI.RadLabel radLabel19;
        private Telerik.WinControls.UI.RadTextBox txtStatTimeouts;
        private Telerik.WinControls.UI.RadTextBox txtStatResponses;
        private Telerik.WinControls.UI.RadLabel radLabel21;
        private Telerik.WinControls.UI.RadTextBox txtStatRequests;
        private Telerik.WinControls.UI.RadLabel radLabel22;
        private Telerik.WinControls.UI.RadTextBox txtStatNoOfChannels;
        private Telerik.WinControls.UI.RadTextBox txtStatLicense;
        private Telerik.WinControls.UI.RadLabel radLabel26;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Holds two pages, Statistics &amp; Performance and Diagnostics, with the Diagnostics page
        /// selected when the form first shows.
        /// </summary>
        private Telerik.WinControls.UI.RadPageView radPageView1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage1;
        private Telerik.WinControls.UI.RadSeparator radSeparator12;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage2;
        private Telerik.WinControls.UI.RadLabel radLabel38;
        private Telerik.WinControls.UI.RadTextBox txtStatRefCimplicity;
        private Telerik.WinControls.UI.RadLabel radLabel37;
        private Telerik.WinControls.UI.RadTextBox txtStatRefWsactask;
        private Telerik.WinControls.UI.RadLabel radLabel36;
        private Telerik.WinControls.UI.RadTextBox txtStatRefPollStub;
        private Telerik.WinControls.UI.RadLabel radLabel35;
        private Telerik.WinControls.UI.RadTextBox txtStatRefOPC;
        private Telerik.WinControls.UI.RadSeparator radSeparator11;
        private Telerik.WinControls.UI.RadTextBox txtStatWriteReqTotal;
        private Telerik.WinControls.UI.RadTextBox txtStatWriteReqQueue;
        private Telerik.WinControls.UI.RadLabel radLabel34;
        private Telerik.WinControls.UI.RadLabel radLabel33;
        private Telerik.WinControls.UI.RadTextBox txtStatWriteReqPool;
        private Telerik.WinControls.UI.RadLabel radLabel27;
        private Telerik.WinControls.UI.RadLabel radLabel30;
        private Telerik.WinControls.UI.RadTextBox txtStatRefNIO;
        private Telerik.WinControls.UI.RadLabel radLabel31;
        private Telerik.WinControls.UI.RadSeparator radSeparator9;
        private Telerik.WinControls.UI.RadLabel radLabel32;
        private Telerik.WinControls.UI.RadSeparator radSeparator10;
        private Telerik.WinControls.UI.RadSeparator radSeparator13;
        /// <summary>
        /// This group box and the collapsible panel inside it are the controls handed to the base
        /// class as the channel list containers.
        /// </summary>
        private Telerik.WinControls.UI.RadGroupBox groupBoxChannelList;
        private Telerik.WinControls.UI.RadCollapsiblePanel collapsiblePanelChannels;
        private Telerik.WinControls.UI.RadGroupBox groupBoxStatistics;
        /// <summary>
        /// The upper panel holds the header fields and the channel list, and the lower panel holds
        /// the statistics; the upper one has an absolute size of 300 pixels in height.
        /// </summary>
        private Telerik.WinControls.UI.RadSplitContainer radSplitContainer1;
        private Telerik.WinControls.UI.SplitPanel splitPanel1;
        private Telerik.WinControls.UI.SplitPanel splitPanel2;
        private Telerik.WinControls.UI.RadLabel radLabel20;
        /// <summary>
        /// Only UpdateLicenseAndRuntimeInfo writes this box; InitializeData leaves it untouched.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox txtLicenseOptions;
        private Telerik.WinControls.UI.RadLabel radLabel39;
        private Telerik.WinControls.UI.RadLabel radLabel41;
        private Telerik.WinControls.UI.RadTextBox txtStatDrvRuntime;
        private Telerik.WinControls.UI.RadLabel radLabel40;
        private Telerik.WinControls.UI.RadSeparator radSeparator1;

        /// <summary>
        /// Builds the control tree and attaches the grid events that are not deferred to the Load
        /// handler. Both collapsible panels start collapsed, so the channel grid is hidden and no
        /// statistics are requested until the user opens them. The grid has adding new rows from
        /// its own UI and grouping turned off, so rows come only from code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.radSplitContainer1 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel1 = new Telerik.WinControls.UI.SplitPanel();
            this.groupBoxChannelList = new Telerik.WinControls.UI.RadGroupBox();
            this.collapsiblePanelChannels = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.radGridViewChannels = new Telerik.WinControls.UI.RadGridView();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.txtLicenseOptions = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel39 = new Telerik.WinControls.UI.RadLabel();
            this.txtRuntimeInfo = new Telerik.WinControls.UI.RadTextBox();
            this.txtLicenseInfo = new Telerik.WinControls.UI.RadTextBox();
            this.txtIsRunningAs = new Telerik.WinControls.UI.RadTextBox();
            this.txtProgramPathAndName = new Telerik.WinControls.UI.RadTextBox();
            this.txtApplicationName = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtConfigName = new Telerik.WinControls.UI.RadTextBox();
            this.lblConfigName = new Telerik.WinControls.UI.RadLabel();
            this.splitPanel2 = new Telerik.WinControls.UI.SplitPanel();
            this.groupBoxStatistics = new Telerik.WinControls.UI.RadGroupBox();
            this.collapsiblePanelStatistics = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.radPageView1 = new Telerik.WinControls.UI.RadPageView();
            this.radPageViewPage1 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radSeparator12 = new Telerik.WinControls.UI.RadSeparator();
            this.txtStatNoOfBytes = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatLicense = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatRequests = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel26 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel21 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel22 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatResponses = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatNoOfChannels = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel20 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatTimeouts = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatNoOfDevices = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatRetries = new Telerik.WinControls.UI.RadTextBox();
            this.radSeparator8 = new Telerik.WinControls.UI.RadSeparator();
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatErrors = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatBytesPerSec = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatUnsolicited = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator7 = new Telerik.WinControls.UI.RadSeparator();
            this.txtStatOverruns = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator5 = new Telerik.WinControls.UI.RadSeparator();
            this.radLabel28 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatNoOfBlocks = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatPendWriteReqMax = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel29 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatPendWriteReqCur = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatSerialNo = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel25 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatTelesPerSec = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatDemandedBytes = new Telerik.WinControls.UI.RadTextBox();
            this.radSeparator3 = new Telerik.WinControls.UI.RadSeparator();
            this.radLabel24 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel23 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatDemandedFragments = new Telerik.WinControls.UI.RadTextBox();
            this.radSeparator6 = new Telerik.WinControls.UI.RadSeparator();
            this.radSeparator13 = new Telerik.WinControls.UI.RadSeparator();
            this.radPageViewPage2 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radLabel41 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatDrvRuntime = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel40 = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator1 = new Telerik.WinControls.UI.RadSeparator();
            this.radLabel38 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatRefCimplicity = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel37 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatRefWsactask = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel36 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatRefPollStub = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel35 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatRefOPC = new Telerik.WinControls.UI.RadTextBox();
            this.radSeparator11 = new Telerik.WinControls.UI.RadSeparator();
            this.txtStatWriteReqTotal = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatWriteReqQueue = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel34 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel33 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatWriteReqPool = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel27 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel30 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatRefNIO = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel31 = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator9 = new Telerik.WinControls.UI.RadSeparator();
            this.radLabel32 = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator10 = new Telerik.WinControls.UI.RadSeparator();
            this.radSeparator4 = new Telerik.WinControls.UI.RadSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.BasePanel)).BeginInit();
            this.BasePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxChannelList)).BeginInit();
            this.groupBoxChannelList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelChannels)).BeginInit();
            this.collapsiblePanelChannels.PanelContainer.SuspendLayout();
            this.collapsiblePanelChannels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewChannels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewChannels.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRuntimeInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsRunningAs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProgramPathAndName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfigName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblConfigName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).BeginInit();
            this.groupBoxStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
            this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
            this.collapsiblePanelStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).BeginInit();
            this.radPageView1.SuspendLayout();
            this.radPageViewPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfBytes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLicense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatResponses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfChannels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatTimeouts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatBytesPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatUnsolicited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatOverruns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfBlocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqCur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSerialNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatTelesPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedBytes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator13)).BeginInit();
            this.radPageViewPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDrvRuntime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRefCimplicity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRefWsactask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRefPollStub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRefOPC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatWriteReqTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatWriteReqQueue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatWriteReqPool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRefNIO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // BasePanel
            // 
            this.BasePanel.Controls.Add(this.radSplitContainer1);
            this.BasePanel.Size = new System.Drawing.Size(1026, 790);
            this.BasePanel.Controls.SetChildIndex(this.radSplitContainer1, 0);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Controls.Add(this.splitPanel1);
            this.radSplitContainer1.Controls.Add(this.splitPanel2);
            this.radSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer1.Name = "radSplitContainer1";
            this.radSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.radSplitContainer1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.radSplitContainer1.Size = new System.Drawing.Size(1000, 790);
            this.radSplitContainer1.TabIndex = 48;
            this.radSplitContainer1.TabStop = false;
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.groupBoxChannelList);
            this.splitPanel1.Controls.Add(this.radGroupBox1);
            this.splitPanel1.Controls.Add(this.txtConfigName);
            this.splitPanel1.Controls.Add(this.lblConfigName);
            this.splitPanel1.Location = new System.Drawing.Point(0, 0);
            this.splitPanel1.Name = "splitPanel1";
            this.splitPanel1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanel1.Size = new System.Drawing.Size(1000, 300);
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(1026, 300);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.129771F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -100);
            this.splitPanel1.TabIndex = 0;
            this.splitPanel1.TabStop = false;
            this.splitPanel1.Text = "splitPanel1";
            // 
            // groupBoxChannelList
            // 
            this.groupBoxChannelList.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.groupBoxChannelList.Controls.Add(this.collapsiblePanelChannels);
            this.groupBoxChannelList.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxChannelList.HeaderText = "Channel List";
            this.groupBoxChannelList.Location = new System.Drawing.Point(33, 230);
            this.groupBoxChannelList.Name = "groupBoxChannelList";
            this.groupBoxChannelList.Size = new System.Drawing.Size(804, 53);
            this.groupBoxChannelList.TabIndex = 46;
            this.groupBoxChannelList.Text = "Channel List";
            // 
            // collapsiblePanelChannels
            // 
            this.collapsiblePanelChannels.IsExpanded = false;
            this.collapsiblePanelChannels.Location = new System.Drawing.Point(13, 18);
            this.collapsiblePanelChannels.Name = "collapsiblePanelChannels";
            this.collapsiblePanelChannels.OwnerBoundsCache = new System.Drawing.Rectangle(13, 18, 780, 150);
            // 
            // collapsiblePanelChannels.PanelContainer
            // 
            this.collapsiblePanelChannels.PanelContainer.Controls.Add(this.radGridViewChannels);
            this.collapsiblePanelChannels.PanelContainer.Size = new System.Drawing.Size(0, 0);
            this.collapsiblePanelChannels.ShowHeaderLine = false;
            this.collapsiblePanelChannels.Size = new System.Drawing.Size(780, 21);
            this.collapsiblePanelChannels.TabIndex = 0;
            // 
            // radGridViewChannels
            // 
            this.radGridViewChannels.AutoSize = true;
            this.radGridViewChannels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridViewChannels.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.radGridViewChannels.MasterTemplate.AllowAddNewRow = false;
            this.radGridViewChannels.MasterTemplate.EnableGrouping = false;
            this.radGridViewChannels.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.radGridViewChannels.MaximumSize = new System.Drawing.Size(800, 250);
            this.radGridViewChannels.MinimumSize = new System.Drawing.Size(770, 100);
            this.radGridViewChannels.Name = "radGridViewChannels";
            // 
            // 
            // 
            this.radGridViewChannels.RootElement.MaxSize = new System.Drawing.Size(800, 250);
            this.radGridViewChannels.RootElement.MinSize = new System.Drawing.Size(770, 100);
            this.radGridViewChannels.ShowGroupPanel = false;
            this.radGridViewChannels.Size = new System.Drawing.Size(770, 100);
            this.radGridViewChannels.TabIndex = 15;
            this.radGridViewChannels.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.radGridViewChannels_CellFormatting);
            this.radGridViewChannels.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.radGridViewChannels_ViewCellFormatting);
            this.radGridViewChannels.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.radGridViewChannels_CellBeginEdit);
            this.radGridViewChannels.CellEditorInitialized += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridViewChannels_CellEditorInitialized);
            this.radGridViewChannels.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridViewChannels_CellEndEdit);
            this.radGridViewChannels.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.radGridViewChannels_ValueChanging);
            this.radGridViewChannels.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.radGridViewChannels_ContextMenuOpening);
            this.radGridViewChannels.SortChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.radGridViewChannels_SortChanged);
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Controls.Add(this.txtLicenseOptions);
            this.radGroupBox1.Controls.Add(this.radLabel39);
            this.radGroupBox1.Controls.Add(this.txtRuntimeInfo);
            this.radGroupBox1.Controls.Add(this.txtLicenseInfo);
            this.radGroupBox1.Controls.Add(this.txtIsRunningAs);
            this.radGroupBox1.Controls.Add(this.txtProgramPathAndName);
            this.radGroupBox1.Controls.Add(this.txtApplicationName);
            this.radGroupBox1.Controls.Add(this.radLabel5);
            this.radGroupBox1.Controls.Add(this.radLabel4);
            this.radGroupBox1.Controls.Add(this.radLabel3);
            this.radGroupBox1.Controls.Add(this.radLabel2);
            this.radGroupBox1.Controls.Add(this.radLabel1);
            this.radGroupBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radGroupBox1.HeaderText = "S7A Configurator...";
            this.radGroupBox1.Location = new System.Drawing.Point(34, 90);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(804, 135);
            this.radGroupBox1.TabIndex = 0;
            this.radGroupBox1.Text = "S7A Configurator...";
            // 
            // txtLicenseOptions
            // 
            this.txtLicenseOptions.Font = new System.Drawing.Font("Arial", 9F);
            this.txtLicenseOptions.Location = new System.Drawing.Point(653, 103);
            this.txtLicenseOptions.Name = "txtLicenseOptions";
            this.txtLicenseOptions.Size = new System.Drawing.Size(129, 19);
            this.txtLicenseOptions.TabIndex = 15;
            // 
            // radLabel39
            // 
            this.radLabel39.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel39.Location = new System.Drawing.Point(594, 105);
            this.radLabel39.Name = "radLabel39";
            this.radLabel39.Size = new System.Drawing.Size(53, 17);
            this.radLabel39.TabIndex = 14;
            this.radLabel39.Text = "Options:";
            // 
            // txtRuntimeInfo
            // 
            this.txtRuntimeInfo.Font = new System.Drawing.Font("Arial", 9F);
            this.txtRuntimeInfo.Location = new System.Drawing.Point(458, 103);
            this.txtRuntimeInfo.Name = "txtRuntimeInfo";
            this.txtRuntimeInfo.Size = new System.Drawing.Size(117, 19);
            this.txtRuntimeInfo.TabIndex = 13;
            // 
            // txtLicenseInfo
            // 
            this.txtLicenseInfo.Font = new System.Drawing.Font("Arial", 9F);
            this.txtLicenseInfo.Location = new System.Drawing.Point(119, 103);
            this.txtLicenseInfo.Name = "txtLicenseInfo";
            this.txtLicenseInfo.Size = new System.Drawing.Size(333, 19);
            this.txtLicenseInfo.TabIndex = 12;
            // 
            // txtIsRunningAs
            // 
            this.txtIsRunningAs.Font = new System.Drawing.Font("Arial", 9F);
            this.txtIsRunningAs.Location = new System.Drawing.Point(681, 42);
            this.txtIsRunningAs.Name = "txtIsRunningAs";
            this.txtIsRunningAs.Size = new System.Drawing.Size(101, 19);
            this.txtIsRunningAs.TabIndex = 11;
            // 
            // txtProgramPathAndName
            // 
            this.txtProgramPathAndName.Font = new System.Drawing.Font("Arial", 9F);
            this.txtProgramPathAndName.Location = new System.Drawing.Point(119, 73);
            this.txtProgramPathAndName.Name = "txtProgramPathAndName";
            this.txtProgramPathAndName.Size = new System.Drawing.Size(456, 19);
            this.txtProgramPathAndName.TabIndex = 10;
            // 
            // txtApplicationName
            // 
            this.txtApplicationName.Font = new System.Drawing.Font("Arial", 9F);
            this.txtApplicationName.Location = new System.Drawing.Point(119, 43);
            this.txtApplicationName.Name = "txtApplicationName";
            this.txtApplicationName.Size = new System.Drawing.Size(456, 19);
            this.txtApplicationName.TabIndex = 9;
            // 
            // radLabel5
            // 
            this.radLabel5.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel5.Location = new System.Drawing.Point(20, 105);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(53, 17);
            this.radLabel5.TabIndex = 4;
            this.radLabel5.Text = "License:";
            // 
            // radLabel4
            // 
            this.radLabel4.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel4.Location = new System.Drawing.Point(594, 45);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(72, 17);
            this.radLabel4.TabIndex = 3;
            this.radLabel4.Text = "Running as:";
            // 
            // radLabel3
            // 
            this.radLabel3.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel3.Location = new System.Drawing.Point(20, 75);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(86, 17);
            this.radLabel3.TabIndex = 2;
            this.radLabel3.Text = "Program Path:";
            // 
            // radLabel2
            // 
            this.radLabel2.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel2.Location = new System.Drawing.Point(20, 45);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(43, 17);
            this.radLabel2.TabIndex = 1;
            this.radLabel2.Text = "Name:";
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel1.Location = new System.Drawing.Point(23, 21);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(264, 17);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "...is connected to Driver Background Process...";
            // 
            // txtConfigName
            // 
            this.txtConfigName.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.txtConfigName.Location = new System.Drawing.Point(146, 32);
            this.txtConfigName.MaxLength = 30;
            this.txtConfigName.Name = "txtConfigName";
            this.txtConfigName.ReadOnly = true;
            this.txtConfigName.Size = new System.Drawing.Size(670, 21);
            this.txtConfigName.TabIndex = 2;
            // 
            // lblConfigName
            // 
            this.lblConfigName.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblConfigName.Location = new System.Drawing.Point(33, 34);
            this.lblConfigName.Name = "lblConfigName";
            this.lblConfigName.Size = new System.Drawing.Size(100, 19);
            this.lblConfigName.TabIndex = 1;
            this.lblConfigName.Text = "Config. Name:";
            this.lblConfigName.ThemeName = "IxvaLia";
            // 
            // splitPanel2
            // 
            this.splitPanel2.Controls.Add(this.groupBoxStatistics);
            this.splitPanel2.Location = new System.Drawing.Point(0, 304);
            this.splitPanel2.Name = "splitPanel2";
            this.splitPanel2.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanel2.Size = new System.Drawing.Size(1000, 486);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.129771F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 123);
            this.splitPanel2.TabIndex = 1;
            this.splitPanel2.TabStop = false;
            this.splitPanel2.Text = "splitPanel2";
            // 
            // groupBoxStatistics
            // 
            this.groupBoxStatistics.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.groupBoxStatistics.Controls.Add(this.collapsiblePanelStatistics);
            this.groupBoxStatistics.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxStatistics.HeaderText = "Statistics, Performance && Diagnostics";
            this.groupBoxStatistics.Location = new System.Drawing.Point(34, 13);
            this.groupBoxStatistics.Name = "groupBoxStatistics";
            this.groupBoxStatistics.Size = new System.Drawing.Size(804, 53);
            this.groupBoxStatistics.TabIndex = 47;
            this.groupBoxStatistics.Text = "Statistics, Performance && Diagnostics";
            // 
            // collapsiblePanelStatistics
            // 
            this.collapsiblePanelStatistics.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.collapsiblePanelStatistics.IsExpanded = false;
            this.collapsiblePanelStatistics.Location = new System.Drawing.Point(13, 18);
            this.collapsiblePanelStatistics.Name = "collapsiblePanelStatistics";
            this.collapsiblePanelStatistics.OwnerBoundsCache = new System.Drawing.Rectangle(13, 18, 782, 292);
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radPageView1);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radSeparator4);
            this.collapsiblePanelStatistics.PanelContainer.Size = new System.Drawing.Size(0, 0);
            this.collapsiblePanelStatistics.ShowHeaderLine = false;
            this.collapsiblePanelStatistics.Size = new System.Drawing.Size(782, 21);
            this.collapsiblePanelStatistics.TabIndex = 45;
            // 
            // radPageView1
            // 
            this.radPageView1.Controls.Add(this.radPageViewPage1);
            this.radPageView1.Controls.Add(this.radPageViewPage2);
            this.radPageView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPageView1.Font = new System.Drawing.Font("Arial", 9F);
            this.radPageView1.Location = new System.Drawing.Point(0, 0);
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.SelectedPage = this.radPageViewPage2;
            this.radPageView1.Size = new System.Drawing.Size(507, 156);
            this.radPageView1.TabIndex = 64;
            this.radPageView1.SelectedPageChanged += new System.EventHandler(this.radPageView1_SelectedPageChanged);
            // 
            // radPageViewPage1
            // 
            this.radPageViewPage1.Controls.Add(this.radSeparator12);
            this.radPageViewPage1.Controls.Add(this.txtStatNoOfBytes);
            this.radPageViewPage1.Controls.Add(this.txtStatLicense);
            this.radPageViewPage1.Controls.Add(this.txtStatRequests);
            this.radPageViewPage1.Controls.Add(this.radLabel26);
            this.radPageViewPage1.Controls.Add(this.radLabel21);
            this.radPageViewPage1.Controls.Add(this.radLabel22);
            this.radPageViewPage1.Controls.Add(this.txtStatResponses);
            this.radPageViewPage1.Controls.Add(this.txtStatNoOfChannels);
            this.radPageViewPage1.Controls.Add(this.radLabel20);
            this.radPageViewPage1.Controls.Add(this.radLabel6);
            this.radPageViewPage1.Controls.Add(this.txtStatTimeouts);
            this.radPageViewPage1.Controls.Add(this.txtStatNoOfDevices);
            this.radPageViewPage1.Controls.Add(this.radLabel19);
            this.radPageViewPage1.Controls.Add(this.radLabel7);
            this.radPageViewPage1.Controls.Add(this.txtStatRetries);
            this.radPageViewPage1.Controls.Add(this.radSeparator8);
            this.radPageViewPage1.Controls.Add(this.radLabel17);
            this.radPageViewPage1.Controls.Add(this.radLabel8);
            this.radPageViewPage1.Controls.Add(this.txtStatErrors);
            this.radPageViewPage1.Controls.Add(this.txtStatBytesPerSec);
            this.radPageViewPage1.Controls.Add(this.radLabel12);
            this.radPageViewPage1.Controls.Add(this.radLabel9);
            this.radPageViewPage1.Controls.Add(this.txtStatUnsolicited);
            this.radPageViewPage1.Controls.Add(this.radLabel10);
            this.radPageViewPage1.Controls.Add(this.radLabel13);
            this.radPageViewPage1.Controls.Add(this.radSeparator7);
            this.radPageViewPage1.Controls.Add(this.txtStatOverruns);
            this.radPageViewPage1.Controls.Add(this.radLabel11);
            this.radPageViewPage1.Controls.Add(this.radLabel14);
            this.radPageViewPage1.Controls.Add(this.radSeparator5);
            this.radPageViewPage1.Controls.Add(this.radLabel28);
            this.radPageViewPage1.Controls.Add(this.txtStatNoOfBlocks);
            this.radPageViewPage1.Controls.Add(this.txtStatPendWriteReqMax);
            this.radPageViewPage1.Controls.Add(this.radLabel15);
            this.radPageViewPage1.Controls.Add(this.radLabel29);
            this.radPageViewPage1.Controls.Add(this.radLabel16);
            this.radPageViewPage1.Controls.Add(this.txtStatPendWriteReqCur);
            this.radPageViewPage1.Controls.Add(this.txtStatSerialNo);
            this.radPageViewPage1.Controls.Add(this.radLabel25);
            this.radPageViewPage1.Controls.Add(this.radLabel18);
            this.radPageViewPage1.Controls.Add(this.txtStatTelesPerSec);
            this.radPageViewPage1.Controls.Add(this.txtStatDemandedBytes);
            this.radPageViewPage1.Controls.Add(this.radSeparator3);
            this.radPageViewPage1.Controls.Add(this.radLabel24);
            this.radPageViewPage1.Controls.Add(this.radLabel23);
            this.radPageViewPage1.Controls.Add(this.txtStatDemandedFragments);
            this.radPageViewPage1.Controls.Add(this.radSeparator6);
            this.radPageViewPage1.Controls.Add(this.radSeparator13);
            this.radPageViewPage1.ItemSize = new System.Drawing.SizeF(152F, 27F);
            this.radPageViewPage1.Location = new System.Drawing.Point(10, 36);
            this.radPageViewPage1.Name = "radPageViewPage1";
            this.radPageViewPage1.Size = new System.Drawing.Size(759, 217);
            this.radPageViewPage1.Text = "Statistics & Performance";
            // 
            // radSeparator12
            // 
            this.radSeparator12.Location = new System.Drawing.Point(448, 24);
            this.radSeparator12.Name = "radSeparator12";
            this.radSeparator12.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radSeparator12.Size = new System.Drawing.Size(31, 152);
            this.radSeparator12.TabIndex = 64;
            // 
            // txtStatNoOfBytes
            // 
            this.txtStatNoOfBytes.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatNoOfBytes.Location = new System.Drawing.Point(385, 127);
            this.txtStatNoOfBytes.Name = "txtStatNoOfBytes";
            this.txtStatNoOfBytes.ReadOnly = true;
            this.txtStatNoOfBytes.Size = new System.Drawing.Size(58, 19);
            this.txtStatNoOfBytes.TabIndex = 18;
            // 
            // txtStatLicense
            // 
            this.txtStatLicense.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatLicense.Location = new System.Drawing.Point(512, 187);
            this.txtStatLicense.Name = "txtStatLicense";
            this.txtStatLicense.ReadOnly = true;
            this.txtStatLicense.Size = new System.Drawing.Size(243, 19);
            this.txtStatLicense.TabIndex = 63;
            // 
            // txtStatRequests
            // 
            this.txtStatRequests.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatRequests.Location = new System.Drawing.Point(96, 37);
            this.txtStatRequests.Name = "txtStatRequests";
            this.txtStatRequests.ReadOnly = true;
            this.txtStatRequests.Size = new System.Drawing.Size(119, 19);
            this.txtStatRequests.TabIndex = 0;
            this.txtStatRequests.Text = "0";
            // 
            // radLabel26
            // 
            this.radLabel26.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.radLabel26.Location = new System.Drawing.Point(449, 188);
            this.radLabel26.Name = "radLabel26";
            this.radLabel26.Size = new System.Drawing.Size(57, 17);
            this.radLabel26.TabIndex = 62;
            this.radLabel26.Text = "License:";
            // 
            // radLabel21
            // 
            this.radLabel21.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel21.Location = new System.Drawing.Point(3, 38);
            this.radLabel21.Name = "radLabel21";
            this.radLabel21.Size = new System.Drawing.Size(90, 17);
            this.radLabel21.TabIndex = 2;
            this.radLabel21.Text = "R/W Requests:";
            // 
            // radLabel22
            // 
            this.radLabel22.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel22.Location = new System.Drawing.Point(256, 38);
            this.radLabel22.Name = "radLabel22";
            this.radLabel22.Size = new System.Drawing.Size(123, 17);
            this.radLabel22.TabIndex = 61;
            this.radLabel22.Text = "Number of Channels:";
            // 
            // txtStatResponses
            // 
            this.txtStatResponses.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatResponses.Location = new System.Drawing.Point(96, 67);
            this.txtStatResponses.Name = "txtStatResponses";
            this.txtStatResponses.ReadOnly = true;
            this.txtStatResponses.Size = new System.Drawing.Size(119, 19);
            this.txtStatResponses.TabIndex = 3;
            // 
            // txtStatNoOfChannels
            // 
            this.txtStatNoOfChannels.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatNoOfChannels.Location = new System.Drawing.Point(385, 37);
            this.txtStatNoOfChannels.Name = "txtStatNoOfChannels";
            this.txtStatNoOfChannels.ReadOnly = true;
            this.txtStatNoOfChannels.Size = new System.Drawing.Size(58, 19);
            this.txtStatNoOfChannels.TabIndex = 60;
            // 
            // radLabel20
            // 
            this.radLabel20.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel20.Location = new System.Drawing.Point(3, 68);
            this.radLabel20.Name = "radLabel20";
            this.radLabel20.Size = new System.Drawing.Size(99, 17);
            this.radLabel20.TabIndex = 4;
            this.radLabel20.Text = "R/W Responses:";
            // 
            // radLabel6
            // 
            this.radLabel6.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel6.Location = new System.Drawing.Point(256, 68);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(115, 17);
            this.radLabel6.TabIndex = 59;
            this.radLabel6.Text = "Number of Devices:";
            // 
            // txtStatTimeouts
            // 
            this.txtStatTimeouts.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatTimeouts.Location = new System.Drawing.Point(96, 127);
            this.txtStatTimeouts.Name = "txtStatTimeouts";
            this.txtStatTimeouts.ReadOnly = true;
            this.txtStatTimeouts.Size = new System.Drawing.Size(119, 19);
            this.txtStatTimeouts.TabIndex = 5;
            // 
            // txtStatNoOfDevices
            // 
            this.txtStatNoOfDevices.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatNoOfDevices.Location = new System.Drawing.Point(385, 67);
            this.txtStatNoOfDevices.Name = "txtStatNoOfDevices";
            this.txtStatNoOfDevices.ReadOnly = true;
            this.txtStatNoOfDevices.Size = new System.Drawing.Size(58, 19);
            this.txtStatNoOfDevices.TabIndex = 58;
            // 
            // radLabel19
            // 
            this.radLabel19.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel19.Location = new System.Drawing.Point(3, 128);
            this.radLabel19.Name = "radLabel19";
            this.radLabel19.Size = new System.Drawing.Size(61, 17);
            this.radLabel19.TabIndex = 6;
            this.radLabel19.Text = "Timeouts:";
            // 
            // radLabel7
            // 
            this.radLabel7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.radLabel7.Location = new System.Drawing.Point(5, 4);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(47, 17);
            this.radLabel7.TabIndex = 57;
            this.radLabel7.Text = "Totals:";
            // 
            // txtStatRetries
            // 
            this.txtStatRetries.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatRetries.Location = new System.Drawing.Point(96, 157);
            this.txtStatRetries.Name = "txtStatRetries";
            this.txtStatRetries.ReadOnly = true;
            this.txtStatRetries.Size = new System.Drawing.Size(119, 19);
            this.txtStatRetries.TabIndex = 7;
            // 
            // radSeparator8
            // 
            this.radSeparator8.Location = new System.Drawing.Point(5, 13);
            this.radSeparator8.Name = "radSeparator8";
            this.radSeparator8.Size = new System.Drawing.Size(212, 22);
            this.radSeparator8.TabIndex = 56;
            // 
            // radLabel17
            // 
            this.radLabel17.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel17.Location = new System.Drawing.Point(3, 158);
            this.radLabel17.Name = "radLabel17";
            this.radLabel17.Size = new System.Drawing.Size(49, 17);
            this.radLabel17.TabIndex = 8;
            this.radLabel17.Text = "Retries:";
            // 
            // radLabel8
            // 
            this.radLabel8.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel8.Location = new System.Drawing.Point(483, 98);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(94, 17);
            this.radLabel8.TabIndex = 55;
            this.radLabel8.Text = "Telegrams/sec.:";
            // 
            // txtStatErrors
            // 
            this.txtStatErrors.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatErrors.Location = new System.Drawing.Point(96, 187);
            this.txtStatErrors.Name = "txtStatErrors";
            this.txtStatErrors.ReadOnly = true;
            this.txtStatErrors.Size = new System.Drawing.Size(119, 19);
            this.txtStatErrors.TabIndex = 9;
            // 
            // txtStatBytesPerSec
            // 
            this.txtStatBytesPerSec.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatBytesPerSec.Location = new System.Drawing.Point(713, 97);
            this.txtStatBytesPerSec.Name = "txtStatBytesPerSec";
            this.txtStatBytesPerSec.ReadOnly = true;
            this.txtStatBytesPerSec.Size = new System.Drawing.Size(42, 19);
            this.txtStatBytesPerSec.TabIndex = 54;
            // 
            // radLabel12
            // 
            this.radLabel12.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel12.Location = new System.Drawing.Point(3, 188);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Size = new System.Drawing.Size(44, 17);
            this.radLabel12.TabIndex = 10;
            this.radLabel12.Text = "Errors:";
            // 
            // radLabel9
            // 
            this.radLabel9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.radLabel9.Location = new System.Drawing.Point(483, 4);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(86, 17);
            this.radLabel9.TabIndex = 53;
            this.radLabel9.Text = "Performance:";
            // 
            // txtStatUnsolicited
            // 
            this.txtStatUnsolicited.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatUnsolicited.Location = new System.Drawing.Point(96, 97);
            this.txtStatUnsolicited.Name = "txtStatUnsolicited";
            this.txtStatUnsolicited.ReadOnly = true;
            this.txtStatUnsolicited.Size = new System.Drawing.Size(119, 19);
            this.txtStatUnsolicited.TabIndex = 11;
            // 
            // radLabel10
            // 
            this.radLabel10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.radLabel10.Location = new System.Drawing.Point(258, 4);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(92, 17);
            this.radLabel10.TabIndex = 52;
            this.radLabel10.Text = "Configuration:";
            // 
            // radLabel13
            // 
            this.radLabel13.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel13.Location = new System.Drawing.Point(3, 98);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Size = new System.Drawing.Size(70, 17);
            this.radLabel13.TabIndex = 12;
            this.radLabel13.Text = "Unsolicited:";
            // 
            // radSeparator7
            // 
            this.radSeparator7.Location = new System.Drawing.Point(258, 13);
            this.radSeparator7.Name = "radSeparator7";
            this.radSeparator7.Size = new System.Drawing.Size(185, 22);
            this.radSeparator7.TabIndex = 51;
            // 
            // txtStatOverruns
            // 
            this.txtStatOverruns.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatOverruns.Location = new System.Drawing.Point(594, 37);
            this.txtStatOverruns.Name = "txtStatOverruns";
            this.txtStatOverruns.ReadOnly = true;
            this.txtStatOverruns.Size = new System.Drawing.Size(86, 19);
            this.txtStatOverruns.TabIndex = 13;
            // 
            // radLabel11
            // 
            this.radLabel11.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel11.Location = new System.Drawing.Point(258, 158);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Size = new System.Drawing.Size(53, 17);
            this.radLabel11.TabIndex = 50;
            this.radLabel11.Text = "License:";
            // 
            // radLabel14
            // 
            this.radLabel14.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel14.Location = new System.Drawing.Point(483, 38);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Size = new System.Drawing.Size(61, 17);
            this.radLabel14.TabIndex = 14;
            this.radLabel14.Text = "Overruns:";
            // 
            // radSeparator5
            // 
            this.radSeparator5.Location = new System.Drawing.Point(220, 24);
            this.radSeparator5.Name = "radSeparator5";
            this.radSeparator5.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radSeparator5.Size = new System.Drawing.Size(31, 182);
            this.radSeparator5.TabIndex = 15;
            // 
            // radLabel28
            // 
            this.radLabel28.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel28.Location = new System.Drawing.Point(643, 128);
            this.radLabel28.Name = "radLabel28";
            this.radLabel28.Size = new System.Drawing.Size(37, 17);
            this.radLabel28.TabIndex = 45;
            this.radLabel28.Text = "Max.:";
            // 
            // txtStatNoOfBlocks
            // 
            this.txtStatNoOfBlocks.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatNoOfBlocks.Location = new System.Drawing.Point(385, 97);
            this.txtStatNoOfBlocks.Name = "txtStatNoOfBlocks";
            this.txtStatNoOfBlocks.ReadOnly = true;
            this.txtStatNoOfBlocks.Size = new System.Drawing.Size(58, 19);
            this.txtStatNoOfBlocks.TabIndex = 16;
            // 
            // txtStatPendWriteReqMax
            // 
            this.txtStatPendWriteReqMax.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatPendWriteReqMax.Location = new System.Drawing.Point(713, 127);
            this.txtStatPendWriteReqMax.Name = "txtStatPendWriteReqMax";
            this.txtStatPendWriteReqMax.ReadOnly = true;
            this.txtStatPendWriteReqMax.Size = new System.Drawing.Size(42, 19);
            this.txtStatPendWriteReqMax.TabIndex = 46;
            // 
            // radLabel15
            // 
            this.radLabel15.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel15.Location = new System.Drawing.Point(256, 98);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.Size = new System.Drawing.Size(107, 17);
            this.radLabel15.TabIndex = 17;
            this.radLabel15.Text = "Number of Blocks:";
            // 
            // radLabel29
            // 
            this.radLabel29.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel29.Location = new System.Drawing.Point(483, 128);
            this.radLabel29.Name = "radLabel29";
            this.radLabel29.Size = new System.Drawing.Size(110, 17);
            this.radLabel29.TabIndex = 44;
            this.radLabel29.Text = "Pend. Write Reqs.:";
            // 
            // radLabel16
            // 
            this.radLabel16.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel16.Location = new System.Drawing.Point(256, 128);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Size = new System.Drawing.Size(101, 17);
            this.radLabel16.TabIndex = 19;
            this.radLabel16.Text = "Total Data Bytes:";
            // 
            // txtStatPendWriteReqCur
            // 
            this.txtStatPendWriteReqCur.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatPendWriteReqCur.Location = new System.Drawing.Point(594, 127);
            this.txtStatPendWriteReqCur.Name = "txtStatPendWriteReqCur";
            this.txtStatPendWriteReqCur.ReadOnly = true;
            this.txtStatPendWriteReqCur.Size = new System.Drawing.Size(42, 19);
            this.txtStatPendWriteReqCur.TabIndex = 43;
            // 
            // txtStatSerialNo
            // 
            this.txtStatSerialNo.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatSerialNo.Location = new System.Drawing.Point(351, 187);
            this.txtStatSerialNo.Name = "txtStatSerialNo";
            this.txtStatSerialNo.ReadOnly = true;
            this.txtStatSerialNo.Size = new System.Drawing.Size(92, 19);
            this.txtStatSerialNo.TabIndex = 22;
            // 
            // radLabel25
            // 
            this.radLabel25.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel25.Location = new System.Drawing.Point(643, 98);
            this.radLabel25.Name = "radLabel25";
            this.radLabel25.Size = new System.Drawing.Size(67, 17);
            this.radLabel25.TabIndex = 39;
            this.radLabel25.Text = "Bytes/sec.:";
            // 
            // radLabel18
            // 
            this.radLabel18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.radLabel18.Location = new System.Drawing.Point(256, 188);
            this.radLabel18.Name = "radLabel18";
            this.radLabel18.Size = new System.Drawing.Size(94, 17);
            this.radLabel18.TabIndex = 23;
            this.radLabel18.Text = "Serial Number:";
            // 
            // txtStatTelesPerSec
            // 
            this.txtStatTelesPerSec.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatTelesPerSec.Location = new System.Drawing.Point(594, 97);
            this.txtStatTelesPerSec.Name = "txtStatTelesPerSec";
            this.txtStatTelesPerSec.ReadOnly = true;
            this.txtStatTelesPerSec.Size = new System.Drawing.Size(42, 19);
            this.txtStatTelesPerSec.TabIndex = 38;
            // 
            // txtStatDemandedBytes
            // 
            this.txtStatDemandedBytes.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatDemandedBytes.Location = new System.Drawing.Point(594, 67);
            this.txtStatDemandedBytes.Name = "txtStatDemandedBytes";
            this.txtStatDemandedBytes.ReadOnly = true;
            this.txtStatDemandedBytes.Size = new System.Drawing.Size(42, 19);
            this.txtStatDemandedBytes.TabIndex = 34;
            // 
            // radSeparator3
            // 
            this.radSeparator3.Location = new System.Drawing.Point(485, 13);
            this.radSeparator3.Name = "radSeparator3";
            this.radSeparator3.Size = new System.Drawing.Size(270, 22);
            this.radSeparator3.TabIndex = 30;
            // 
            // radLabel24
            // 
            this.radLabel24.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel24.Location = new System.Drawing.Point(483, 68);
            this.radLabel24.Name = "radLabel24";
            this.radLabel24.Size = new System.Drawing.Size(105, 17);
            this.radLabel24.TabIndex = 35;
            this.radLabel24.Text = "Demanded Bytes:";
            // 
            // radLabel23
            // 
            this.radLabel23.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel23.Location = new System.Drawing.Point(643, 68);
            this.radLabel23.Name = "radLabel23";
            this.radLabel23.Size = new System.Drawing.Size(69, 17);
            this.radLabel23.TabIndex = 37;
            this.radLabel23.Text = "Fragments:";
            // 
            // txtStatDemandedFragments
            // 
            this.txtStatDemandedFragments.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatDemandedFragments.Location = new System.Drawing.Point(713, 67);
            this.txtStatDemandedFragments.Name = "txtStatDemandedFragments";
            this.txtStatDemandedFragments.ReadOnly = true;
            this.txtStatDemandedFragments.Size = new System.Drawing.Size(42, 19);
            this.txtStatDemandedFragments.TabIndex = 36;
            // 
            // radSeparator6
            // 
            this.radSeparator6.Location = new System.Drawing.Point(258, 169);
            this.radSeparator6.Name = "radSeparator6";
            this.radSeparator6.Size = new System.Drawing.Size(185, 22);
            this.radSeparator6.TabIndex = 48;
            // 
            // radSeparator13
            // 
            this.radSeparator13.Location = new System.Drawing.Point(487, 169);
            this.radSeparator13.Name = "radSeparator13";
            this.radSeparator13.Size = new System.Drawing.Size(268, 22);
            this.radSeparator13.TabIndex = 65;
            // 
            // radPageViewPage2
            // 
            this.radPageViewPage2.Controls.Add(this.radLabel41);
            this.radPageViewPage2.Controls.Add(this.txtStatDrvRuntime);
            this.radPageViewPage2.Controls.Add(this.radLabel40);
            this.radPageViewPage2.Controls.Add(this.radSeparator1);
            this.radPageViewPage2.Controls.Add(this.radLabel38);
            this.radPageViewPage2.Controls.Add(this.txtStatRefCimplicity);
            this.radPageViewPage2.Controls.Add(this.radLabel37);
            this.radPageViewPage2.Controls.Add(this.txtStatRefWsactask);
            this.radPageViewPage2.Controls.Add(this.radLabel36);
            this.radPageViewPage2.Controls.Add(this.txtStatRefPollStub);
            this.radPageViewPage2.Controls.Add(this.radLabel35);
            this.radPageViewPage2.Controls.Add(this.txtStatRefOPC);
            this.radPageViewPage2.Controls.Add(this.radSeparator11);
            this.radPageViewPage2.Controls.Add(this.txtStatWriteReqTotal);
            this.radPageViewPage2.Controls.Add(this.txtStatWriteReqQueue);
            this.radPageViewPage2.Controls.Add(this.radLabel34);
            this.radPageViewPage2.Controls.Add(this.radLabel33);
            this.radPageViewPage2.Controls.Add(this.txtStatWriteReqPool);
            this.radPageViewPage2.Controls.Add(this.radLabel27);
            this.radPageViewPage2.Controls.Add(this.radLabel30);
            this.radPageViewPage2.Controls.Add(this.txtStatRefNIO);
            this.radPageViewPage2.Controls.Add(this.radLabel31);
            this.radPageViewPage2.Controls.Add(this.radSeparator9);
            this.radPageViewPage2.Controls.Add(this.radLabel32);
            this.radPageViewPage2.Controls.Add(this.radSeparator10);
            this.radPageViewPage2.ItemSize = new System.Drawing.SizeF(80F, 27F);
            this.radPageViewPage2.Location = new System.Drawing.Point(10, 36);
            this.radPageViewPage2.Name = "radPageViewPage2";
            this.radPageViewPage2.Size = new System.Drawing.Size(486, 109);
            this.radPageViewPage2.Text = "Diagnostics";
            // 
            // radLabel41
            // 
            this.radLabel41.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel41.Location = new System.Drawing.Point(255, 158);
            this.radLabel41.Name = "radLabel41";
            this.radLabel41.Size = new System.Drawing.Size(56, 17);
            this.radLabel41.TabIndex = 85;
            this.radLabel41.Text = "Runtime:";
            // 
            // txtStatDrvRuntime
            // 
            this.txtStatDrvRuntime.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatDrvRuntime.Location = new System.Drawing.Point(385, 157);
            this.txtStatDrvRuntime.Name = "txtStatDrvRuntime";
            this.txtStatDrvRuntime.ReadOnly = true;
            this.txtStatDrvRuntime.Size = new System.Drawing.Size(94, 19);
            this.txtStatDrvRuntime.TabIndex = 84;
            this.txtStatDrvRuntime.Text = "0";
            // 
            // radLabel40
            // 
            this.radLabel40.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.radLabel40.Location = new System.Drawing.Point(255, 128);
            this.radLabel40.Name = "radLabel40";
            this.radLabel40.Size = new System.Drawing.Size(173, 17);
            this.radLabel40.TabIndex = 82;
            this.radLabel40.Text = "Driver Background Process:";
            // 
            // radSeparator1
            // 
            this.radSeparator1.Location = new System.Drawing.Point(255, 136);
            this.radSeparator1.Name = "radSeparator1";
            this.radSeparator1.Size = new System.Drawing.Size(212, 22);
            this.radSeparator1.TabIndex = 81;
            // 
            // radLabel38
            // 
            this.radLabel38.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel38.Location = new System.Drawing.Point(4, 158);
            this.radLabel38.Name = "radLabel38";
            this.radLabel38.Size = new System.Drawing.Size(89, 17);
            this.radLabel38.TabIndex = 80;
            this.radLabel38.Text = "Cimplicity HMI:";
            // 
            // txtStatRefCimplicity
            // 
            this.txtStatRefCimplicity.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatRefCimplicity.Location = new System.Drawing.Point(118, 157);
            this.txtStatRefCimplicity.Name = "txtStatRefCimplicity";
            this.txtStatRefCimplicity.ReadOnly = true;
            this.txtStatRefCimplicity.Size = new System.Drawing.Size(97, 19);
            this.txtStatRefCimplicity.TabIndex = 79;
            // 
            // radLabel37
            // 
            this.radLabel37.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel37.Location = new System.Drawing.Point(3, 128);
            this.radLabel37.Name = "radLabel37";
            this.radLabel37.Size = new System.Drawing.Size(105, 17);
            this.radLabel37.TabIndex = 78;
            this.radLabel37.Text = "iFIX WSACTASK:";
            // 
            // txtStatRefWsactask
            // 
            this.txtStatRefWsactask.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatRefWsactask.Location = new System.Drawing.Point(117, 127);
            this.txtStatRefWsactask.Name = "txtStatRefWsactask";
            this.txtStatRefWsactask.ReadOnly = true;
            this.txtStatRefWsactask.Size = new System.Drawing.Size(97, 19);
            this.txtStatRefWsactask.TabIndex = 77;
            // 
            // radLabel36
            // 
            this.radLabel36.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel36.Location = new System.Drawing.Point(3, 98);
            this.radLabel36.Name = "radLabel36";
            this.radLabel36.Size = new System.Drawing.Size(59, 17);
            this.radLabel36.TabIndex = 76;
            this.radLabel36.Text = "Poll Stub:";
            // 
            // txtStatRefPollStub
            // 
            this.txtStatRefPollStub.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatRefPollStub.Location = new System.Drawing.Point(117, 97);
            this.txtStatRefPollStub.Name = "txtStatRefPollStub";
            this.txtStatRefPollStub.ReadOnly = true;
            this.txtStatRefPollStub.Size = new System.Drawing.Size(97, 19);
            this.txtStatRefPollStub.TabIndex = 75;
            // 
            // radLabel35
            // 
            this.radLabel35.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel35.Location = new System.Drawing.Point(3, 68);
            this.radLabel35.Name = "radLabel35";
            this.radLabel35.Size = new System.Drawing.Size(78, 17);
            this.radLabel35.TabIndex = 74;
            this.radLabel35.Text = "OPC Clients:";
            // 
            // txtStatRefOPC
            // 
            this.txtStatRefOPC.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatRefOPC.Location = new System.Drawing.Point(117, 67);
            this.txtStatRefOPC.Name = "txtStatRefOPC";
            this.txtStatRefOPC.ReadOnly = true;
            this.txtStatRefOPC.Size = new System.Drawing.Size(97, 19);
            this.txtStatRefOPC.TabIndex = 73;
            // 
            // radSeparator11
            // 
            this.radSeparator11.Location = new System.Drawing.Point(220, 24);
            this.radSeparator11.Name = "radSeparator11";
            this.radSeparator11.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radSeparator11.Size = new System.Drawing.Size(31, 152);
            this.radSeparator11.TabIndex = 72;
            // 
            // txtStatWriteReqTotal
            // 
            this.txtStatWriteReqTotal.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatWriteReqTotal.Location = new System.Drawing.Point(385, 97);
            this.txtStatWriteReqTotal.Name = "txtStatWriteReqTotal";
            this.txtStatWriteReqTotal.ReadOnly = true;
            this.txtStatWriteReqTotal.Size = new System.Drawing.Size(94, 19);
            this.txtStatWriteReqTotal.TabIndex = 64;
            this.txtStatWriteReqTotal.Text = "0";
            // 
            // txtStatWriteReqQueue
            // 
            this.txtStatWriteReqQueue.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatWriteReqQueue.Location = new System.Drawing.Point(385, 67);
            this.txtStatWriteReqQueue.Name = "txtStatWriteReqQueue";
            this.txtStatWriteReqQueue.ReadOnly = true;
            this.txtStatWriteReqQueue.Size = new System.Drawing.Size(94, 19);
            this.txtStatWriteReqQueue.TabIndex = 70;
            this.txtStatWriteReqQueue.Text = "0";
            // 
            // radLabel34
            // 
            this.radLabel34.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel34.Location = new System.Drawing.Point(255, 98);
            this.radLabel34.Name = "radLabel34";
            this.radLabel34.Size = new System.Drawing.Size(125, 17);
            this.radLabel34.TabIndex = 65;
            this.radLabel34.Text = "Total Write Requests:";
            // 
            // radLabel33
            // 
            this.radLabel33.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel33.Location = new System.Drawing.Point(255, 68);
            this.radLabel33.Name = "radLabel33";
            this.radLabel33.Size = new System.Drawing.Size(79, 17);
            this.radLabel33.TabIndex = 71;
            this.radLabel33.Text = "Write Queue:";
            // 
            // txtStatWriteReqPool
            // 
            this.txtStatWriteReqPool.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatWriteReqPool.Location = new System.Drawing.Point(385, 37);
            this.txtStatWriteReqPool.Name = "txtStatWriteReqPool";
            this.txtStatWriteReqPool.ReadOnly = true;
            this.txtStatWriteReqPool.Size = new System.Drawing.Size(94, 19);
            this.txtStatWriteReqPool.TabIndex = 62;
            this.txtStatWriteReqPool.Text = "0";
            // 
            // radLabel27
            // 
            this.radLabel27.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel27.Location = new System.Drawing.Point(255, 38);
            this.radLabel27.Name = "radLabel27";
            this.radLabel27.Size = new System.Drawing.Size(84, 17);
            this.radLabel27.TabIndex = 63;
            this.radLabel27.Text = "Request Pool:";
            // 
            // radLabel30
            // 
            this.radLabel30.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel30.Location = new System.Drawing.Point(3, 38);
            this.radLabel30.Name = "radLabel30";
            this.radLabel30.Size = new System.Drawing.Size(57, 17);
            this.radLabel30.TabIndex = 69;
            this.radLabel30.Text = "iFIX NIO:";
            // 
            // txtStatRefNIO
            // 
            this.txtStatRefNIO.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatRefNIO.Location = new System.Drawing.Point(117, 37);
            this.txtStatRefNIO.Name = "txtStatRefNIO";
            this.txtStatRefNIO.ReadOnly = true;
            this.txtStatRefNIO.Size = new System.Drawing.Size(97, 19);
            this.txtStatRefNIO.TabIndex = 68;
            // 
            // radLabel31
            // 
            this.radLabel31.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.radLabel31.Location = new System.Drawing.Point(257, 4);
            this.radLabel31.Name = "radLabel31";
            this.radLabel31.Size = new System.Drawing.Size(142, 17);
            this.radLabel31.TabIndex = 67;
            this.radLabel31.Text = "Write Queue/Pool load:";
            // 
            // radSeparator9
            // 
            this.radSeparator9.Location = new System.Drawing.Point(257, 13);
            this.radSeparator9.Name = "radSeparator9";
            this.radSeparator9.Size = new System.Drawing.Size(212, 22);
            this.radSeparator9.TabIndex = 66;
            // 
            // radLabel32
            // 
            this.radLabel32.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.radLabel32.Location = new System.Drawing.Point(5, 4);
            this.radLabel32.Name = "radLabel32";
            this.radLabel32.Size = new System.Drawing.Size(115, 17);
            this.radLabel32.TabIndex = 65;
            this.radLabel32.Text = "Client References:";
            // 
            // radSeparator10
            // 
            this.radSeparator10.Location = new System.Drawing.Point(4, 13);
            this.radSeparator10.Name = "radSeparator10";
            this.radSeparator10.Size = new System.Drawing.Size(212, 22);
            this.radSeparator10.TabIndex = 64;
            // 
            // radSeparator4
            // 
            this.radSeparator4.Location = new System.Drawing.Point(476, 24);
            this.radSeparator4.Name = "radSeparator4";
            this.radSeparator4.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radSeparator4.Size = new System.Drawing.Size(31, 132);
            this.radSeparator4.TabIndex = 29;
            // 
            // FormDrvConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1026, 790);
            this.ControlBox = false;
            this.Name = "FormDrvConfig";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "FormDrvConfig";
            this.ThemeName = "IxvaLia";
            this.Load += new System.EventHandler(this.FormDrvConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BasePanel)).EndInit();
            this.BasePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxChannelList)).EndInit();
            this.groupBoxChannelList.ResumeLayout(false);
            this.collapsiblePanelChannels.PanelContainer.ResumeLayout(false);
            this.collapsiblePanelChannels.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelChannels)).EndInit();
            this.collapsiblePanelChannels.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewChannels.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewChannels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRuntimeInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsRunningAs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProgramPathAndName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplicationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfigName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblConfigName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).EndInit();
            this.groupBoxStatistics.ResumeLayout(false);
            this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            this.collapsiblePanelStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).EndInit();
            this.radPageView1.ResumeLayout(false);
            this.radPageViewPage1.ResumeLayout(false);
            this.radPageViewPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfBytes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLicense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatResponses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfChannels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatTimeouts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatBytesPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatUnsolicited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatOverruns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfBlocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqCur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatSerialNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatTelesPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedBytes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator13)).EndInit();
            this.radPageViewPage2.ResumeLayout(false);
            this.radPageViewPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDrvRuntime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRefCimplicity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRefWsactask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRefPollStub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRefOPC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatWriteReqTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatWriteReqQueue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatWriteReqPool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRefNIO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
