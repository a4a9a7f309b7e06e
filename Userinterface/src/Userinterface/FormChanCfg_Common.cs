/*
 * Edits one driver channel's common settings, lists its devices in a grid and shows the channel's
 * runtime counters. Initialize looks up the channel by ID through the parent form and fills the
 * header controls while the initialization flag is set. It builds the generic device columns only
 * for specialised channel subclasses, then subscribes to the channel's change events. User edits
 * pass through Validating and Changing handlers that call ValidatePropertyValue on the channel or
 * device, and they cancel the edit when the driver rejects it. Driver-side changes come back
 * through the PropertyValueChanged handlers, which save and restore the initialization flag on
 * ourStack so that refreshing a control does not trigger validation again. A timer queues
 * statistics reads to the parent's online thread, and ProcessStatisticsObject writes the returned
 * counters into the statistics text boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.Elements;
using Telerik.WinControls.UI;
using S7AClassLibrary;
using System.Collections;
using System.Linq;
using System.Threading;
using Telerik.WinControls;
using System.Globalization;
using System.Drawing;            


namespace Userinterface
{
    /// <summary>
    /// Base configuration form for a channel. It edits the common channel settings, lists the
    /// devices in a grid and shows polled statistics. Derived forms add way-specific columns and
    /// properties.
    /// </summary>
    public class FormChanCfg_Common : BaseCfgForm
    {
        /// <summary>
        /// CN_ constants are grid column names; they are used both to create columns and to look
        /// cells up in a row. HT_ constants are header texts. The primary and backup timing columns
        /// share header texts such as "Time out" and are told apart only by their names and by the
        /// column group they are listed in, so a new column needs a unique CN_ value even when its
        /// header repeats.
        /// </summary>
        private const string CN_DEV_NUMBER = @"DevNumber";
        private const string HT_DEV_NUMBER = @"#";
        private const string CN_DEV_ID = @"ObjectID";
        private const string CN_DEV_NAME = @"DevName";
        private const string HT_DEV_NAME = @"Name";
        private const string CN_DEV_DESC = @"DevDesc";
        private const string HT_DEV_DESC = @"Description";
        private const string CN_DEV_ENABLED = @"DevEnabled";
        private const string HT_DEV_ENABLED = @"Enab.";
        private const string CN_DEV_PRIM_TIMEOUT = @"DevPrimTimeout";
        private const string HT_DEV_PRIM_TIMEOUT = @"Time out";
        private const string CN_DEV_PRIM_RETRIES = @"DevPrimRetries";
        private const string HT_DEV_PRIM_RETRIES = @"Retries";
        private const string CN_DEV_PRIM_DELAY = @"DevPrimDelay";
        private const string HT_DEV_PRIM_DELAY = @"Delay";
        private const string CN_DEV_BACK_TIMEOUT = @"DevBackTimeout";
        private const string HT_DEV_BACK_TIMEOUT = @"Time out";
        private const string CN_DEV_BACK_RETRIES = @"DevBackRetries";
        private const string HT_DEV_BACK_RETRIES = @"Retries";
        private const string CN_DEV_BACK_DELAY = @"DevBackDelay";
        private const string HT_DEV_BACK_DELAY = @"Delay";

        /// <summary>
        /// ID of the channel this form edits, set by Initialize. GetCurrentObject does nothing
        /// while it is 0, so channel keeps whatever it held before.
        /// </summary>
        protected uint channelID = 0;
        /// <summary>
        /// The channel instance currently shown. Most handlers re-fetch it by channelID before use.
        /// The communication way handler replaces it with the new specialised instance returned by
        /// the driver. Every accessor such as GetObjectName dereferences it directly, so it must be
        /// set by Initialize first.
        /// </summary>
        protected CS7AChannel channel = null;
        private CS7AChannel.CommWay_t currentCommWay;
        /// <summary>
        /// Built by AddGenericColumsToGridView with one group, "General", at index 0.
        /// AddTimeoutColumsToGridView writes into groups at index 1 and 2, so those groups must be
        /// added by the caller after the generic columns and before the timing columns.
        /// </summary>
        protected ColumnGroupsViewDefinition columnGroupsView;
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
        protected Object orgValue;
        private int collapsedHeightGBDeviceList = 0;
        private int expandedHeightGBDeviceList = 0;
        private int collapsedHeightGBStatistics = 0;
        private int expandedHeightGBStatistics = 0;

        private System.ComponentModel.IContainer components = null;
        private CollapsiblePanelControlsContainer ControlsContainer;
        private RadTextBox txtChannelName;
        private RadLabel radLblChannelName;
        private RadTextBox txtChannelDesc;
        private RadLabel radLblChannelDesc;
        private RadCheckBox checkBoxEnabled;
        private RadRadioButton radioButtonSyntaxS7NotIEC;
        private RadRadioButton radioButtonSyntaxS7M;
        private RadRadioButton radioButtonOffsetElement;
        private RadRadioButton radioButtonOffsetByte;
        private RadDropDownList dropDownListCommWay;
        private RadRadioButton radioButtonSyntaxS7NotGer;
        private RadLabel lblNumOfDevices;
        private RadTextBox txtStatNoOfDevices;
        private RadLabel radLabel6;
        private RadSeparator radSeparator8;
        private RadLabel lblTelesPerSec;
        private RadTextBox txtStatBytesPerSec;
        private RadLabel radLabel4;
        private RadLabel radLabel3;
        private RadSeparator radSeparator7;
        private RadLabel lblSpare;
        private RadCheckBox cbStatSpare;
        private RadSeparator radSeparator6;
        private RadLabel lblMaxPendWriteReqs;
        private RadTextBox txtStatPendWriteReqMax;
        private RadLabel lblPendWriteReqs;
        private RadTextBox txtStatPendWriteReqCur;
        private RadLabel lblBytesPerSec;
        private RadTextBox txtStatTelesPerSec;
        private RadSeparator radSeparator3;
        protected RadLabel lblStatFragments;
        private RadTextBox txtStatDemandedFragments;
        private RadLabel lblDemandedbytes;
        private RadTextBox txtStatDemandedBytes;
        private RadSeparator radSeparator4;
        private RadLabel lblSpare2;
        private RadTextBox txtStatConnEstablished;
        private RadLabel lblTotalBytes;
        private RadLabel lblNumOfDataBlocks;
        private RadTextBox txtStatNoOfBytes;
        private RadTextBox txtStatNoOfBlocks;
        private RadSeparator radSeparator5;
        private RadLabel lblOverruns;
        private RadTextBox txtStatOverruns;
        private RadLabel lblUnsol;
        private RadTextBox txtStatUnsolicited;
        private RadLabel lblErrors;
        private RadTextBox txtStatErrors;
        private RadLabel lblRetries;
        private RadTextBox txtStatRetries;
        private RadLabel lblTimeouts;
        private RadTextBox txtStatTimeouts;
        private RadLabel lblResponses;
        private RadTextBox txtStatResponses;
        private RadLabel lblRequests;
        private RadTextBox txtStatRequests;
        private System.Windows.Forms.Timer timer1;
        private RadGroupBox groupBoxCommonSettings;
        private RadLabel radLabel5;
        private RadLabel radLabel2;
        private RadLabel radLabel1;
        private RadPanel radPanel1;
        private RadPanel radPanel2;
        protected RadGroupBox groupBoxDeviceList;
        protected RadGroupBox groupBoxStatistics;
        private RadCollapsiblePanel collapsiblePanelDevices;
        protected RadGridView radGridViewDevices;
        private RadCollapsiblePanel collapsiblePanelStatistics;
        protected RadSplitContainer radSplitContainer1;
        private RadSpellChecker radSpellChecker1;
        private RadLabel lblObjectID;
        private RadSpinEditor spinEditorTestInjectionValue;
        protected SplitPanel splitPanel1;
        protected SplitPanel splitPanel2;
 
        /// <summary>
        /// Last channel name seen by Channel_PropertyValueChanged. An event carrying a different
        /// object name makes that handler cache the name and re-fetch the channel. A successful
        /// rename in txtChannelName_Validating also updates it.
        /// </summary>
        protected string channelName = String.Empty;
        /// <summary>
        /// Handlers push the current initialization flag here before forcing it to true, and pop it
        /// afterwards. A handler raised while another handler is refreshing controls therefore
        /// gives back the outer value (true) instead of resetting the flag to false too early.
        /// </summary>
        protected Stack<Object> ourStack = new Stack<Object>();
        /// <summary>
        /// Captions for the device context menu, handed to the base class through the
        /// ChildObjectContextMenuItemText_* properties below.
        /// </summary>
        private string CT_ITEM_TEXT_EDIT_OBJECT = "Edit Device";
        private string CT_ITEM_TEXT_ADD_OBJECT = "Add Device";
        private string CT_ITEM_TEXT_DELETE_OBJECT = "Delete Device";
        private int distBetweenDeviceGridAndStatisticsPanel = 20;

        /// <summary>
        /// Parameterless constructor used by the designer. parent and logger stay unset, which is
        /// why the Load handler checks DesignMode before it uses the parent.
        /// </summary>
        public FormChanCfg_Common()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores parent and logger before InitializeComponent so both are available to anything
        /// the designer code triggers. It then sets the text limits and fills the communication way
        /// list once for this form instance. No channel is bound yet: channel stays null until
        /// Initialize is called.
        /// </summary>
        public FormChanCfg_Common(RadFormMain parent,
                                  CErrorLogger logger)
        {
            this.parent = parent;
            this.logger = logger;
            InitializeComponent();

            // The driver's limits replace the designer's MaxLength values.
            this.txtChannelName.MaxLength = CS7ADrv.CONST_MAX_NAME_LEN_CHANNEL;
            this.txtChannelDesc.MaxLength = CS7ADrv.CONST_MAX_OBJECT_TEXT_LEN_DESC;

            // load communication mode combobox
            this.dropDownListCommWay.Items.Clear();
            // The item Tag keeps the enum as int; SelectedIndexChanging unboxes it the same way.
            RadListDataItem item;
            // One list item per dictionary entry, in the dictionary's enumeration order. The shown
            // text is the dictionary key, which Initialize later finds again with FindStringExact
            // using the name from CommWayEnum2NameDictionary, so both dictionaries must use the
            // same spelling.
            foreach (KeyValuePair<String, CS7AChannel.CommWay_t> entry in CS7AChannel.CommWayName2EnumDictionary)
            {
                item = new RadListDataItem();
                item.Text = entry.Key;
                item.Tag = (int)entry.Value;
                this.dropDownListCommWay.Items.Add(item);
            }
        }

        /// <summary>
        /// Runs when the form loads. It records the collapsed panel heights, sets grid behaviour
        /// that the designer does not set, attaches the resize, expand and timer handlers, and
        /// registers the help keywords for the form and its main controls.
        /// </summary>
        private void FormChanCfg_Common_Load(object sender, EventArgs e)
        {
            // The collapsed heights are captured at load, while both panels are still collapsed as
            // the designer sets them; they serve as the base for later resizing.
            this.collapsedHeightGBDeviceList = this.collapsiblePanelDevices.Height;
            this.collapsedHeightGBStatistics = this.collapsiblePanelStatistics.Height;
 
            // set follwoing properties of the dataGridView
            // ---------------------------------------------
            this.radGridViewDevices.AllowRowReorder = true;
            // Cell selection with multi-select off means CurrentRow and CurrentCell always refer
            // to one device. The edit handlers and EditObject read the device from CurrentRow.Tag
            // on that basis.
            this.radGridViewDevices.SelectionMode = GridViewSelectionMode.CellSelect;
            this.radGridViewDevices.MultiSelect = false;
            this.radGridViewDevices.AutoScroll = true;
            this.radGridViewDevices.EnableFiltering = false;

            // subscribe to size changed event so we can disable height adjustments
            this.radGridViewDevices.SizeChanged += new EventHandler(this.ChildObjectListGridView_SizeChanged);
            this.collapsiblePanelDevices.Expanding += new CancelEventHandler(this.ChieldObjectListCollapsiblePanel_Expanding);
            this.collapsiblePanelDevices.SizeChanged += new EventHandler(this.ChieldObjectListCollapsiblePanel_SizeChanged);
            this.groupBoxDeviceList.SizeChanged += new EventHandler(this.ChildObjectListGroupBox_SizeChanged);
            // The tick handler is attached here rather than in InitializeComponent. Each time this
            // line runs, one more handler is added, and each extra handler adds one more
            // statistics request per tick.
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
  
            // Help topics need the parent form, which does not exist in the designer.
            if (!DesignMode)
            {
                // set help segment
                // -----------------------------
                this.parent.HelpProv.SetHelpNavigator(this, HelpNavigator.Topic);
                this.parent.HelpProv.SetHelpKeyword(this, "Channel_General_Properties.html");
                this.parent.HelpProv.SetHelpNavigator(this.txtChannelName, HelpNavigator.Topic);
                this.parent.HelpProv.SetHelpKeyword(this.txtChannelName, "Channel_General_Properties.html#NAME");
                this.parent.HelpProv.SetHelpNavigator(this.txtChannelDesc, HelpNavigator.Topic);
                this.parent.HelpProv.SetHelpKeyword(txtChannelDesc, "Channel_General_Properties.html#DESC");
                this.parent.HelpProv.SetHelpNavigator(checkBoxEnabled, HelpNavigator.Topic);
                this.parent.HelpProv.SetHelpKeyword(checkBoxEnabled, "Channel_General_Properties.html#ENABLED");
                this.parent.HelpProv.SetHelpNavigator(this.dropDownListCommWay, HelpNavigator.Topic);
                this.parent.HelpProv.SetHelpKeyword(this.dropDownListCommWay, "Channel_General_Properties.html#COMM_WAY");
            }
        }

        /// <summary>
        /// Each row's hidden ObjectID cell gives the device ID. Convert.ToUInt32 turns a null cell
        /// into 0, so such a row looks up ID 0. A lookup that does not return a device is skipped
        /// inside UnsubsribeForDeviceEvents, and this loop moves on to the next row.
        /// </summary>
        private void FormChanCfg_Common_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Device events are dropped for every row before the channel events. Otherwise the
            // device objects would keep references to this closed form.
            foreach(GridViewRowInfo gvRow in this.ChildObjectListGridView.Rows)
            {
                UnsubsribeForDeviceEvents(Convert.ToUInt32(gvRow.Cells[CN_DEV_ID].Value));
            }
            this.UnsubscribeEvents();
        }
        
        /// <summary>
        /// Returns the bound channel as its base type. It is null before Initialize and after a
        /// failed lookup in GetCurrentObject.
        /// </summary>
        public override CS7AObjectBase GetObject()
        {
            return this.channel as CS7AObjectBase;
        }

        /// <summary>
        /// GetObjectName and GetObjectID read channel without a null check, so they may only be
        /// called once a channel has been found.
        /// </summary>
        public override string GetObjectName()
        {
            return this.channel.Name;
        }

        public override uint GetObjectID()
        {
            return this.channel.DrvObjectID;
        }

        /// <summary>
        /// Builds a new list from the channel's DeviceList on every read. Callers get a snapshot,
        /// and adding or removing items in it does not change the channel.
        /// </summary>
        public override List<CS7AObjectBase> ChildObjectList
        {
            get { return this.channel.DeviceList.Cast<CS7AObjectBase>().ToList(); }
        }

        public override RadGridView ChildObjectListGridView
        {
            get { return this.radGridViewDevices as RadGridView; }
        }

        /// <summary>
        /// Resolves the name column by its CN_DEV_NAME name. This works only after
        /// AddGenericColumsToGridView has created that column; before that the column lookup has
        /// nothing to return an index from.
        /// </summary>
        public override int ChieldObjectGridViewNameColumnIndex
        {
            get { return this.radGridViewDevices.Columns[CN_DEV_NAME].Index; }
        }

        public override string ChildObjectContextMenuItemText_Edit
        {
            get { return this.CT_ITEM_TEXT_EDIT_OBJECT; }
        }

        public override string ChildObjectContextMenuItemText_Add
        {
            get { return this.CT_ITEM_TEXT_ADD_OBJECT; }
        }

        public override string ChildObjectContextMenuItemText_Delete
        {
            get { return this.CT_ITEM_TEXT_DELETE_OBJECT; }
        }

        public override RadCollapsiblePanel ChildObjectListCollapsiblePanel
        {
            get { return this.collapsiblePanelDevices; }
        }

        public override RadGroupBox ChildObjectListGroupBox
        {
            get { return this.groupBoxDeviceList; }
        }

        public override RadSplitContainer SplitContainer
        {
            get { return this.radSplitContainer1; }
        }

        public override SplitPanel SplitPanelUpper
        {
            get { return this.splitPanel1; }
        }

        public override SplitPanel SplitPanelLower
        {
            get { return this.splitPanel2; }
        }

        public override RadCollapsiblePanel StatisticsCollapsiblePanel
        {
            get { return this.collapsiblePanelStatistics; }
        }

        public override RadGroupBox StatisticsGroupBox
        {
            get { return this.groupBoxStatistics; }
        }

        /// <summary>
        /// Gives the base class access to timer1, whose Interval is set to 1000 ms in
        /// InitializeComponent. Its tick only queues a request while the statistics panel is
        /// expanded.
        /// </summary>
        public override System.Windows.Forms.Timer StatisticsTimer
        {
            get { return this.timer1; }
        }

        /// <summary>
        /// Binds the form to a channel ID and loads every header control from the driver object.
        /// The device grid is rebuilt from scratch only when the channel is a subclass of
        /// CS7AChannel; a plain CS7AChannel hides both the device list and statistics groups
        /// instead. Any exception is logged and reported in a message box, and the method returns
        /// without subscribing to events.
        /// </summary>
        public virtual void Initialize(uint channelID)
        {
            try
            {
                this.channelID = channelID;
                this.channelName = this.channelName;
                // initialization is set while the controls are filled so their changing handlers
                // do not validate or write back. finally resets it even when loading fails.
                this.initialization = true;
                this.GetCurrentObject();
                // lblObjectID is hidden in the designer. The driver ID is still written into it so
                // the raw value is available on the form.
                this.lblObjectID.Text = this.channel.DrvObjectID.ToString();
                this.txtChannelName.Text = this.channel.Name;
                this.txtChannelDesc.Text = this.channel.Description;
                // The driver uses 1 for enabled; any other value shows as unchecked.
                this.checkBoxEnabled.CheckState = this.channel.EnabledNum == 1 ? CheckState.Checked : CheckState.Unchecked;
  
                // set communication way combo box
                String commWay;
                // The drop-down is set by name. A value of -1 means no way has been chosen yet;
                // any other unmapped value is shown as unsupported.
                if (CS7AChannel.CommWayEnum2NameDictionary.TryGetValue(this.channel.CommWay, out commWay))
                    this.dropDownListCommWay.SelectedIndex = this.dropDownListCommWay.FindStringExact(commWay);
                else if ((int)this.channel.CommWay == -1)
                    this.dropDownListCommWay.SelectedText = "not yet specified";
                else
                    this.dropDownListCommWay.SelectedText = "not supported";

                // The radio buttons are set from driver values while initialization is true. Their
                // ToggleStateChanging handlers therefore skip validation and do not send the
                // loaded values back to the driver.
                this.InitializeIOAddrSyntaxButtons();
                this.InitializeRegOffsetButtons();

                // if the channel object is specialized, add specific columns 
                // else it is not specialized and we have to clear all columns and disable controls
                if (this.channel.GetType().IsSubclassOf(typeof(CS7AChannel)))
                {
                    (this.radGridViewDevices.MasterTemplate as GridViewTemplate).Columns.Clear();
                    this.AddGenericColumsToGridView();
                    this.groupBoxDeviceList.Visible = true;
                    this.groupBoxStatistics.Visible = true;
                }
                else
                {
                    this.groupBoxDeviceList.Visible = false;
                    this.groupBoxStatistics.Visible = false;
                }

                this.SubscribeEvents();
            }
            catch (Exception ex)
            {
                this.logger.LogException(ex);
                RadMessageBox.Show(this as IWin32Window, "Runtime error in FormChanCfg_Common::Initialize", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
            finally
            {
                this.initialization = false;
            }
        }

        private void SubscribeEvents()
        {
            // Removing before adding prevents duplicate handlers when Initialize is called more
            // than once for the same channel.
            this.channel.PropertyValueChanged -= new PropertyValueChangedEventHandler(Channel_PropertyValueChanged);
            this.channel.PropertyValueChanged += new PropertyValueChangedEventHandler(Channel_PropertyValueChanged);
            this.channel.ObjectListChanged -= new ObjectListChangedEventHandler(this.DriverObject_ChildListChanged);
            this.channel.ObjectListChanged += new ObjectListChangedEventHandler(this.DriverObject_ChildListChanged);
        }

        /// <summary>
        /// FormClosing calls this after the device handlers are removed. Like SubscribeEvents, it
        /// needs channel to be set.
        /// </summary>
        public virtual void UnsubscribeEvents()
        {
            this.channel.PropertyValueChanged -= new PropertyValueChangedEventHandler(Channel_PropertyValueChanged);
            this.channel.ObjectListChanged -= new ObjectListChangedEventHandler(this.DriverObject_ChildListChanged);
       }

        /// <summary>
        /// Attaches the property and name handlers to the device instance the parent holds for this
        /// ID. InitializeChieldObjectRow calls it once for each row it builds, and FormClosing
        /// undoes it row by row through UnsubsribeForDeviceEvents.
        /// </summary>
        protected void SubsribeForDeviceEvents(uint deviceID)
        {
            try
            {
                // Devices not found in the parent's object list are skipped silently.
                CS7ADevice device = this.parent.GetObjectByID(deviceID) as CS7ADevice;
                if (device != null)
                {
                    device.PropertyValueChanged += new PropertyValueChangedEventHandler(Device_PropertyValueChanged);
                    device.ObjectsNameChanged += new ObjectsNameChangedEventHandler(Device_NameChanged);
                }
            }
            catch (Exception ex)
            {
                this.logger.LogException(ex);
                RadMessageBox.Show(this as IWin32Window, "Runtime error in FormChanCfg_Common::SubsribeForDeviceEvents", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Mirrors SubsribeForDeviceEvents. Removing with a newly created delegate works because C#
        /// delegates to the same method and target compare equal. If no matching handler is
        /// attached, the removal does nothing.
        /// </summary>
        protected void UnsubsribeForDeviceEvents(uint deviceID)
        {
            try
            {
                CS7ADevice device = this.parent.GetObjectByID(deviceID) as CS7ADevice;
                if (device != null)
                {
                    device.PropertyValueChanged -= new PropertyValueChangedEventHandler(Device_PropertyValueChanged);
                    device.ObjectsNameChanged -= new ObjectsNameChangedEventHandler(Device_NameChanged);
                }
            }
            catch (Exception ex)
            {
                this.logger.LogException(ex);
                RadMessageBox.Show(this as IWin32Window, "Runtime error in FormChanCfg_Common::SubsribeForDeviceEvents", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Checks the radio button that matches the channel's syntax value. A value outside the
        /// three cases leaves all three buttons as they were. Callers set initialization to true
        /// first so that the buttons' Changing handlers do not validate this programmatic change.
        /// </summary>
        private void InitializeIOAddrSyntaxButtons()
        {
            switch (this.channel.IOAddrSyntaxNum)
            {
                case CS7AChannel.IoAddrSyntaxNum_t.IOADDR_S7_M:
                    this.radioButtonSyntaxS7M.CheckState = CheckState.Checked;
                    break;
                case CS7AChannel.IoAddrSyntaxNum_t.IOADDR_S7_NOTGER:
                    this.radioButtonSyntaxS7NotGer.CheckState = CheckState.Checked;
                    break;
                case CS7AChannel.IoAddrSyntaxNum_t.IOADDR_S7_NOTIEC:
                    this.radioButtonSyntaxS7NotIEC.CheckState = CheckState.Checked;
                    break;
            }
        }

        /// <summary>
        /// Maps the stored offset letter to a button: "B" checks the byte button and "E" checks the
        /// element button. Any other value changes neither button. The radio group then unchecks
        /// its sibling, which raises the byte button's Changing handler, so callers keep
        /// initialization true while this runs.
        /// </summary>
        private void InitializeRegOffsetButtons()
        {
            switch (this.channel.RegOffsetAsc)
            {
                case "B":
                    this.radioButtonOffsetByte.CheckState = CheckState.Checked;
                    break;
                case "E":
                    this.radioButtonOffsetElement.CheckState = CheckState.Checked;
                    break;
            }
        }

        /// <summary>
        /// Builds one grid row for a device, fills the common and the derived-class specific cells,
        /// and ties the row to the device through its Tag.
        /// </summary>
        protected override GridViewRowInfo InitializeChieldObjectRow(CS7AObjectBase device)
        {
            // The row starts as null. If NewRow itself throws, null is returned. If a later step
            // throws, the empty catch still returns the partly filled row, whose Tag may not be
            // set yet.
            GridViewRowInfo rowInfo = null;

            try
            {
                // Use this function for each part (e.g. FormChanCfg or FormDevCfg) 
                // where the generic or specific setting shal be displayd in a grid view row
                rowInfo = this.ChildObjectListGridView.Rows.NewRow();
                rowInfo.Height = 25;

                // first collect object properties from DRV
                device.GetPropertyValues("Configuration");
                // The device's configuration values have just been fetched from the driver, so the
                // common cells and then the derived form's cells are filled from current data.
                // Both casts require the object passed in to be a CS7ADevice.
                this.SetCommonDeviceProperties(rowInfo, (CS7ADevice)device);
                this.SetSpecificDeviceProperties(rowInfo, (CS7ADevice)device);
                // device properties 
                this.SubsribeForDeviceEvents(device.DrvObjectID);
                // Each row built here also adds one event subscription for its device. The Tag
                // holds the device instance: the edit handlers, EditObject and the sort handler
                // read the device or its name from it, and Device_PropertyValueChanged2 finds rows
                // by comparing against it.
                rowInfo.Tag = device;
            }
            catch (Exception)
            {
                // nothing to do ...
            }

            return rowInfo;
        }

        /// <summary>
        /// Re-resolves channel from channelID through the parent's object table. With ID 0 it does
        /// nothing. A failed lookup sets channel to null and shows an error box. Callers that check
        /// channel for null afterwards, such as the Validating handlers, then skip their work.
        /// </summary>
        protected void GetCurrentObject()
        {
            if (this.channelID != 0)
            {
                this.channel = this.parent.GetObjectByID(this.channelID) as CS7AChannel;
                if (this.channel == null)
                    RadMessageBox.Show(this as IWin32Window, String.Format("Channel wh ID {0} not found!\nPlease capture a screen shot and report this error to galvavan!",this.channelID), "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

       /// <summary>
       /// Creates the five generic columns and a new column group view holding only the "General"
       /// group, then makes that view the grid's layout. Initialize clears the columns before
       /// calling it, so each CN_ name exists once. Derived forms add further groups after this
       /// call, before any timing columns are added.
       /// </summary>
       protected void AddGenericColumsToGridView()
       {
            try
            {
                // main coloumns
                this.gridViewTextBoxColumnDevNumber = new GridViewTextBoxColumn();
                this.gridViewTextBoxColumnDevNumber.HeaderText = HT_DEV_NUMBER;
                this.gridViewTextBoxColumnDevNumber.Name = CN_DEV_NUMBER;
                this.gridViewTextBoxColumnDevNumber.TextAlignment = ContentAlignment.MiddleCenter;
                this.gridViewTextBoxColumnDevNumber.Width = 40;
                this.gridViewTextBoxColumnDevNumber.ReadOnly = true;
                // The number column is read-only. ViewCellFormatting replaces its shown text with
                // the row position, so whatever value the cell holds is never displayed.
                this.gridViewTextBoxColumnDevNumber.DataType = typeof(Int32);

                this.gridViewTextBoxColumnDevID = new GridViewTextBoxColumn();
                this.gridViewTextBoxColumnDevID.Name = CN_DEV_ID;
                // The hidden ID column carries each device's driver object ID. FormClosing reads
                // it to drop the device subscriptions.
                this.gridViewTextBoxColumnDevID.IsVisible = false;

                this.gridViewTextBoxColumnDevName = new GridViewTextBoxColumn();
                this.gridViewTextBoxColumnDevName.HeaderText = HT_DEV_NAME;
                this.gridViewTextBoxColumnDevName.Name = CN_DEV_NAME;
                this.gridViewTextBoxColumnDevName.Width = 80;
                // MaxLength limits typing in the cell editor to the driver's name and description
                // limits, the same limits the constructor applies to the channel text boxes.
                this.gridViewTextBoxColumnDevName.MaxLength = CS7ADrv.CONST_MAX_NAME_LEN_DEVICE;

                this.gridViewTextBoxColumnDevDescription = new GridViewTextBoxColumn();
                this.gridViewTextBoxColumnDevDescription.HeaderText = HT_DEV_DESC;
                this.gridViewTextBoxColumnDevDescription.Name = CN_DEV_DESC;
                this.gridViewTextBoxColumnDevDescription.Width = 180;
                this.gridViewTextBoxColumnDevDescription.MaxLength = CS7ADrv.CONST_MAX_OBJECT_TEXT_LEN_DESC;
              
                this.gridViewCheckBoxColumnEnabled = new GridViewCheckBoxColumn();
                this.gridViewCheckBoxColumnEnabled.HeaderText = HT_DEV_ENABLED;
                this.gridViewCheckBoxColumnEnabled.Name = CN_DEV_ENABLED;
                this.gridViewCheckBoxColumnEnabled.Width = 40;
                                 
                // add columns to grid view
                this.ChildObjectListGridView.Columns.AddRange(this.gridViewTextBoxColumnDevNumber,
                                         this.gridViewTextBoxColumnDevName,
                                         this.gridViewTextBoxColumnDevID,
                                         this.gridViewTextBoxColumnDevDescription,
                                         this.gridViewCheckBoxColumnEnabled);
                // add columns to column group view
                this.columnGroupsView = new ColumnGroupsViewDefinition();
                GridViewColumnGroup columnGroupGeneral = new GridViewColumnGroup("General");
                this.columnGroupsView.ColumnGroups.Add(columnGroupGeneral);
                GridViewColumnGroupRow columnGroupGeneralRow = new GridViewColumnGroupRow();
                this.columnGroupsView.ColumnGroups[0].Rows.Add(columnGroupGeneralRow);
                // Columns are placed in group 0 ("General") by name. The ID column is hidden but
                // still listed, so that the group layout contains every column added above.
                this.columnGroupsView.ColumnGroups[0].Rows[0].ColumnNames.Add(this.ChildObjectListGridView.Columns[CN_DEV_NUMBER].Name);
                this.columnGroupsView.ColumnGroups[0].Rows[0].ColumnNames.Add(this.ChildObjectListGridView.Columns[CN_DEV_NAME].Name);
                this.columnGroupsView.ColumnGroups[0].Rows[0].ColumnNames.Add(this.ChildObjectListGridView.Columns[CN_DEV_ID].Name);
                this.columnGroupsView.ColumnGroups[0].Rows[0].ColumnNames.Add(this.ChildObjectListGridView.Columns[CN_DEV_DESC].Name);
                this.columnGroupsView.ColumnGroups[0].Rows[0].ColumnNames.Add(this.ChildObjectListGridView.Columns[CN_DEV_ENABLED].Name);

                // Assigning the group view replaces the table view that InitializeComponent set on
                // the master template. Columns[0] is the number column only because the grid was
                // cleared and that column was added first.
                this.ChildObjectListGridView.ViewDefinition = this.columnGroupsView;
                // define RowSpan for all Cells in the first column, so that the cells are merged 
                // and simulate a row header
                this.ChildObjectListGridView.Columns[0].RowSpan = 30;
            }
            catch (Exception ex)
            {
                this.logger.LogException(ex);
                RadMessageBox.Show(this as IWin32Window, "Runtime error in FormChanCfg_Common::AddGenericColumsToGridView", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

       /// <summary>
       /// Adds the three timing columns for either the primary (true) or backup (false) set and
       /// lists them in column group 1 or 2 of columnGroupsView. It needs columnGroupsView from
       /// AddGenericColumsToGridView and groups at index 1 and 2, each with one row. If a group is
       /// missing, the indexing throws after the columns are already in the grid, and the catch
       /// logs and reports it.
       /// </summary>
       protected void AddTimeoutColumsToGridView(bool primary)
       {
            try
            {
                if (primary)
                {
                    // primary 
                    this.gridViewDecimalColumnDevPrimTimeout = new GridViewDecimalColumn();
                    this.gridViewDecimalColumnDevPrimTimeout.HeaderText = HT_DEV_PRIM_TIMEOUT;
                    this.gridViewDecimalColumnDevPrimTimeout.Name = CN_DEV_PRIM_TIMEOUT;
                    this.gridViewDecimalColumnDevPrimTimeout.Width = 40;
                    this.gridViewDecimalColumnDevPrimTimeout.TextAlignment = ContentAlignment.MiddleCenter;
                    // Timeout cells are read-only in the grid. Retries and delay stay editable,
                    // and this class's ValueChanging checks only the primary ones against the
                    // driver.
                    this.gridViewDecimalColumnDevPrimTimeout.ReadOnly = true;
                    this.gridViewDecimalColumnDevPrimTimeout.Minimum = 0;
                    // Minimum 0 and no decimal places make the editor show non-negative whole
                    // numbers, which Convert.ToInt32 in ValueChanging then reads as an int.
                    this.gridViewDecimalColumnDevPrimTimeout.DecimalPlaces = 0;
                    this.gridViewDecimalColumnDevPrimTimeout.WrapText = true;
    
                    this.gridViewDecimalColumnDevPrimRetries = new GridViewDecimalColumn();
                    this.gridViewDecimalColumnDevPrimRetries.HeaderText = HT_DEV_PRIM_RETRIES;
                    this.gridViewDecimalColumnDevPrimRetries.Name = CN_DEV_PRIM_RETRIES;
                    this.gridViewDecimalColumnDevPrimRetries.Width = 40;
                    this.gridViewDecimalColumnDevPrimRetries.TextAlignment = ContentAlignment.MiddleCenter;
                    this.gridViewDecimalColumnDevPrimRetries.Minimum = 0;
                    this.gridViewDecimalColumnDevPrimRetries.DecimalPlaces = 0;

                    this.gridViewDecimalColumnDevPrimDelay = new GridViewDecimalColumn();
                    this.gridViewDecimalColumnDevPrimDelay.HeaderText = HT_DEV_PRIM_DELAY;
                    this.gridViewDecimalColumnDevPrimDelay.Name = CN_DEV_PRIM_DELAY;
                    this.gridViewDecimalColumnDevPrimDelay.Width = 40;
                    this.gridViewDecimalColumnDevPrimDelay.TextAlignment = ContentAlignment.MiddleCenter;
                    this.gridViewDecimalColumnDevPrimDelay.Minimum = 0;
                    this.gridViewDecimalColumnDevPrimDelay.DecimalPlaces = 0;

                    // add columns to column group view
                    ((this.ChildObjectListGridView.MasterTemplate as GridViewTemplate)).Columns.AddRange(this.gridViewDecimalColumnDevPrimTimeout,
                                                                       this.gridViewDecimalColumnDevPrimRetries,
                                                                       this.gridViewDecimalColumnDevPrimDelay);

                    // now add them to  the column group view
                    this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.ChildObjectListGridView.Columns[CN_DEV_PRIM_TIMEOUT].Name);
                    this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.ChildObjectListGridView.Columns[CN_DEV_PRIM_RETRIES].Name);
                    this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.ChildObjectListGridView.Columns[CN_DEV_PRIM_DELAY].Name);
	            }
                else
                {
                    this.gridViewDecimalColumnDevBackTimeout = new GridViewDecimalColumn();
                    this.gridViewDecimalColumnDevBackTimeout.HeaderText = HT_DEV_BACK_TIMEOUT;
                    this.gridViewDecimalColumnDevBackTimeout.Name = CN_DEV_BACK_TIMEOUT;
                    this.gridViewDecimalColumnDevBackTimeout.Width = 40;
                    this.gridViewDecimalColumnDevBackTimeout.TextAlignment = ContentAlignment.MiddleCenter;
                    this.gridViewDecimalColumnDevBackTimeout.ReadOnly = true;
                    this.gridViewDecimalColumnDevBackTimeout.Minimum = 0;
                    this.gridViewDecimalColumnDevBackTimeout.DecimalPlaces = 0;
                    this.gridViewDecimalColumnDevBackTimeout.WrapText = true;
    
                    this.gridViewDecimalColumnDevBackRetries = new GridViewDecimalColumn();
                    this.gridViewDecimalColumnDevBackRetries.HeaderText = HT_DEV_BACK_RETRIES;
                    this.gridViewDecimalColumnDevBackRetries.Name = CN_DEV_BACK_RETRIES;
                    this.gridViewDecimalColumnDevBackRetries.Width = 40;
                    this.gridViewDecimalColumnDevBackRetries.TextAlignment = ContentAlignment.MiddleCenter;
                    this.gridViewDecimalColumnDevBackRetries.Minimum = 0;
                    this.gridViewDecimalColumnDevBackRetries.DecimalPlaces = 0;

                    this.gridViewDecimalColumnDevBackDelay = new GridViewDecimalColumn();
                    this.gridViewDecimalColumnDevBackDelay.HeaderText = HT_DEV_BACK_DELAY;
                    this.gridViewDecimalColumnDevBackDelay.Name = CN_DEV_BACK_DELAY;
                    this.gridViewDecimalColumnDevBackDelay.Width = 40;
                    this.gridViewDecimalColumnDevBackDelay.TextAlignment = ContentAlignment.MiddleCenter;
                    this.gridViewDecimalColumnDevBackDelay.Minimum = 0;
                    this.gridViewDecimalColumnDevBackDelay.DecimalPlaces = 0;

                    // add columns to column group view
                    ((this.ChildObjectListGridView.MasterTemplate as GridViewTemplate)).Columns.AddRange(this.gridViewDecimalColumnDevBackTimeout,
                                                                       this.gridViewDecimalColumnDevBackRetries,
                                                                       this.gridViewDecimalColumnDevBackDelay);

                    // now add them to  the column group view
                    this.columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(this.ChildObjectListGridView.Columns[CN_DEV_BACK_TIMEOUT].Name);
                    this.columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(this.ChildObjectListGridView.Columns[CN_DEV_BACK_RETRIES].Name);
                    this.columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(this.ChildObjectListGridView.Columns[CN_DEV_BACK_DELAY].Name);
               }
            }
            catch (Exception ex)
            {
                this.logger.LogException(ex);
                RadMessageBox.Show(this as IWin32Window, "Runtime error in FormChanCfg_Common::AddTimeoutColumsToGridView", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }
        
       /// <summary>
       /// Copies driver values into the row by column name. An exception on any cell stops the rest
       /// of the row and is logged and shown, but the caller still receives and uses the row.
       /// </summary>
       protected void SetCommonDeviceProperties(GridViewRowInfo deviceRow, CS7ADevice device)
       {
            try
            {
                deviceRow.Cells[CN_DEV_ID].Value = device.DrvObjectID;
                // The primary timeout, retries and delay cells must already exist
                // (AddTimeoutColumsToGridView(true)), or the cell lookup throws and the whole row
                // fill is reported as failed.
                deviceRow.Cells[CN_DEV_NAME].Value = device.Name;
                deviceRow.Cells[CN_DEV_DESC].Value = device.Description;
                deviceRow.Cells[CN_DEV_ENABLED].Value = device.EnabledNum;
                deviceRow.Cells[CN_DEV_PRIM_TIMEOUT].Value = device.PrimaryReplyTimeout;
                deviceRow.Cells[CN_DEV_PRIM_RETRIES].Value = device.PrimaryRetries;
                deviceRow.Cells[CN_DEV_PRIM_DELAY].Value = device.PrimaryDelay;

                // Backup cells are filled only for devices that have backup parameters, matching
                // columns added only for those forms.
                if (device.HasBackupParams)
                {                    
                    deviceRow.Cells[CN_DEV_BACK_TIMEOUT].Value = device.BackupReplyTimeout;
                    deviceRow.Cells[CN_DEV_BACK_RETRIES].Value = device.BackupRetries;
                    deviceRow.Cells[CN_DEV_BACK_DELAY].Value = device.BackupDelay;
                }
            }
            catch (Exception ex)
            {
                this.logger.LogException(ex);
                RadMessageBox.Show(this as IWin32Window, "Runtime error in FormChanCfg_Common::SetCommonDeviceProperties", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Called for every new row after the common cells are filled; derived forms fill their own
        /// columns here. The base version leaves the row unchanged.
        /// </summary>
        protected virtual void SetSpecificDeviceProperties(GridViewRowInfo deviceRow, CS7ADevice device)
        {
            // nothing to do: overriden in child class
        }

        //#############################################
        // ######### event handling methods ###########
        //#############################################
        //

        protected virtual Boolean Channel_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // Returns true only when the description, enable flag, address syntax or register
            // offset was refreshed. A name change, an unrelated property or an exception leaves it
            // false. Overrides can use the result to decide whether the base already handled the
            // event.
            Boolean doSoftBoundControl = false;

            try
            {
                // The previous initialization flag is saved on ourStack so that nested or
                // re-entrant handlers restore it exactly. Setting it to true suppresses the
                // validating handlers while the controls are refreshed from the driver object.
                this.ourStack.Push(this.initialization);
                this.initialization = true;

                // if this channel is the only channel on the list, our control data source is also reoladed         
                if (this.channelName != e.ObjectName)
                {
                    // A different object name in the event means the cached channel may no longer
                    // match, so the name is remembered and the channel is re-fetched by ID before
                    // any property is read below.
                    this.channelName = e.ObjectName;
                    // retrieve control data from DCM and refresh all controls
                    GetCurrentObject();
                }

                if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => this.channel.Name) )
                {
                    // If the box already shows the new name, as when the user typed it here, no
                    // tab update is made in this handler; txtChannelName_Validating performs it.
                    // For a rename made elsewhere, for example "CH1" to "CH2", oldName is "CH1"
                    // and the tab is renamed here.
                    string oldName = this.txtChannelName.Text;
                    this.txtChannelName.Text = channel.Name;
                    if (oldName != this.channel.Name)
                        this.UpdateNameInTabStrip(oldName, this.channel.Name);
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => this.channel.Description))
                {
                    this.txtChannelDesc.Text = this.channel.Description;
                    doSoftBoundControl = true;
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName<short>(() => this.channel.EnabledNum))
                {
                    this.checkBoxEnabled.CheckState = this.channel.EnabledNum == 1 ? CheckState.Checked : CheckState.Unchecked;
                    doSoftBoundControl = true;
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName<CS7AChannel.IoAddrSyntaxNum_t>(() => this.channel.IOAddrSyntaxNum))
                {
                    this.InitializeIOAddrSyntaxButtons();
                    doSoftBoundControl = true;
                }
                else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => this.channel.RegOffsetAsc))
                {
                    this.InitializeRegOffsetButtons();
                    doSoftBoundControl = true;
                }

            }
            catch (Exception ex)
            {
                this.logger.LogException(ex);
                RadMessageBox.Show(this as IWin32Window, "Runtime error in FormChanCfg_Common::Channel_PropertyValueChanged", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
            finally
            {
                // The pop happens in finally so the push above is always balanced, even if a
                // refresh throws.
                this.initialization = (Boolean) this.ourStack.Pop();
            }

            return doSoftBoundControl;
        }

        /// <summary>
        /// Reacts to a device rename by updating the grid's name cell, with initialization held
        /// true so the change does not start validation. It always returns true; if no row holds
        /// the old name the grid is left unchanged.
        /// </summary>
        protected Boolean Device_NameChanged(object sender, ObjectsNameChangedEventArgs e)
        {
            this.ourStack.Push(this.initialization);
            this.initialization = true;

            // The loop compares cell text with the event's old name, so the row is found by its
            // displayed name, not by its Tag or ID.
            foreach (GridViewRowInfo gvRow in this.ChildObjectListGridView.Rows)
            {
                // Only the first row whose name matches the old name is renamed; device names are
                // assumed to be unique within the grid.
                if ((gvRow.Cells[CN_DEV_NAME].Value).ToString() == e.ObjectNameOld)
                {
                    gvRow.Cells[CN_DEV_NAME].Value = e.ObjectNameNew;
                    break;
                }
            }
            // The push and pop here have no try/finally, so an exception during the loop would
            // leave ourStack unbalanced and initialization stuck at true.
            this.initialization = (Boolean)this.ourStack.Pop();

            return true;
        }

        /// <summary>
        /// Forwards with backup parameters enabled, so the backup timeout, retries and delay cells
        /// are updated too. An override can call Device_PropertyValueChanged2 with false so that
        /// backup property names are not tested and no backup cell is looked up.
        /// </summary>
        protected virtual Boolean Device_PropertyValueChanged(Object sender, PropertyValueChangedEventArgs e)
        {
            return this.Device_PropertyValueChanged2(sender, e, true);
        }

        // explicitly implemented because COM devices do not support backup parameters!
        protected Boolean Device_PropertyValueChanged2(Object sender, PropertyValueChangedEventArgs e, Boolean withBackupParams)
        {
            // Returns true only when the row for the device was found and the changed property
            // matched one of the listed names. An event for a device with no row leaves it false.
            Boolean doSoftBoundControl = false;

            try
            {
                this.ourStack.Push(this.initialization);
                this.initialization = true;

                CS7ADevice device = this.parent.GetObjectByID(e.ObjectID) as CS7ADevice;
                GridViewRowInfo deviceRow = null;

                // first, search the grid for the row
                foreach (GridViewRowInfo gridViewRow in this.ChildObjectListGridView.Rows)
                {
                    // Rows are matched by reference to the Tag set in InitializeChieldObjectRow,
                    // so this finds a row only if GetObjectByID returns the same instance that was
                    // stored there.
                    if (gridViewRow.Tag == device)
                    {
                        deviceRow = gridViewRow;
                        break;
                    }
                }

                // if we got the desired row, then update it
                // if not got it probably was not loaded at all
                if (deviceRow != null)
                {
                    // Exactly one branch runs per event. The backup names are tested only after
                    // every primary name has failed to match, and only when withBackupParams is
                    // true.
                    if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => device.Name))
                    {
                        deviceRow.Cells[CN_DEV_NAME].Value = device.Name;
                        doSoftBoundControl = true;
                    }
                    else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => device.Description))
                    {
                        deviceRow.Cells[CN_DEV_DESC].Value = device.Description;
                        doSoftBoundControl = true;
                    }
                    else if (e.Property.Name == CS7AObjectBase.GetPropertyName<Int16>(() => device.EnabledNum))
                    {
                        deviceRow.Cells[CN_DEV_ENABLED].Value = device.EnabledNum;
                        doSoftBoundControl = true;
                    }
                    else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => device.PrimaryReplyTimeout))
                    {
                        deviceRow.Cells[CN_DEV_PRIM_TIMEOUT].Value = device.PrimaryReplyTimeout;
                        doSoftBoundControl = true;
                    }
                    else if (e.Property.Name == CS7AObjectBase.GetPropertyName<Int32>(() => device.PrimaryRetries))
                    {
                        deviceRow.Cells[CN_DEV_PRIM_RETRIES].Value = device.PrimaryRetries;
                        doSoftBoundControl = true;
                    }
                    else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => device.PrimaryDelay))
                    {
                        deviceRow.Cells[CN_DEV_PRIM_DELAY].Value = device.PrimaryDelay;
                        doSoftBoundControl = true;
                    }
                    // the following items apply to specialized COM devices only
                    else if (withBackupParams)
                    {
                        if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => device.BackupReplyTimeout))
                        {
                            deviceRow.Cells[CN_DEV_BACK_TIMEOUT].Value = device.BackupReplyTimeout;
                            doSoftBoundControl = true;
                        }
                        else if (e.Property.Name == CS7AObjectBase.GetPropertyName<Int32>(() => device.BackupRetries))
                        {
                            deviceRow.Cells[CN_DEV_BACK_RETRIES].Value = device.BackupRetries;
                            doSoftBoundControl = true;
                        }
                        else if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => device.BackupDelay))
                        {
                            deviceRow.Cells[CN_DEV_BACK_DELAY].Value = device.BackupDelay;
                            doSoftBoundControl = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.logger.LogException(ex);
                RadMessageBox.Show(this as IWin32Window, "Runtime error in FormChanCfg_Common::Device_PropertyValueChanged", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }

            // clear the stack and restore previous value
            this.initialization = (Boolean) this.ourStack.Pop();

            return doSoftBoundControl;
        }   
    
        protected virtual void radGridViewDevices_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            // nothing to do: overriden in child class
        }

        protected virtual void radGridViewDevices_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            // nothing to do: overriden in child class
        }

        /// <summary>
        /// Commits name and description edits when a cell editor closes. Other columns are not
        /// handled here: the enable flag and the primary retries and delay are checked earlier in
        /// radGridViewDevices_ValueChanging, before the value is committed.
        /// </summary>
        protected virtual void radGridViewDevices_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // A null value, for example from a cleared cell, is ignored rather than sent for
                // validation.
                if (e.Value != null)
                {
                    String oldName;
                    CS7ADevice device = this.radGridViewDevices.CurrentRow.Tag as CS7ADevice; // device delivered by CCS7FactoryDataGridView
                    // The row Tag may be a different instance from the one in the parent's object
                    // list. The device is refetched by ID so that changes go to the instance the
                    // rest of the program uses.
                    device = this.parent.GetObjectByID(device.DrvObjectID) as CS7ADevice; // let us get a device from our device list as we are sure that this device stampes the correct DCM adress

                    if (device != null)
                    {
                        // oldName is captured before validation, because the name is read back
                        // from device.Name after ValidatePropertyValue. Without this copy the
                        // dictionary update and rename notifications would receive the new name
                        // twice.
                        oldName = device.Name;
                        switch (e.Column.Name)
                        {
                            // handle device name
                            case CN_DEV_NAME:
                                // The name is validated against the driver and then read back from
                                // device.Name. This way the cell shows whatever the driver stored,
                                // and an invalid entry is reverted.
                                if (device.ValidatePropertyValue(false, () => device.Name, e.Value))
                                {
                                    this.radGridViewDevices.CurrentCell.Value = device.Name;
                                    // The parent's device dictionary is keyed by name, so it is
                                    // moved from oldName to the new name. The property and name
                                    // notifications that follow both receive the two names.
                                    this.parent.UpdateDeviceNameInDictionary(oldName, device.Name);
                                    this.OnObjectPropertyValueChanged(device, () => device.Name);
                                    this.OnObjectNameChanged(oldName, device.Name);
                                }
                                else
                                {
                                    RadMessageBox.Show(this as IWin32Window, "Device name is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                    this.radGridViewDevices.CurrentCell.Value = device.Name;
                                }
                                break;
                       
                            // hanle device description
                            case CN_DEV_DESC:
                                // Unlike the name, the description is assigned from the typed text
                                // after a successful check, and the first argument to
                                // ValidatePropertyValue is true here but false for the name.
                                if (device.ValidatePropertyValue(true, () => device.Description, e.Value))
                                    device.Description = e.Value.ToString();
                                else
                                {
                                    RadMessageBox.Show(this as IWin32Window, "Device descripton is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                    this.radGridViewDevices.CurrentCell.Value = device.Description;
                                }
                                break;
                        }    
                    }
                }
            }
            catch (Exception ex)
            {
                this.logger.LogException(ex);
                RadMessageBox.Show(this as IWin32Window, "Runtime error in FormDrvConfig::radGridViewDevices_CellEndEdit", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }

        }

        /// <summary>
        /// Runs before a cell value is committed, for both editors and cells. Only the enable flag
        /// and the primary retries and delay are checked against the driver. Setting e.Cancel to
        /// false lets the value through; any column not listed in the switch is accepted without a
        /// check.
        /// </summary>
        protected virtual void radGridViewDevices_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                String columnName = String.Empty;
                RadCheckBoxEditor editor = null;

                // during initialization we do not do any entry checking, so that the values are taken over as they are
                if (!this.initialization)
                {
                    // The column name is taken from whichever editor or cell raised the event.
                    // Senders of any other type leave columnName empty, so none of the cases below
                    // match.
                    if (sender is RadTextBoxEditor)
                    {
                        RadTextBoxEditor textBox = sender as RadTextBoxEditor;
                        GridDataCellElement cell = textBox.OwnerElement as GridDataCellElement;
                        columnName = cell.ColumnInfo.Name;
                    }

                    if (sender is GridViewCellInfo)
                    {
                        GridViewCellInfo cellInfo = sender as GridViewCellInfo;
                        columnName = cellInfo.ColumnInfo.Name;
                    }

                    if (sender is RadCheckBoxEditor)
                    {
                        editor = sender as RadCheckBoxEditor;
                        GridCheckBoxCellElement cell = editor.OwnerElement as GridCheckBoxCellElement;
                        columnName = cell.ColumnInfo.Name;
                    }
                    else if (sender is RadDropDownListEditor)
                    {
                        RadDropDownListEditor editorList = sender as RadDropDownListEditor;
                        GridComboBoxCellElement cell = editorList.OwnerElement as GridComboBoxCellElement;
                        columnName = cell.ColumnInfo.Name;
                    }
                    else if (sender is GridSpinEditor)
                    {
                        GridSpinEditor editorSpin = sender as GridSpinEditor;
                        GridDataCellElement cell = editorSpin.OwnerElement as GridDataCellElement;
                        columnName = cell.ColumnInfo.Name;
                    }

                    CS7ADevice device = this.radGridViewDevices.CurrentRow.Tag as CS7ADevice; // device delivered by CCS7FactoryDataGridView
                    device = this.parent.GetObjectByID(device.DrvObjectID) as CS7ADevice; // let us get a device from our device list as we are sure that this device stampes the correct DCM adress

                    if (device != null)
                    {
                        switch (columnName)
                        {
                            case CN_DEV_ENABLED:
                                // The check box value is mapped to 1 or 0 because EnabledNum is a
                                // short flag in the driver.
                                if ((device.ValidatePropertyValue(true, () => device.EnabledNum, Convert.ToBoolean(e.NewValue) == true ? (Int16)1 : (Int16)0)))
                                {
                                    // Ticking the box gives NewValue true, which is mapped to 1
                                    // and validated. The notification then reports
                                    // device.EnabledNum as read after validation, not the mapped
                                    // value itself.
                                    this.OnObjectEnableStateChanged(device.Name, device.EnabledNum);
                                    e.Cancel = false;
                                }
                                else
                                {
                                    RadMessageBox.Show(this as IWin32Window, "Enable state is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                    // Setting Cancel restores the previous cell value when the
                                    // driver rejects the entry.
                                    e.Cancel = true;
                                }
                                break;

                            // PRIMARY
                            // check timeout and retries for correct entry
                            case CN_DEV_PRIM_RETRIES:
                                // Convert.ToInt32 turns the editor's numeric value into the int
                                // the property uses. 3 stays 3, while a fractional value is
                                // rounded to the nearest even integer, so 2.5 becomes 2.
                                if (device.ValidatePropertyValue(true, () => device.PrimaryRetries, Convert.ToInt32(e.NewValue)))
                                {
                                    // The value the driver accepted, possibly adjusted, is written
                                    // back so the device object and the driver agree.
                                    device.SetPropertyValue(() => device.PrimaryRetries, device.PrimaryRetries); // save abreggte Wert zurück
                                    e.Cancel = false;
                                }
                                else
                                {
                                    RadMessageBox.Show(this as IWin32Window, "Primary Retries value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                    e.Cancel = true;
                                }
                                break;
                            // check delay for correct entry
                            case CN_DEV_PRIM_DELAY:
                                // The delay is validated as text: the new value is boxed and
                                // converted with ToString in the current culture, unlike retries,
                                // which go through Convert.ToInt32.
                                if (device.ValidatePropertyValue(true, () => device.PrimaryDelay, ((Object)e.NewValue).ToString()))
                                {
                                    device.SetPropertyValue(() => device.PrimaryDelay, device.PrimaryDelay); // save abreggte Wert zurück
                                    e.Cancel = false;
                                }
                                else
                                {
                                    RadMessageBox.Show(this as IWin32Window, "Primary Delay value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                    e.Cancel = true;
                                }
                                break;

                        } // end of switch (columnName)
                    } // end of if (device != null)
                } // end of if (!initialization)

            }
            catch (Exception ex)
            {
                this.logger.LogException(ex);
                RadMessageBox.Show(this as IWin32Window, "Runtime error in FormDrvConfig::radGridViewDevices_ValueChanging!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// The number column shows the cell element's row index plus one, computed each time the
        /// cell is formatted. Index 0 shows "1", index 4 shows "5". Nothing is stored in the cell
        /// value.
        /// </summary>
        protected virtual void radGridViewDevices_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            // formats the device number on the grid view
            if (e.Column.Name == CN_DEV_NUMBER)
                e.CellElement.Text = (e.CellElement.RowIndex + 1).ToString();
        }

        /// <summary>
        /// Runs after the grid has sorted. It collects device names in the new ChildRows order and
        /// asks the channel to reorder its devices to match. Rows.Count equal to ChildRows.Count
        /// serves as the check that no filter hides rows, because hidden rows would be missing from
        /// the order sent.
        /// </summary>
        protected virtual void radGridViewDevices_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            GridViewTemplate childView = e.GridViewTemplate;
     
            if (childView != null)
            {
                // The sort has already been applied to the grid; the following code tries to make
                // the driver's device order match it.
                this.parent.Write2LogViewer(RadFormMain.LOG_ENTRY_TYPES.information, "Device List has to be re-sorted!");
                // The array is sized by all rows and filled in ChildRows order. For example, three
                // devices sorted descending as C, B, A give {"C", "B", "A"}.
                String[] deviceNameList = new String[childView.Rows.Count];
                int i = 0;
     
                // if all rows are child rows
                if (childView.Rows.Count == childView.ChildRows.Count)
                {
                    foreach (GridViewRowInfo row in childView.ChildRows)
                    {
                        // The name comes from the row's Tag object, not from the name cell, so the
                        // driver receives the stored device name even if the cell is being edited.
                        deviceNameList[i++] = (row.Tag as CS7AObjectBase).Name;
                    }

                    // On success the new order is also forwarded to listeners. On failure the
                    // HRESULT is shown in hex and the grid keeps its new visual order.
                    if (this.channel.SortDevices(deviceNameList))
                    {
                        // Listeners receive a new list copied from the array, keyed by the
                        // channel's name.
                        this.OnChieldListOrderChanged(this.channel.Name, new List<String>(deviceNameList));
                    }
                    else
	                {
                        RadMessageBox.Show(this as IWin32Window, String.Format("Failed send sort request to S7ADRV! Error code from S7ADRV is {0:X}", this.channel.Last_COM_HResult), "", MessageBoxButtons.OK, RadMessageIcon.Error);
	                }
                }
                else
                {
                    RadMessageBox.Show(this as IWin32Window, "Unable to send sort request to S7ADRV! Please clear all filters an try again!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                }
            }
        }

       protected virtual void radGridViewDevices_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
       {
           this.ChieldObjectGridView_ContextMenuOpening(sender, e);
       }

        //
        //##############################################
        // ######### event handling methods ###########
        //##############################################
        //#################################################################################

        protected Boolean CheckValidSubnetID(String newValue, out uint? subnetID)
        {
            // Accepts "NNNN-SSSS" or a single "NNNN" of up to four hex digits per part. Any other
            // count of '-' separators, a part longer than four characters, or non-hex text returns
            // false. An empty half ("-12") is allowed and is simply not parsed.
            Boolean validInput = true;
            Boolean determinedNetworkID = false;
            Boolean determinedSubnetID = false;
            UInt32 networkID = 0;
            UInt32 subnetID2 = 0;
            subnetID = null;

            // Splitting on '-' gives two parts for "00A1-0002", one part for "00A1", and three
            // parts for "1-2-3". Three parts fail the count test below.
            string[] newValues = newValue.Split('-');

            if (newValues.GetLength(0) == 2)
            {
                // parse network id
                if (newValues[0].Length <= 4 && newValues[1].Length <= 4)
                {
                    if (newValues[0].Length >= 1)
                    {
                        // NumberStyles.HexNumber accepts 0-9 and A-F in either case with no "0x"
                        // prefix, so "a1" parses to 0xA1, while "0xA1" has the right length but
                        // fails as non-hex.
                        if (UInt32.TryParse(newValues[0], NumberStyles.HexNumber, null, out networkID))
                        {
                            if (newValues[0].Length == 4)
                                determinedNetworkID = true;
                        }
                        else
                            validInput = false;
                    }

                    if (validInput)
                    {
                        // parse subnet id
                        if (newValues[1].Length >= 1)
                        {
                            if (UInt32.TryParse(newValues[1], NumberStyles.HexNumber, null, out subnetID2))
                            {
                                if (newValues[1].Length == 4)
                                    determinedSubnetID = true;
                            }
                            else
                                validInput = false;
                        }

                        if (validInput)
                        {
                            // A subnet ID is produced only when both halves have exactly four hex
                            // digits: for "00A1-0002", networkID 0x00A1 is shifted left 16 bits
                            // and OR-ed with 0x0002, giving 0x00A10002. Shorter halves such as
                            // "A1-2" still validate but leave subnetID null.
                            if (determinedNetworkID == true && determinedSubnetID == true)                    
                                subnetID = (networkID << 16) | subnetID2;
                        }
                    }
                    else
                        validInput = false;
                }
                else
                    validInput = false;
            }
            else if (newValues.GetLength(0) == 1)
            {
                // A single part without a dash is only checked for being hex of at most four
                // digits; subnetID stays null in this case.
                if (newValues[0].Length <= 4)
                {
                    // An empty input gives one empty part, which TryParse rejects, so an empty
                    // string returns false.
                    if (!UInt32.TryParse(newValues[0], NumberStyles.HexNumber, null, out networkID))
                        validInput = false;
                }
                else
                    validInput = false;
            }
            else
                validInput = false;

            return validInput;
        }

        #region control events
        private void txtChannelName_Validating(object sender, CancelEventArgs e)
        {
            if (!this.initialization)
            {
                // The channel is re-fetched by ID so that validation goes to the instance the
                // parent holds for that ID at this moment.
                this.GetCurrentObject();
                // check if channel name has really changed
                if (this.channel != null && this.txtChannelName.Text != this.channel.Name)
                {
                    String oldName = this.channel.Name;
                    // After a successful rename the dictionary in the parent, the tab strip, local
                    // listeners and the channel's own listeners are all updated with the old and
                    // new names. Each of them keys on the name, so skipping one leaves it pointing
                    // at the old name.
                    if (this.channel.ValidatePropertyValue(false, () => this.channel.Name, this.txtChannelName.Text))
                    {
                        // channelName is updated before the notifications go out, so any channel
                        // event for the new name that arrives after this point finds a matching
                        // name and does not re-fetch the channel.
                        this.channelName = this.channel.Name;
                        this.parent.UpdateChannelNameInDictionary(oldName, this.channel.Name);
                        this.UpdateNameInTabStrip(oldName, this.channel.Name);
                        this.OnObjectPropertyValueChanged(this.channel, () => this.channel.Name);
                        this.OnObjectNameChanged(oldName, this.channel.Name);
                        this.channel.OnObjectNameChanged(oldName, this.channel.Name);
                        e.Cancel = false;
                    }
                    else
                    {
                        // The first entry of PropertiesWithErrors supplies the driver's message; a
                        // generic text is used when the list is empty.
                        if (this.channel.PropertiesWithErrors.Count > 0)
                            this.s7adrvErrorMsg = this.parent.GetS7ADrvErrorMessage(this.channel.PropertiesWithErrors[0]);
                        else
                            this.s7adrvErrorMsg = "Unspecific validation error from S7ADRV received!";

                        RadMessageBox.Show(this as IWin32Window,
                                           this.s7adrvErrorMsg,
                                           "S7ADRV reports the following error:",
                                           MessageBoxButtons.OK, RadMessageIcon.Error);
                        // Cancelling Validating keeps focus in the box until a name acceptable to
                        // the driver is entered.
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the name handler's pattern without the rename steps. A rejected description
        /// keeps focus in the box; an unchanged one makes no driver call.
        /// </summary>
        private void txtChannelDesc_Validating(object sender, CancelEventArgs e)
        {
            if (!this.initialization)
            {
                this.GetCurrentObject();

                // check if channel description has really changed
                if (this.channel != null && this.txtChannelDesc.Text != this.channel.Description)
                {

                    if (this.channel.ValidatePropertyValue(true, () => this.channel.Description, this.txtChannelDesc.Text))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        if (this.channel.PropertiesWithErrors.Count > 0)
                            this.s7adrvErrorMsg = this.parent.GetS7ADrvErrorMessage(this.channel.PropertiesWithErrors[0]);
                        else
                            this.s7adrvErrorMsg = "Unspecific validation error from S7ADRV received!";

                        RadMessageBox.Show(this as IWin32Window,
                                           this.s7adrvErrorMsg,
                                           "S7ADRV reports the following error:",
                                           MessageBoxButtons.OK, RadMessageIcon.Error);

                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Compares the driver's current flag with the requested one, so setting the box to the
        /// state it already has makes no driver call. Checked maps to 1 and any other state to 0.
        /// </summary>
        private void checkBoxEnabled_CheckStateChanging(object sender, CheckStateChangingEventArgs e)
        {
            if (!this.initialization)
            {
                this.GetCurrentObject();
                Int16 oldValue, newValue;
                oldValue = this.channel.EnabledNum;
                newValue = e.NewValue == CheckState.Checked ? (Int16)1 : (Int16)0;

                if (newValue != oldValue)
                {
                    // check for valid value -- ranges are realized by radio buttons
                    if (this.channel.ValidatePropertyValue(true, () => this.channel.EnabledNum, newValue))
                    {
                        e.Cancel = false;
                        // The notification uses channel.EnabledNum as read after validation, not
                        // newValue.
                        this.OnObjectEnableStateChanged(this.channel.Name, this.channel.EnabledNum);
                    }
                    else
                    {
                        if (this.channel.PropertiesWithErrors.Count > 0)
                            this.s7adrvErrorMsg = this.parent.GetS7ADrvErrorMessage(this.channel.PropertiesWithErrors[0]);
                        else
                            this.s7adrvErrorMsg = "Unspecific validation error from S7ADRV received!";

                        RadMessageBox.Show(this as IWin32Window,
                                          this.s7adrvErrorMsg,
                                          "S7ADRV reports the following error:",
                                          MessageBoxButtons.OK, RadMessageIcon.Error);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Validates the chosen way before the selection moves. On rejection, or when no channel is
        /// found, e.Cancel keeps the previous item selected. The item Tag, set in the constructor
        /// as an int, is cast back to CommWay_t here.
        /// </summary>
        private void dropDownListCommWay_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            // A negative position means nothing is selected; no validation is needed then.
            if (e.Position >= 0)
            {
                // For list in views the user can select the position or don't select any index. 
                // For combo boxes, the user can select only existing index (or none)
                // Caution: Received e contains value in list and in view different values!
                CS7AChannel.CommWay_t newCommWay = (CS7AChannel.CommWay_t)(Int32)this.dropDownListCommWay.Items[e.Position].Tag;

                // during initialization we do not do any entry checking, so that the values are taken over as they are    
                if (!this.initialization)
                {
                    this.GetCurrentObject();

                    if (this.channel != null)
                    {
                        if (this.channel.ValidatePropertyValue(true, () => this.channel.CommWay, newCommWay))
                        {
                            e.Cancel = false;
                        }
                        else
                        {
                            if (this.channel.PropertiesWithErrors.Count > 0)
                                this.s7adrvErrorMsg = this.parent.GetS7ADrvErrorMessage(this.channel.PropertiesWithErrors[0]);
                            else
                                this.s7adrvErrorMsg = "Unspecific validation error from S7ADRV received!";

                            RadMessageBox.Show(this as IWin32Window,
                                               this.s7adrvErrorMsg,
                                               "S7ADRV reports the following error:",
                                               MessageBoxButtons.OK, RadMessageIcon.Error);

                            e.Cancel = true;
                        }
                    }
                    else
                        e.Cancel = true;
                }
            }
        }

        private void dropDownListCommWay_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // us this code snippet to ensure that the object is reordered in the driver
            // to ensure that the connection does not break (this takes quite some time especially in methods subscribed to
            // PropertyValueChanged event of the channel object as we get the feedback that the channel object type has changed!
            if (!this.initialization)
            {
                // Switching communication way makes the driver create a new, specialised channel
                // instance that replaces this.channel through the out parameter. Its configuration
                // and device list must be reloaded, and the dock window rebuilt, because the set
                // of properties differs per way.
                this.channel.DrvObject.GetChannelByNameAndCreateCommWaySpecInstance(this.channel.Name, out this.channel);
                    
                // The out argument overwrites channel whether or not a new instance comes back. A
                // null therefore leaves the form without a channel and skips the reload.
                if (this.channel != null)
                {
                     // ensure that the re-created channel object hold all parameters which are configured
                    this.channel.GetPropertyValues("Configuration");
                    // Configuration values and the device list are loaded into the new instance
                    // before OnReloadDockWindow is raised with its ID.
                    this.channel.GetDeviceList();
                    // signal change of channel type to the parent (WSD drvier -> we have to reload the dock window because the properties are different)
                    this.OnReloadDockWindow(this.channel.DrvObjectID); 
                }
            }
        }

        /// <summary>
        /// Only a change to On for a syntax different from the current one is validated. When a
        /// sibling button is chosen, this button turns Off, and that passes without a driver call;
        /// the sibling's own handler validates the new value.
        /// </summary>
        private void radioButtonSyntaxS7NotIEC_ToggleStateChanging(object sender, Telerik.WinControls.UI.StateChangingEventArgs e)
        {
            // during initialization we do not do any entry checking, so that the values are taken over as they are    
            if (!this.initialization)
            {
                this.GetCurrentObject();
                Telerik.WinControls.Enumerations.ToggleState newState = e.NewValue;

                // transistion 0 -> 1: "...syntax S7 - Not. IEC..."
                if (newState == Telerik.WinControls.Enumerations.ToggleState.On && this.channel.IOAddrSyntaxNum != CS7AChannel.IoAddrSyntaxNum_t.IOADDR_S7_NOTIEC)
                {
                    // check validity and cancel e if unable to write value
                    if (this.channel.ValidatePropertyValue(true, () => this.channel.IOAddrSyntaxNum, CS7AChannel.IoAddrSyntaxNum_t.IOADDR_S7_NOTIEC))        
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        if (this.channel.PropertiesWithErrors.Count > 0)
                            this.s7adrvErrorMsg = this.parent.GetS7ADrvErrorMessage(this.channel.PropertiesWithErrors[0]);
                        else
                            this.s7adrvErrorMsg = "Unspecific validation error from S7ADRV received!";

                        RadMessageBox.Show(this as IWin32Window,
                                           this.s7adrvErrorMsg,
                                           "S7ADRV reports the following error:",
                                           MessageBoxButtons.OK, RadMessageIcon.Error);
                        e.Cancel = true;
                    }
                }
            }            
        }

        private void radioButtonSyntaxS7NotIEC_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
        }


        /// <summary>
        /// Same rule as the IEC handler, applied to the German notation value.
        /// </summary>
        private void radioButtonSyntaxS7NotGer_ToggleStateChanging(object sender, Telerik.WinControls.UI.StateChangingEventArgs e)
        {
            // during initialization we do not do any entry checking, so that the values are taken over as they are    
            if (!this.initialization)
            {
                this.GetCurrentObject();
                Telerik.WinControls.Enumerations.ToggleState newState = e.NewValue;

                // transistion 0 -> 1
                if (newState == Telerik.WinControls.Enumerations.ToggleState.On && this.channel.IOAddrSyntaxNum != CS7AChannel.IoAddrSyntaxNum_t.IOADDR_S7_NOTGER)
                {
                    // check validity and cancel e if unable to write value
                    if (this.channel.ValidatePropertyValue(true, () => this.channel.IOAddrSyntaxNum, CS7AChannel.IoAddrSyntaxNum_t.IOADDR_S7_NOTGER))        
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        if (this.channel.PropertiesWithErrors.Count > 0)
                            this.s7adrvErrorMsg = this.parent.GetS7ADrvErrorMessage(this.channel.PropertiesWithErrors[0]);
                        else
                            this.s7adrvErrorMsg = "Unspecific validation error from S7ADRV received!";

                        RadMessageBox.Show(this as IWin32Window,
                                           this.s7adrvErrorMsg,
                                           "S7ADRV reports the following error:",
                                           MessageBoxButtons.OK, RadMessageIcon.Error);
                        e.Cancel = true;
                    }
                }
            }            
        }

        /// <summary>
        /// Same rule as the IEC handler, applied to the S7M value.
        /// </summary>
        private void radioButtonSyntaxS7M_ToggleStateChanging(object sender, Telerik.WinControls.UI.StateChangingEventArgs e)
        {
            // during initialization we do not do any entry checking, so that the values are taken over as they are    
            if (!this.initialization)
            {
                this.GetCurrentObject();
                Telerik.WinControls.Enumerations.ToggleState newState = e.NewValue;

                // transistion 0 -> 1
                if (newState == Telerik.WinControls.Enumerations.ToggleState.On && this.channel.IOAddrSyntaxNum != CS7AChannel.IoAddrSyntaxNum_t.IOADDR_S7_M)
                {
                    // check validity and cancel e if unable to write value
                    if (this.channel.ValidatePropertyValue(true, () => this.channel.IOAddrSyntaxNum, CS7AChannel.IoAddrSyntaxNum_t.IOADDR_S7_M))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        if (this.channel.PropertiesWithErrors.Count > 0)
                            this.s7adrvErrorMsg = this.parent.GetS7ADrvErrorMessage(this.channel.PropertiesWithErrors[0]);
                        else
                            this.s7adrvErrorMsg = "Unspecific validation error from S7ADRV received!";

                        RadMessageBox.Show(this as IWin32Window,
                                           this.s7adrvErrorMsg,
                                           "S7ADRV reports the following error:",
                                           MessageBoxButtons.OK, RadMessageIcon.Error);
                        e.Cancel = true;
                    }
                }

            }            
        }

        /// <summary>
        /// Example: the current value is "B" and the user picks the element button. The byte button
        /// turns Off, which gives "E"; "E" differs from "B", so it is validated. If the driver
        /// rejects it, the cancel keeps the byte button On.
        /// </summary>
        private void radioButtonOffsetByte_ToggleStateChanging(object sender, Telerik.WinControls.UI.StateChangingEventArgs e)
        {
            // during initialization we do not do any entry checking, so that the values are taken over as they are    
            if (!this.initialization)
            {
                this.GetCurrentObject();
                // Only the byte button is wired to this handler. It handles both directions of the
                // offset pair: turning it on means "B", turning it off (because the element button
                // was chosen) means "E".
                string newState = e.NewValue == Telerik.WinControls.Enumerations.ToggleState.On ? "B" : "E";

                // Validation runs only on a real change, so re-selecting the current state does
                // not call the driver.
                if (this.channel.RegOffsetAsc != newState)
                {
                    // check validity and cancel event if unable to write value
                    if (this.channel.ValidatePropertyValue(true, () => this.channel.RegOffsetAsc, newState))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        if (this.channel.PropertiesWithErrors.Count > 0)
                            this.s7adrvErrorMsg = this.parent.GetS7ADrvErrorMessage(this.channel.PropertiesWithErrors[0]);
                        else
                            this.s7adrvErrorMsg = "Unspecific validation error from S7ADRV received!";

                        RadMessageBox.Show(this as IWin32Window,
                                           this.s7adrvErrorMsg,
                                           "S7ADRV reports the following error:",
                                           MessageBoxButtons.OK, RadMessageIcon.Error);
                        e.Cancel = true;
                    }
                }
            }
        }

        #endregion

        //
        // ################################
        // abstract method implementation
        // ################################
        //

        protected override Boolean MoveObjectInS7ADRV(int moveHandle, bool insertBefore, int targetHandle)
        {
            // Passes the row move to the channel by handle. insertBefore selects whether the moved
            // device lands before or after the target, and the result reports whether the channel
            // accepted the move.
            return this.channel.MoveDevice(moveHandle, insertBefore, targetHandle);
        }

        protected override void EditObject(uint objectID)
        {
            // The current row is used because the grid works in cell selection mode; its Tag
            // must be a driver object.
            GridViewRowInfo currentRow = this.radGridViewDevices.CurrentRow;
            if (currentRow != null && currentRow.Tag is CS7AObjectBase)
                this.parent.EditDevice((currentRow.Tag as CS7AObjectBase).DrvObjectID);
        }

        protected override void AddObject(uint deviceObjectID)
        {
            // Integer division truncates the low six decimal digits, so a device ID such as
            // 3000017 maps to channel ID 3000000. This relies on devices being numbered within a
            // million-wide block of their channel.
            uint channelID = deviceObjectID / 1000000 * 1000000;
            this.parent.AddDevice(channelID);
        }

        /// <summary>
        /// Deletion is done by the parent; its result is returned unchanged.
        /// </summary>
        protected override Boolean DeleteObject(uint objectID)
        {
            return this.parent.DeleteDevice(objectID);
        }

        //
        // ################################
        // Statistics
        // ################################
        //

        private void timer1_Tick(object sender, EventArgs e)
        {

            // Statistics are requested only while the panel is expanded. The read is queued to the
            // parent's online thread, and the results come back through ProcessStatisticsObject.
            if (this.collapsiblePanelStatistics.IsExpanded == true)
            {
                // The request carries the channel and this form. The filled channel object is
                // handed back to this form's ProcessStatisticsObject.
                OnlineThreadRequestQueue.OnlineRequest onlineRequest;
                onlineRequest = new OnlineThreadRequestQueue.OnlineRequest(OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType.ReadStatistics, this.channel, this);
                this.parent.StatisticsRequestQueue.Add(onlineRequest);
            }
        }

        /// <summary>
        /// Called with the channel object filled by the statistics request; only ReadStatistics
        /// results update the text boxes.
        /// </summary>
        public override void ProcessStatisticsObject(CS7AObjectBase s7aObject, OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType requestType)
        {
            if (requestType == OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType.ReadStatistics)
            {
                // s7aObject is cast to CS7AChannel for each counter. Each value is shown with
                // plain ToString, with no grouping or units.
                this.txtStatRequests.Text = (s7aObject as CS7AChannel).MsgTransmitCount.ToString();
                this.txtStatResponses.Text = (s7aObject as CS7AChannel).MsgReceiveCount.ToString();
                this.txtStatUnsolicited.Text = (s7aObject as CS7AChannel).UnsolCount.ToString();
                this.txtStatTimeouts.Text = (s7aObject as CS7AChannel).MsgTimeoutCount.ToString();
                this.txtStatRetries.Text = (s7aObject as CS7AChannel).MsgRetryCount.ToString();
                this.txtStatErrors.Text = (s7aObject as CS7AChannel).MsgErrorCount.ToString();
                this.txtStatOverruns.Text = (s7aObject as CS7AChannel).PollOverrunCount.ToString();
                this.txtStatNoOfDevices.Text = (s7aObject as CS7AChannel).DeviceCount.ToString();
                this.txtStatNoOfBlocks.Text = (s7aObject as CS7AChannel).DataBlockCount.ToString();
                this.txtStatNoOfBytes.Text = (s7aObject as CS7AChannel).DataBlockLength.ToString();
                this.txtStatDemandedBytes.Text = (s7aObject as CS7AChannel).CurrReqBytes.ToString();
                this.txtStatDemandedFragments.Text = (s7aObject as CS7AChannel).FragmentCount.ToString();
                this.txtStatTelesPerSec.Text = (s7aObject as CS7AChannel).TelesPerSecond.ToString();
                this.txtStatBytesPerSec.Text = (s7aObject as CS7AChannel).BytesPerSecond.ToString();
                this.txtStatPendWriteReqCur.Text = (s7aObject as CS7AChannel).PendingWritesCurr.ToString();
                this.txtStatPendWriteReqMax.Text = (s7aObject as CS7AChannel).PendingWritesMax.ToString();
                this.txtStatConnEstablished.Text = (s7aObject as CS7AChannel).ConnEstablished.ToString();
            }
        }

        /// <summary>
        /// Every value change is sent to the driver immediately; false is passed, so the driver's
        /// result decides and only failure is reported.
        /// </summary>
        private void spinEditorTestInjectionValue_ValueChanged(object sender, EventArgs e)
        {
            // no guard required as the number editor only accepts UInt32 values.         
            if (this.channel.ValidatePropertyValue(false, () => this.channel.TestInjectionValue, Convert.ToUInt32(this.spinEditorTestInjectionValue.Value)) == false)
                RadMessageBox.Show(this, "Failed to set test injection value", "", MessageBoxButtons.OK, RadMessageIcon.Error);
        }

        /// <summary>
        /// Disposing the designer container also disposes timer1, which was created with it, before
        /// the base class disposes the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. Both collapsible panels start collapsed; the device grid is
        /// capped at 400 px high; the upper split panel has a fixed height of 400 px; the
        /// test-injection spin editor is hidden and limited to 60000. MaxLength values set here for
        /// the name and description boxes are replaced in the constructor. Only the byte offset
        /// button has a ToggleStateChanging handler, and the element button relies on it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.ControlsContainer = new Telerik.WinControls.UI.CollapsiblePanelControlsContainer();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.radioButtonOffsetElement = new Telerik.WinControls.UI.RadRadioButton();
            this.radioButtonOffsetByte = new Telerik.WinControls.UI.RadRadioButton();
            this.collapsiblePanelStatistics = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.lblNumOfDevices = new Telerik.WinControls.UI.RadLabel();
            this.txtStatNoOfDevices = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator8 = new Telerik.WinControls.UI.RadSeparator();
            this.lblTelesPerSec = new Telerik.WinControls.UI.RadLabel();
            this.txtStatBytesPerSec = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator7 = new Telerik.WinControls.UI.RadSeparator();
            this.lblSpare = new Telerik.WinControls.UI.RadLabel();
            this.cbStatSpare = new Telerik.WinControls.UI.RadCheckBox();
            this.lblMaxPendWriteReqs = new Telerik.WinControls.UI.RadLabel();
            this.txtStatPendWriteReqMax = new Telerik.WinControls.UI.RadTextBox();
            this.lblPendWriteReqs = new Telerik.WinControls.UI.RadLabel();
            this.txtStatPendWriteReqCur = new Telerik.WinControls.UI.RadTextBox();
            this.lblBytesPerSec = new Telerik.WinControls.UI.RadLabel();
            this.txtStatTelesPerSec = new Telerik.WinControls.UI.RadTextBox();
            this.radSeparator3 = new Telerik.WinControls.UI.RadSeparator();
            this.lblStatFragments = new Telerik.WinControls.UI.RadLabel();
            this.txtStatDemandedFragments = new Telerik.WinControls.UI.RadTextBox();
            this.lblDemandedbytes = new Telerik.WinControls.UI.RadLabel();
            this.txtStatDemandedBytes = new Telerik.WinControls.UI.RadTextBox();
            this.radSeparator4 = new Telerik.WinControls.UI.RadSeparator();
            this.lblSpare2 = new Telerik.WinControls.UI.RadLabel();
            this.txtStatConnEstablished = new Telerik.WinControls.UI.RadTextBox();
            this.lblTotalBytes = new Telerik.WinControls.UI.RadLabel();
            this.lblNumOfDataBlocks = new Telerik.WinControls.UI.RadLabel();
            this.txtStatNoOfBytes = new Telerik.WinControls.UI.RadTextBox();
            this.txtStatNoOfBlocks = new Telerik.WinControls.UI.RadTextBox();
            this.radSeparator5 = new Telerik.WinControls.UI.RadSeparator();
            this.lblOverruns = new Telerik.WinControls.UI.RadLabel();
            this.txtStatOverruns = new Telerik.WinControls.UI.RadTextBox();
            this.lblUnsol = new Telerik.WinControls.UI.RadLabel();
            this.txtStatUnsolicited = new Telerik.WinControls.UI.RadTextBox();
            this.lblErrors = new Telerik.WinControls.UI.RadLabel();
            this.txtStatErrors = new Telerik.WinControls.UI.RadTextBox();
            this.lblRetries = new Telerik.WinControls.UI.RadLabel();
            this.txtStatRetries = new Telerik.WinControls.UI.RadTextBox();
            this.lblTimeouts = new Telerik.WinControls.UI.RadLabel();
            this.txtStatTimeouts = new Telerik.WinControls.UI.RadTextBox();
            this.lblResponses = new Telerik.WinControls.UI.RadLabel();
            this.txtStatResponses = new Telerik.WinControls.UI.RadTextBox();
            this.lblRequests = new Telerik.WinControls.UI.RadLabel();
            this.txtStatRequests = new Telerik.WinControls.UI.RadTextBox();
            this.radSeparator6 = new Telerik.WinControls.UI.RadSeparator();
            this.dropDownListCommWay = new Telerik.WinControls.UI.RadDropDownList();
            this.radioButtonSyntaxS7NotGer = new Telerik.WinControls.UI.RadRadioButton();
            this.radioButtonSyntaxS7NotIEC = new Telerik.WinControls.UI.RadRadioButton();
            this.radioButtonSyntaxS7M = new Telerik.WinControls.UI.RadRadioButton();
            this.checkBoxEnabled = new Telerik.WinControls.UI.RadCheckBox();
            this.radLblChannelDesc = new Telerik.WinControls.UI.RadLabel();
            this.txtChannelDesc = new Telerik.WinControls.UI.RadTextBox();
            this.radLblChannelName = new Telerik.WinControls.UI.RadLabel();
            this.txtChannelName = new Telerik.WinControls.UI.RadTextBox();
            this.groupBoxCommonSettings = new Telerik.WinControls.UI.RadGroupBox();
            this.radPanel2 = new Telerik.WinControls.UI.RadPanel();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.groupBoxDeviceList = new Telerik.WinControls.UI.RadGroupBox();
            this.collapsiblePanelDevices = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.radGridViewDevices = new Telerik.WinControls.UI.RadGridView();
            this.groupBoxStatistics = new Telerik.WinControls.UI.RadGroupBox();
            this.radSplitContainer1 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel1 = new Telerik.WinControls.UI.SplitPanel();
            this.spinEditorTestInjectionValue = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblObjectID = new Telerik.WinControls.UI.RadLabel();
            this.splitPanel2 = new Telerik.WinControls.UI.SplitPanel();
            this.radSpellChecker1 = new Telerik.WinControls.UI.RadSpellChecker();
            ((System.ComponentModel.ISupportInitialize)(this.BasePanel)).BeginInit();
            this.BasePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlsContainer)).BeginInit();
            this.ControlsContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonOffsetElement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonOffsetByte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
            this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblNumOfDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTelesPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatBytesPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSpare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatSpare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMaxPendWriteReqs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPendWriteReqs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqCur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBytesPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatTelesPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDemandedbytes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedBytes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSpare2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatConnEstablished)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalBytes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNumOfDataBlocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfBytes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfBlocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOverruns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatOverruns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUnsol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatUnsolicited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeouts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatTimeouts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResponses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatResponses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListCommWay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonSyntaxS7NotGer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonSyntaxS7NotIEC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonSyntaxS7M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLblChannelDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChannelDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLblChannelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChannelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCommonSettings)).BeginInit();
            this.groupBoxCommonSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).BeginInit();
            this.radPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDeviceList)).BeginInit();
            this.groupBoxDeviceList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelDevices)).BeginInit();
            this.collapsiblePanelDevices.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewDevices.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).BeginInit();
            this.groupBoxStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTestInjectionValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblObjectID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // BasePanel
            // 
            this.BasePanel.Controls.Add(this.radSplitContainer1);
            this.BasePanel.Size = new System.Drawing.Size(946, 790);
            this.BasePanel.Controls.SetChildIndex(this.radSplitContainer1, 0);
            // 
            // ControlsContainer
            // 
            this.ControlsContainer.Location = new System.Drawing.Point(0, 26);
            this.ControlsContainer.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.ControlsContainer.Name = "ControlsContainer";
            this.ControlsContainer.Padding = new System.Windows.Forms.Padding(0);
            this.ControlsContainer.Size = new System.Drawing.Size(782, 144);
            this.ControlsContainer.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // radioButtonOffsetElement
            // 
            this.radioButtonOffsetElement.Font = new System.Drawing.Font("Arial", 9F);
            this.radioButtonOffsetElement.Location = new System.Drawing.Point(114, 4);
            this.radioButtonOffsetElement.Name = "radioButtonOffsetElement";
            this.radioButtonOffsetElement.Size = new System.Drawing.Size(125, 17);
            this.radioButtonOffsetElement.TabIndex = 1;
            this.radioButtonOffsetElement.Text = "...is Element Offset";
            // 
            // radioButtonOffsetByte
            // 
            this.radioButtonOffsetByte.Font = new System.Drawing.Font("Arial", 9F);
            this.radioButtonOffsetByte.Location = new System.Drawing.Point(4, 4);
            this.radioButtonOffsetByte.Name = "radioButtonOffsetByte";
            this.radioButtonOffsetByte.Size = new System.Drawing.Size(104, 17);
            this.radioButtonOffsetByte.TabIndex = 0;
            this.radioButtonOffsetByte.Text = "...is Byte Offset";
            this.radioButtonOffsetByte.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.radioButtonOffsetByte_ToggleStateChanging);
            // 
            // collapsiblePanelStatistics
            // 
            this.collapsiblePanelStatistics.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.collapsiblePanelStatistics.IsExpanded = false;
            this.collapsiblePanelStatistics.Location = new System.Drawing.Point(13, 21);
            this.collapsiblePanelStatistics.Name = "collapsiblePanelStatistics";
            this.collapsiblePanelStatistics.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 768, 246);
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblNumOfDevices);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatNoOfDevices);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel6);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radSeparator8);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblTelesPerSec);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatBytesPerSec);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel4);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radLabel3);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radSeparator7);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblSpare);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.cbStatSpare);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblMaxPendWriteReqs);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatPendWriteReqMax);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblPendWriteReqs);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatPendWriteReqCur);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblBytesPerSec);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatTelesPerSec);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radSeparator3);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblStatFragments);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatDemandedFragments);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblDemandedbytes);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatDemandedBytes);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radSeparator4);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblSpare2);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatConnEstablished);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblTotalBytes);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblNumOfDataBlocks);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatNoOfBytes);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatNoOfBlocks);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radSeparator5);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblOverruns);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatOverruns);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblUnsol);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatUnsolicited);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblErrors);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatErrors);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblRetries);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatRetries);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblTimeouts);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatTimeouts);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblResponses);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatResponses);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.lblRequests);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.txtStatRequests);
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.radSeparator6);
            this.collapsiblePanelStatistics.PanelContainer.Size = new System.Drawing.Size(0, 0);
            this.collapsiblePanelStatistics.ShowHeaderLine = false;
            this.collapsiblePanelStatistics.Size = new System.Drawing.Size(768, 21);
            this.collapsiblePanelStatistics.TabIndex = 43;
            // 
            // lblNumOfDevices
            // 
            this.lblNumOfDevices.Font = new System.Drawing.Font("Arial", 9F);
            this.lblNumOfDevices.Location = new System.Drawing.Point(261, 38);
            this.lblNumOfDevices.Name = "lblNumOfDevices";
            this.lblNumOfDevices.Size = new System.Drawing.Size(115, 17);
            this.lblNumOfDevices.TabIndex = 59;
            this.lblNumOfDevices.Text = "Number of Devices:";
            // 
            // txtStatNoOfDevices
            // 
            this.txtStatNoOfDevices.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatNoOfDevices.Location = new System.Drawing.Point(376, 37);
            this.txtStatNoOfDevices.Name = "txtStatNoOfDevices";
            this.txtStatNoOfDevices.Size = new System.Drawing.Size(73, 19);
            this.txtStatNoOfDevices.TabIndex = 58;
            // 
            // radLabel6
            // 
            this.radLabel6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.radLabel6.Location = new System.Drawing.Point(10, 5);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(47, 17);
            this.radLabel6.TabIndex = 57;
            this.radLabel6.Text = "Totals:";
            // 
            // radSeparator8
            // 
            this.radSeparator8.Location = new System.Drawing.Point(10, 14);
            this.radSeparator8.Name = "radSeparator8";
            this.radSeparator8.Size = new System.Drawing.Size(212, 22);
            this.radSeparator8.TabIndex = 56;
            // 
            // lblTelesPerSec
            // 
            this.lblTelesPerSec.Font = new System.Drawing.Font("Arial", 9F);
            this.lblTelesPerSec.Location = new System.Drawing.Point(485, 98);
            this.lblTelesPerSec.Name = "lblTelesPerSec";
            this.lblTelesPerSec.Size = new System.Drawing.Size(94, 17);
            this.lblTelesPerSec.TabIndex = 55;
            this.lblTelesPerSec.Text = "Telegrams/sec.:";
            // 
            // txtStatBytesPerSec
            // 
            this.txtStatBytesPerSec.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatBytesPerSec.Location = new System.Drawing.Point(718, 97);
            this.txtStatBytesPerSec.Name = "txtStatBytesPerSec";
            this.txtStatBytesPerSec.Size = new System.Drawing.Size(42, 19);
            this.txtStatBytesPerSec.TabIndex = 54;
            // 
            // radLabel4
            // 
            this.radLabel4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.radLabel4.Location = new System.Drawing.Point(487, 5);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(86, 17);
            this.radLabel4.TabIndex = 53;
            this.radLabel4.Text = "Performance:";
            // 
            // radLabel3
            // 
            this.radLabel3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.radLabel3.Location = new System.Drawing.Point(263, 5);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(92, 17);
            this.radLabel3.TabIndex = 52;
            this.radLabel3.Text = "Configuration:";
            // 
            // radSeparator7
            // 
            this.radSeparator7.Location = new System.Drawing.Point(263, 14);
            this.radSeparator7.Name = "radSeparator7";
            this.radSeparator7.Size = new System.Drawing.Size(185, 22);
            this.radSeparator7.TabIndex = 51;
            // 
            // lblSpare
            // 
            this.lblSpare.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblSpare.Location = new System.Drawing.Point(263, 128);
            this.lblSpare.Name = "lblSpare";
            this.lblSpare.Size = new System.Drawing.Size(85, 17);
            this.lblSpare.TabIndex = 50;
            this.lblSpare.Text = "Connections:";
            // 
            // cbStatSpare
            // 
            this.cbStatSpare.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.cbStatSpare.Font = new System.Drawing.Font("Arial", 9F);
            this.cbStatSpare.Location = new System.Drawing.Point(261, 188);
            this.cbStatSpare.Name = "cbStatSpare";
            this.cbStatSpare.Size = new System.Drawing.Size(53, 17);
            this.cbStatSpare.TabIndex = 49;
            this.cbStatSpare.Text = "Spare";
            this.cbStatSpare.Visible = false;
            // 
            // lblMaxPendWriteReqs
            // 
            this.lblMaxPendWriteReqs.Font = new System.Drawing.Font("Arial", 9F);
            this.lblMaxPendWriteReqs.Location = new System.Drawing.Point(647, 128);
            this.lblMaxPendWriteReqs.Name = "lblMaxPendWriteReqs";
            this.lblMaxPendWriteReqs.Size = new System.Drawing.Size(37, 17);
            this.lblMaxPendWriteReqs.TabIndex = 45;
            this.lblMaxPendWriteReqs.Text = "Max.:";
            // 
            // txtStatPendWriteReqMax
            // 
            this.txtStatPendWriteReqMax.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatPendWriteReqMax.Location = new System.Drawing.Point(718, 127);
            this.txtStatPendWriteReqMax.Name = "txtStatPendWriteReqMax";
            this.txtStatPendWriteReqMax.Size = new System.Drawing.Size(42, 19);
            this.txtStatPendWriteReqMax.TabIndex = 46;
            // 
            // lblPendWriteReqs
            // 
            this.lblPendWriteReqs.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPendWriteReqs.Location = new System.Drawing.Point(485, 128);
            this.lblPendWriteReqs.Name = "lblPendWriteReqs";
            this.lblPendWriteReqs.Size = new System.Drawing.Size(110, 17);
            this.lblPendWriteReqs.TabIndex = 44;
            this.lblPendWriteReqs.Text = "Pend. Write Reqs.:";
            // 
            // txtStatPendWriteReqCur
            // 
            this.txtStatPendWriteReqCur.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatPendWriteReqCur.Location = new System.Drawing.Point(595, 127);
            this.txtStatPendWriteReqCur.Name = "txtStatPendWriteReqCur";
            this.txtStatPendWriteReqCur.Size = new System.Drawing.Size(42, 19);
            this.txtStatPendWriteReqCur.TabIndex = 43;
            // 
            // lblBytesPerSec
            // 
            this.lblBytesPerSec.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBytesPerSec.Location = new System.Drawing.Point(647, 98);
            this.lblBytesPerSec.Name = "lblBytesPerSec";
            this.lblBytesPerSec.Size = new System.Drawing.Size(67, 17);
            this.lblBytesPerSec.TabIndex = 39;
            this.lblBytesPerSec.Text = "Bytes/sec.:";
            // 
            // txtStatTelesPerSec
            // 
            this.txtStatTelesPerSec.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatTelesPerSec.Location = new System.Drawing.Point(595, 97);
            this.txtStatTelesPerSec.Name = "txtStatTelesPerSec";
            this.txtStatTelesPerSec.Size = new System.Drawing.Size(42, 19);
            this.txtStatTelesPerSec.TabIndex = 38;
            // 
            // radSeparator3
            // 
            this.radSeparator3.Location = new System.Drawing.Point(487, 14);
            this.radSeparator3.Name = "radSeparator3";
            this.radSeparator3.Size = new System.Drawing.Size(273, 22);
            this.radSeparator3.TabIndex = 30;
            // 
            // lblStatFragments
            // 
            this.lblStatFragments.Font = new System.Drawing.Font("Arial", 9F);
            this.lblStatFragments.Location = new System.Drawing.Point(647, 68);
            this.lblStatFragments.Name = "lblStatFragments";
            this.lblStatFragments.Size = new System.Drawing.Size(69, 17);
            this.lblStatFragments.TabIndex = 37;
            this.lblStatFragments.Text = "Fragments:";
            // 
            // txtStatDemandedFragments
            // 
            this.txtStatDemandedFragments.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatDemandedFragments.Location = new System.Drawing.Point(718, 67);
            this.txtStatDemandedFragments.Name = "txtStatDemandedFragments";
            this.txtStatDemandedFragments.Size = new System.Drawing.Size(42, 19);
            this.txtStatDemandedFragments.TabIndex = 36;
            // 
            // lblDemandedbytes
            // 
            this.lblDemandedbytes.Font = new System.Drawing.Font("Arial", 9F);
            this.lblDemandedbytes.Location = new System.Drawing.Point(485, 68);
            this.lblDemandedbytes.Name = "lblDemandedbytes";
            this.lblDemandedbytes.Size = new System.Drawing.Size(105, 17);
            this.lblDemandedbytes.TabIndex = 35;
            this.lblDemandedbytes.Text = "Demanded Bytes:";
            // 
            // txtStatDemandedBytes
            // 
            this.txtStatDemandedBytes.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatDemandedBytes.Location = new System.Drawing.Point(595, 67);
            this.txtStatDemandedBytes.Name = "txtStatDemandedBytes";
            this.txtStatDemandedBytes.Size = new System.Drawing.Size(42, 19);
            this.txtStatDemandedBytes.TabIndex = 34;
            // 
            // radSeparator4
            // 
            this.radSeparator4.Location = new System.Drawing.Point(455, 24);
            this.radSeparator4.Name = "radSeparator4";
            this.radSeparator4.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radSeparator4.Size = new System.Drawing.Size(31, 182);
            this.radSeparator4.TabIndex = 29;
            // 
            // lblSpare2
            // 
            this.lblSpare2.Font = new System.Drawing.Font("Arial", 9F);
            this.lblSpare2.Location = new System.Drawing.Point(261, 158);
            this.lblSpare2.Name = "lblSpare2";
            this.lblSpare2.Size = new System.Drawing.Size(74, 17);
            this.lblSpare2.TabIndex = 23;
            this.lblSpare2.Text = "Established:";
            // 
            // txtStatConnEstablished
            // 
            this.txtStatConnEstablished.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatConnEstablished.Location = new System.Drawing.Point(376, 157);
            this.txtStatConnEstablished.Name = "txtStatConnEstablished";
            this.txtStatConnEstablished.Size = new System.Drawing.Size(73, 19);
            this.txtStatConnEstablished.TabIndex = 22;
            // 
            // lblTotalBytes
            // 
            this.lblTotalBytes.Font = new System.Drawing.Font("Arial", 9F);
            this.lblTotalBytes.Location = new System.Drawing.Point(261, 98);
            this.lblTotalBytes.Name = "lblTotalBytes";
            this.lblTotalBytes.Size = new System.Drawing.Size(101, 17);
            this.lblTotalBytes.TabIndex = 19;
            this.lblTotalBytes.Text = "Total Data Bytes:";
            // 
            // lblNumOfDataBlocks
            // 
            this.lblNumOfDataBlocks.Font = new System.Drawing.Font("Arial", 9F);
            this.lblNumOfDataBlocks.Location = new System.Drawing.Point(261, 68);
            this.lblNumOfDataBlocks.Name = "lblNumOfDataBlocks";
            this.lblNumOfDataBlocks.Size = new System.Drawing.Size(107, 17);
            this.lblNumOfDataBlocks.TabIndex = 17;
            this.lblNumOfDataBlocks.Text = "Number of Blocks:";
            // 
            // txtStatNoOfBytes
            // 
            this.txtStatNoOfBytes.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatNoOfBytes.Location = new System.Drawing.Point(376, 97);
            this.txtStatNoOfBytes.Name = "txtStatNoOfBytes";
            this.txtStatNoOfBytes.Size = new System.Drawing.Size(73, 19);
            this.txtStatNoOfBytes.TabIndex = 18;
            // 
            // txtStatNoOfBlocks
            // 
            this.txtStatNoOfBlocks.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatNoOfBlocks.Location = new System.Drawing.Point(376, 67);
            this.txtStatNoOfBlocks.Name = "txtStatNoOfBlocks";
            this.txtStatNoOfBlocks.Size = new System.Drawing.Size(73, 19);
            this.txtStatNoOfBlocks.TabIndex = 16;
            // 
            // radSeparator5
            // 
            this.radSeparator5.Location = new System.Drawing.Point(223, 24);
            this.radSeparator5.Name = "radSeparator5";
            this.radSeparator5.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radSeparator5.Size = new System.Drawing.Size(31, 182);
            this.radSeparator5.TabIndex = 15;
            // 
            // lblOverruns
            // 
            this.lblOverruns.Font = new System.Drawing.Font("Arial", 9F);
            this.lblOverruns.Location = new System.Drawing.Point(485, 38);
            this.lblOverruns.Name = "lblOverruns";
            this.lblOverruns.Size = new System.Drawing.Size(61, 17);
            this.lblOverruns.TabIndex = 14;
            this.lblOverruns.Text = "Overruns:";
            // 
            // txtStatOverruns
            // 
            this.txtStatOverruns.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatOverruns.Location = new System.Drawing.Point(595, 37);
            this.txtStatOverruns.Name = "txtStatOverruns";
            this.txtStatOverruns.Size = new System.Drawing.Size(106, 19);
            this.txtStatOverruns.TabIndex = 13;
            // 
            // lblUnsol
            // 
            this.lblUnsol.Font = new System.Drawing.Font("Arial", 9F);
            this.lblUnsol.Location = new System.Drawing.Point(8, 98);
            this.lblUnsol.Name = "lblUnsol";
            this.lblUnsol.Size = new System.Drawing.Size(70, 17);
            this.lblUnsol.TabIndex = 12;
            this.lblUnsol.Text = "Unsolicited:";
            // 
            // txtStatUnsolicited
            // 
            this.txtStatUnsolicited.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatUnsolicited.Location = new System.Drawing.Point(114, 97);
            this.txtStatUnsolicited.Name = "txtStatUnsolicited";
            this.txtStatUnsolicited.Size = new System.Drawing.Size(106, 19);
            this.txtStatUnsolicited.TabIndex = 11;
            // 
            // lblErrors
            // 
            this.lblErrors.Font = new System.Drawing.Font("Arial", 9F);
            this.lblErrors.Location = new System.Drawing.Point(8, 188);
            this.lblErrors.Name = "lblErrors";
            this.lblErrors.Size = new System.Drawing.Size(44, 17);
            this.lblErrors.TabIndex = 10;
            this.lblErrors.Text = "Errors:";
            // 
            // txtStatErrors
            // 
            this.txtStatErrors.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatErrors.Location = new System.Drawing.Point(114, 187);
            this.txtStatErrors.Name = "txtStatErrors";
            this.txtStatErrors.Size = new System.Drawing.Size(106, 19);
            this.txtStatErrors.TabIndex = 9;
            // 
            // lblRetries
            // 
            this.lblRetries.Font = new System.Drawing.Font("Arial", 9F);
            this.lblRetries.Location = new System.Drawing.Point(8, 158);
            this.lblRetries.Name = "lblRetries";
            this.lblRetries.Size = new System.Drawing.Size(49, 17);
            this.lblRetries.TabIndex = 8;
            this.lblRetries.Text = "Retries:";
            // 
            // txtStatRetries
            // 
            this.txtStatRetries.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatRetries.Location = new System.Drawing.Point(114, 157);
            this.txtStatRetries.Name = "txtStatRetries";
            this.txtStatRetries.Size = new System.Drawing.Size(106, 19);
            this.txtStatRetries.TabIndex = 7;
            // 
            // lblTimeouts
            // 
            this.lblTimeouts.Font = new System.Drawing.Font("Arial", 9F);
            this.lblTimeouts.Location = new System.Drawing.Point(8, 128);
            this.lblTimeouts.Name = "lblTimeouts";
            this.lblTimeouts.Size = new System.Drawing.Size(61, 17);
            this.lblTimeouts.TabIndex = 6;
            this.lblTimeouts.Text = "Timeouts:";
            // 
            // txtStatTimeouts
            // 
            this.txtStatTimeouts.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatTimeouts.Location = new System.Drawing.Point(114, 127);
            this.txtStatTimeouts.Name = "txtStatTimeouts";
            this.txtStatTimeouts.Size = new System.Drawing.Size(106, 19);
            this.txtStatTimeouts.TabIndex = 5;
            // 
            // lblResponses
            // 
            this.lblResponses.Font = new System.Drawing.Font("Arial", 9F);
            this.lblResponses.Location = new System.Drawing.Point(8, 68);
            this.lblResponses.Name = "lblResponses";
            this.lblResponses.Size = new System.Drawing.Size(99, 17);
            this.lblResponses.TabIndex = 4;
            this.lblResponses.Text = "R/W Responses:";
            // 
            // txtStatResponses
            // 
            this.txtStatResponses.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatResponses.Location = new System.Drawing.Point(114, 67);
            this.txtStatResponses.Name = "txtStatResponses";
            this.txtStatResponses.Size = new System.Drawing.Size(106, 19);
            this.txtStatResponses.TabIndex = 3;
            // 
            // lblRequests
            // 
            this.lblRequests.Font = new System.Drawing.Font("Arial", 9F);
            this.lblRequests.Location = new System.Drawing.Point(8, 38);
            this.lblRequests.Name = "lblRequests";
            this.lblRequests.Size = new System.Drawing.Size(90, 17);
            this.lblRequests.TabIndex = 2;
            this.lblRequests.Text = "R/W Requests:";
            // 
            // txtStatRequests
            // 
            this.txtStatRequests.Font = new System.Drawing.Font("Arial", 9F);
            this.txtStatRequests.Location = new System.Drawing.Point(114, 37);
            this.txtStatRequests.Name = "txtStatRequests";
            this.txtStatRequests.Size = new System.Drawing.Size(106, 19);
            this.txtStatRequests.TabIndex = 0;
            this.txtStatRequests.Text = "0";
            // 
            // radSeparator6
            // 
            this.radSeparator6.Location = new System.Drawing.Point(263, 141);
            this.radSeparator6.Name = "radSeparator6";
            this.radSeparator6.Size = new System.Drawing.Size(186, 22);
            this.radSeparator6.TabIndex = 48;
            // 
            // dropDownListCommWay
            // 
            this.dropDownListCommWay.DropDownAnimationEnabled = false;
            this.dropDownListCommWay.DropDownHeight = 130;
            this.dropDownListCommWay.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.dropDownListCommWay.Font = new System.Drawing.Font("Arial", 9F);
            this.dropDownListCommWay.Location = new System.Drawing.Point(19, 43);
            this.dropDownListCommWay.Name = "dropDownListCommWay";
            this.dropDownListCommWay.Size = new System.Drawing.Size(202, 19);
            this.dropDownListCommWay.TabIndex = 0;
            this.dropDownListCommWay.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.dropDownListCommWay_SelectedIndexChanged);
            this.dropDownListCommWay.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListCommWay_SelectedIndexChanging);
            // 
            // radioButtonSyntaxS7NotGer
            // 
            this.radioButtonSyntaxS7NotGer.Font = new System.Drawing.Font("Arial", 9F);
            this.radioButtonSyntaxS7NotGer.Location = new System.Drawing.Point(92, 3);
            this.radioButtonSyntaxS7NotGer.Name = "radioButtonSyntaxS7NotGer";
            this.radioButtonSyntaxS7NotGer.Size = new System.Drawing.Size(110, 17);
            this.radioButtonSyntaxS7NotGer.TabIndex = 2;
            this.radioButtonSyntaxS7NotGer.Text = "S7 Not. German";
            this.radioButtonSyntaxS7NotGer.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.radioButtonSyntaxS7NotGer_ToggleStateChanging);
            // 
            // radioButtonSyntaxS7NotIEC
            // 
            this.radioButtonSyntaxS7NotIEC.Font = new System.Drawing.Font("Arial", 9F);
            this.radioButtonSyntaxS7NotIEC.Location = new System.Drawing.Point(7, 3);
            this.radioButtonSyntaxS7NotIEC.Name = "radioButtonSyntaxS7NotIEC";
            this.radioButtonSyntaxS7NotIEC.Size = new System.Drawing.Size(86, 17);
            this.radioButtonSyntaxS7NotIEC.TabIndex = 1;
            this.radioButtonSyntaxS7NotIEC.Text = "S7 Not. IEC";
            this.radioButtonSyntaxS7NotIEC.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.radioButtonSyntaxS7NotIEC_ToggleStateChanging);
            // 
            // radioButtonSyntaxS7M
            // 
            this.radioButtonSyntaxS7M.Font = new System.Drawing.Font("Arial", 9F);
            this.radioButtonSyntaxS7M.Location = new System.Drawing.Point(203, 3);
            this.radioButtonSyntaxS7M.Name = "radioButtonSyntaxS7M";
            this.radioButtonSyntaxS7M.Size = new System.Drawing.Size(83, 17);
            this.radioButtonSyntaxS7M.TabIndex = 0;
            this.radioButtonSyntaxS7M.Text = "S7M comp.";
            this.radioButtonSyntaxS7M.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.radioButtonSyntaxS7M_ToggleStateChanging);
            // 
            // checkBoxEnabled
            // 
            this.checkBoxEnabled.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.checkBoxEnabled.Location = new System.Drawing.Point(752, 31);
            this.checkBoxEnabled.Name = "checkBoxEnabled";
            this.checkBoxEnabled.Size = new System.Drawing.Size(82, 21);
            this.checkBoxEnabled.TabIndex = 4;
            this.checkBoxEnabled.Text = "Enabled";
            this.checkBoxEnabled.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.checkBoxEnabled_CheckStateChanging);
            // 
            // radLblChannelDesc
            // 
            this.radLblChannelDesc.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.radLblChannelDesc.Location = new System.Drawing.Point(285, 31);
            this.radLblChannelDesc.Name = "radLblChannelDesc";
            this.radLblChannelDesc.Size = new System.Drawing.Size(98, 21);
            this.radLblChannelDesc.TabIndex = 3;
            this.radLblChannelDesc.Text = "Description:";
            // 
            // txtChannelDesc
            // 
            this.txtChannelDesc.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.txtChannelDesc.Location = new System.Drawing.Point(395, 30);
            this.txtChannelDesc.MaxLength = 50;
            this.txtChannelDesc.Name = "txtChannelDesc";
            this.txtChannelDesc.Size = new System.Drawing.Size(319, 23);
            this.txtChannelDesc.TabIndex = 2;
            this.txtChannelDesc.Validating += new System.ComponentModel.CancelEventHandler(this.txtChannelDesc_Validating);
            // 
            // radLblChannelName
            // 
            this.radLblChannelName.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.radLblChannelName.Location = new System.Drawing.Point(33, 31);
            this.radLblChannelName.Name = "radLblChannelName";
            this.radLblChannelName.Size = new System.Drawing.Size(55, 21);
            this.radLblChannelName.TabIndex = 1;
            this.radLblChannelName.Text = "Name:";
            // 
            // txtChannelName
            // 
            this.txtChannelName.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.txtChannelName.Location = new System.Drawing.Point(134, 30);
            this.txtChannelName.MaxLength = 12;
            this.txtChannelName.Name = "txtChannelName";
            this.txtChannelName.Size = new System.Drawing.Size(121, 23);
            this.txtChannelName.TabIndex = 0;
            this.txtChannelName.Validating += new System.ComponentModel.CancelEventHandler(this.txtChannelName_Validating);
            // 
            // groupBoxCommonSettings
            // 
            this.groupBoxCommonSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.groupBoxCommonSettings.Controls.Add(this.radPanel2);
            this.groupBoxCommonSettings.Controls.Add(this.radPanel1);
            this.groupBoxCommonSettings.Controls.Add(this.radLabel5);
            this.groupBoxCommonSettings.Controls.Add(this.radLabel2);
            this.groupBoxCommonSettings.Controls.Add(this.radLabel1);
            this.groupBoxCommonSettings.Controls.Add(this.dropDownListCommWay);
            this.groupBoxCommonSettings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCommonSettings.HeaderText = "Generic Channel Settings";
            this.groupBoxCommonSettings.Location = new System.Drawing.Point(33, 61);
            this.groupBoxCommonSettings.Name = "groupBoxCommonSettings";
            this.groupBoxCommonSettings.Size = new System.Drawing.Size(804, 74);
            this.groupBoxCommonSettings.TabIndex = 45;
            this.groupBoxCommonSettings.Text = "Generic Channel Settings";
            // 
            // radPanel2
            // 
            this.radPanel2.Controls.Add(this.radioButtonOffsetElement);
            this.radPanel2.Controls.Add(this.radioButtonOffsetByte);
            this.radPanel2.Location = new System.Drawing.Point(543, 40);
            this.radPanel2.Name = "radPanel2";
            this.radPanel2.Size = new System.Drawing.Size(240, 25);
            this.radPanel2.TabIndex = 7;
            // 
            // radPanel1
            // 
            this.radPanel1.Controls.Add(this.radioButtonSyntaxS7NotGer);
            this.radPanel1.Controls.Add(this.radioButtonSyntaxS7M);
            this.radPanel1.Controls.Add(this.radioButtonSyntaxS7NotIEC);
            this.radPanel1.Location = new System.Drawing.Point(239, 40);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(290, 25);
            this.radPanel1.TabIndex = 6;
            // 
            // radLabel5
            // 
            this.radLabel5.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel5.Location = new System.Drawing.Point(546, 22);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(114, 17);
            this.radLabel5.TabIndex = 5;
            this.radLabel5.Text = "iFIX Register Offset";
            // 
            // radLabel2
            // 
            this.radLabel2.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel2.Location = new System.Drawing.Point(247, 22);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(113, 17);
            this.radLabel2.TabIndex = 4;
            this.radLabel2.Text = "I/O Address Syntax";
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel1.Location = new System.Drawing.Point(21, 22);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(121, 17);
            this.radLabel1.TabIndex = 3;
            this.radLabel1.Text = "Communication Way";
            // 
            // groupBoxDeviceList
            // 
            this.groupBoxDeviceList.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.groupBoxDeviceList.Controls.Add(this.collapsiblePanelDevices);
            this.groupBoxDeviceList.Font = new System.Drawing.Font("Arial", 9F);
            this.groupBoxDeviceList.HeaderText = "Device list";
            this.groupBoxDeviceList.Location = new System.Drawing.Point(33, 223);
            this.groupBoxDeviceList.Name = "groupBoxDeviceList";
            this.groupBoxDeviceList.Size = new System.Drawing.Size(805, 56);
            this.groupBoxDeviceList.TabIndex = 45;
            this.groupBoxDeviceList.Text = "Device list";
            // 
            // collapsiblePanelDevices
            // 
            this.collapsiblePanelDevices.IsExpanded = false;
            this.collapsiblePanelDevices.Location = new System.Drawing.Point(13, 18);
            this.collapsiblePanelDevices.Name = "collapsiblePanelDevices";
            this.collapsiblePanelDevices.OwnerBoundsCache = new System.Drawing.Rectangle(13, 18, 769, 200);
            // 
            // collapsiblePanelDevices.PanelContainer
            // 
            this.collapsiblePanelDevices.PanelContainer.Controls.Add(this.radGridViewDevices);
            this.collapsiblePanelDevices.PanelContainer.Size = new System.Drawing.Size(0, 0);
            this.collapsiblePanelDevices.ShowHeaderLine = false;
            this.collapsiblePanelDevices.Size = new System.Drawing.Size(769, 21);
            this.collapsiblePanelDevices.TabIndex = 0;
            // 
            // radGridViewDevices
            // 
            this.radGridViewDevices.AutoScroll = true;
            this.radGridViewDevices.AutoSize = true;
            this.radGridViewDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridViewDevices.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.radGridViewDevices.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.radGridViewDevices.MasterTemplate.AllowAddNewRow = false;
            this.radGridViewDevices.MasterTemplate.AllowDeleteRow = false;
            this.radGridViewDevices.MasterTemplate.EnableGrouping = false;
            this.radGridViewDevices.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.radGridViewDevices.MaximumSize = new System.Drawing.Size(0, 400);
            this.radGridViewDevices.Name = "radGridViewDevices";
            // 
            // 
            // 
            this.radGridViewDevices.RootElement.MaxSize = new System.Drawing.Size(0, 400);
            this.radGridViewDevices.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.radGridViewDevices.Size = new System.Drawing.Size(0, 0);
            this.radGridViewDevices.TabIndex = 13;
            this.radGridViewDevices.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.radGridViewDevices_ViewCellFormatting);
            this.radGridViewDevices.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.radGridViewDevices_CellBeginEdit);
            this.radGridViewDevices.CellEditorInitialized += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridViewDevices_CellEditorInitialized);
            this.radGridViewDevices.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridViewDevices_CellEndEdit);
            this.radGridViewDevices.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.radGridViewDevices_ValueChanging);
            this.radGridViewDevices.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.radGridViewDevices_ContextMenuOpening);
            this.radGridViewDevices.SortChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.radGridViewDevices_SortChanged);
            // 
            // groupBoxStatistics
            // 
            this.groupBoxStatistics.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.groupBoxStatistics.Controls.Add(this.collapsiblePanelStatistics);
            this.groupBoxStatistics.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxStatistics.HeaderText = "Statistics and Diagnostics";
            this.groupBoxStatistics.Location = new System.Drawing.Point(34, 13);
            this.groupBoxStatistics.Name = "groupBoxStatistics";
            this.groupBoxStatistics.Size = new System.Drawing.Size(805, 53);
            this.groupBoxStatistics.TabIndex = 46;
            this.groupBoxStatistics.Text = "Statistics and Diagnostics";
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Controls.Add(this.splitPanel1);
            this.radSplitContainer1.Controls.Add(this.splitPanel2);
            this.radSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer1.Name = "radSplitContainer1";
            this.radSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.radSplitContainer1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.radSplitContainer1.Size = new System.Drawing.Size(946, 790);
            this.radSplitContainer1.TabIndex = 47;
            this.radSplitContainer1.TabStop = false;
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.spinEditorTestInjectionValue);
            this.splitPanel1.Controls.Add(this.lblObjectID);
            this.splitPanel1.Controls.Add(this.groupBoxDeviceList);
            this.splitPanel1.Controls.Add(this.checkBoxEnabled);
            this.splitPanel1.Controls.Add(this.groupBoxCommonSettings);
            this.splitPanel1.Controls.Add(this.radLblChannelDesc);
            this.splitPanel1.Controls.Add(this.radLblChannelName);
            this.splitPanel1.Controls.Add(this.txtChannelDesc);
            this.splitPanel1.Controls.Add(this.txtChannelName);
            this.splitPanel1.Location = new System.Drawing.Point(0, 0);
            this.splitPanel1.Name = "splitPanel1";
            // 
            // 
            // 
            this.splitPanel1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanel1.Size = new System.Drawing.Size(946, 400);
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 400);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.TabIndex = 0;
            this.splitPanel1.TabStop = false;
            this.splitPanel1.Text = "splitPanel1";
            // 
            // spinEditorTestInjectionValue
            // 
            this.spinEditorTestInjectionValue.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorTestInjectionValue.Location = new System.Drawing.Point(837, 31);
            this.spinEditorTestInjectionValue.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.spinEditorTestInjectionValue.Name = "spinEditorTestInjectionValue";
            this.spinEditorTestInjectionValue.Size = new System.Drawing.Size(80, 19);
            this.spinEditorTestInjectionValue.TabIndex = 13;
            this.spinEditorTestInjectionValue.TabStop = false;
            this.spinEditorTestInjectionValue.Visible = false;
            this.spinEditorTestInjectionValue.ValueChanged += new System.EventHandler(this.spinEditorTestInjectionValue_ValueChanged);
            // 
            // lblObjectID
            // 
            this.lblObjectID.Location = new System.Drawing.Point(37, 4);
            this.lblObjectID.Name = "lblObjectID";
            this.lblObjectID.Size = new System.Drawing.Size(62, 18);
            this.lblObjectID.TabIndex = 46;
            this.lblObjectID.Text = "lblObjectID";
            this.lblObjectID.Visible = false;
            // 
            // splitPanel2
            // 
            this.splitPanel2.Controls.Add(this.groupBoxStatistics);
            this.splitPanel2.Location = new System.Drawing.Point(0, 404);
            this.splitPanel2.Name = "splitPanel2";
            // 
            // 
            // 
            this.splitPanel2.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanel2.Size = new System.Drawing.Size(946, 386);
            this.splitPanel2.TabIndex = 1;
            this.splitPanel2.TabStop = false;
            this.splitPanel2.Text = "splitPanel2";
            // 
            // FormChanCfg_Common
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 790);
            this.Name = "FormChanCfg_Common";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "FormChanCfg_Common";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormChanCfg_Common_FormClosing);
            this.Load += new System.EventHandler(this.FormChanCfg_Common_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BasePanel)).EndInit();
            this.BasePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ControlsContainer)).EndInit();
            this.ControlsContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonOffsetElement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonOffsetByte)).EndInit();
            this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            this.collapsiblePanelStatistics.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNumOfDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTelesPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatBytesPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSpare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatSpare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMaxPendWriteReqs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPendWriteReqs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatPendWriteReqCur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBytesPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatTelesPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDemandedbytes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedBytes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSpare2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatConnEstablished)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalBytes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNumOfDataBlocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfBytes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatNoOfBlocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOverruns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatOverruns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUnsol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatUnsolicited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeouts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatTimeouts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResponses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatResponses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListCommWay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonSyntaxS7NotGer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonSyntaxS7NotIEC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioButtonSyntaxS7M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLblChannelDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChannelDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLblChannelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChannelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCommonSettings)).EndInit();
            this.groupBoxCommonSettings.ResumeLayout(false);
            this.groupBoxCommonSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).EndInit();
            this.radPanel2.ResumeLayout(false);
            this.radPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            this.radPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDeviceList)).EndInit();
            this.groupBoxDeviceList.ResumeLayout(false);
            this.collapsiblePanelDevices.PanelContainer.ResumeLayout(false);
            this.collapsiblePanelDevices.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewDevices.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridViewDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).EndInit();
            this.groupBoxStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTestInjectionValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblObjectID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
