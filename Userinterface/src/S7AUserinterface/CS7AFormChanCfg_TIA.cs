/*
 * Provides the editing page for a symbolic S7 channel (CS7AChannel_TIA) and its CS7ADevice_TIA
 * devices, built on the polled channel form base. Initialize copies the channel's timeout,
 * connection type, symbol source, project path, timestamps and filter expression into the
 * controls, and builds the device grid: primary and backup TCP/IP column groups, one row per
 * device. User edits go back through handlers that call ValidatePropertyValue on the channel or
 * device, and on failure they show an error and cancel or revert the edit. Property-changed
 * callbacks from the model refresh the controls in the other direction. The inherited
 * initialization flag, saved and restored through ourStack, keeps those programmatic refreshes
 * from being validated as user input, and buttons hand symbol transfer, reload and filtering to
 * the parent CS7AFormMain.
 */
namespace S7AUserinterface
{
    using ICSClassLibrary;
    using BriraVan;
    using ICSErrorLogger;
    using EvraBex;
    using ICSUserinterface;
    using ICSUserinterface.BaseForms;
    using ICSUserinterface.ChannelForms;
    using S7AClassLibrary;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq.Expressions;
    using System.Windows.Forms;
    using Telerik.WinControls;
    using Telerik.WinControls.Data;
    using Telerik.WinControls.Primitives;
    using Telerik.WinControls.UI;
    using Telerik.WinControls.UI.Data;

    public class CS7AFormChanCfg_TIA : CICSFormChanCfg_Polled
    {
        #region Channel
        /// <summary>
        /// CN_ constants are the grid column Name keys used to look up cells and to dispatch in
        /// every switch on a column name; HT_ constants are the header texts shown to the user.
        /// Primary and backup headers use the same wording, and the column groups added in
        /// AddCommonTCPColumsToGridView tell the two sets apart on screen.
        /// </summary>
        private const string CN_DEV_PRIM_IP_ADDR                = "Prim_IP_Addr";
        private const string HT_DEV_PRIM_IP_ADDR                = "Dest. IP-Addr.";
        private const string CN_DEV_PRIM_SRC_IP_ADDR            = "Prim_Src_IP_Addr";
        private const string HT_DEV_PRIM_SRC_IP_ADDR            = "Src. IP-Addr.";
        private const string CN_DEV_PRIM_PORT                   = "Prim_Port";
        private const string HT_DEV_PRIM_PORT                   = "TCP Port";
        private const string CN_DEV_PRIM_PLC_TYPE               = "PLC_Type";
        private const string HT_DEV_PRIM_PLC_TYPE               = "PLC Type";
        private const string CN_DEV_BACK_IP_ADDR                = "Back_IP_Addr";
        private const string HT_DEV_BACK_IP_ADDR                = "Dest. IP-Addr.";
        private const string CN_DEV_BACK_SRC_IP_ADDR            = "Back_Src_IP_Addr";
        private const string HT_DEV_BACK_SRC_IP_ADDR            = "Src. IP-Addr.";
        private const string CN_DEV_BACK_PORT                   = "Back_Port";
        private const string HT_DEV_BACK_PORT                   = "TCP Port";
        private const string CN_DEV_BACK_ASB2PRIM               = "Back_Auto_Switch2Prim";
        /// <summary>
        /// The embedded newline splits the header over two lines, which the checkbox column's
        /// WrapText setting lets it show.
        /// </summary>
        private const string HT_DEV_BACK_ASB2PRIM               = "Autom.\nSwitch Back";

        /// <summary>
        /// These column objects are created in AddCommonTCPColumsToGridView, not by the designer,
        /// so they are null until Initialize has run.
        /// </summary>
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S7_TCP_IP_PrimIPAddr;
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr;
        private GridViewDecimalColumn gridViewDecimalColumnDev_S7_TCP_IP_PrimPort;
        private GridViewComboBoxColumn gridViewComboBoxColumnDev_S7_TCP_IP_PLCType;

        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S7_TCP_IP_BackIPAddr;
        private GridViewTextBoxColumn gridViewTextBoxColumnDev_S7_TCP_IP_BackSrcIPAddr;
        private GridViewDecimalColumn gridViewDecimalColumnDev_S7_TCP_IP_BackPort;
        private GridViewCheckBoxColumn gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack;

        /// <summary>
        /// Edits the channel's TCPTIATmo; its limits and step are set in InitializeComponent and
        /// every user change is checked in spinEditorTimeout_ValueChanging.
        /// </summary>
        private RadSpinEditor spinEditorTimeout;

        private RadDropDownList dropDownListConnType;

        private RadLabel lblTimeout;
        private RadLabel lblConnType;
        private RadTextBox txtTIAProjectPath;
        private RadLabel lblTIAProjectTSCurrent;
        private RadLabel lblTIAProjectPath;
        /// <summary>
        /// One dialog instance is reused for every browse; btnBrowseTiaProject_Click resets it each
        /// time, and the chosen file is taken in openFileDialog1_FileOk.
        /// </summary>
        private OpenFileDialog openFileDialog1;
        private RadButton btnBrowseTiaProject;
        private RadGroupBox gbSpecificSettings;
        private RadTextBox txtTIAProjectTSCurrent;
        private RadDropDownList dropDownListSymbolSrc;
        private RadLabel lblSymbolSrc;
        private RadButton btnTransferSymbolInformationIntoS7AConfig;
        /// <summary>
        /// Read-only; UpdateTimestamps fills it from TCPTIAProjectTSSaved, and compares it with the
        /// current timestamp box to decide whether btnTSDiff is shown.
        /// </summary>
        private RadTextBox txtTIAProjectTSSaved;
        private RadLabel lblTIAProjectTSSaved;
        /// <summary>
        /// Used only as an indicator image: the constructor strips its border and fill, and
        /// UpdateTimestamps toggles its Visible flag.
        /// </summary>
        private RadButton btnTSDiff;

        /// <summary>
        /// Statistics panel inside the collapsible statistics area; ProcessStatisticsObject
        /// forwards information-grid updates to it.
        /// </summary>
        private CUserControlChanStat_Symb userControlChanStat_TCP_TIA;
        private RadButton btnReloadSymbolInfoFromTIAFile;

        private ToolTip toolTip;
        /// <summary>
        /// Owns the tooltip component created in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Shows the OK or warning icon that ValidateFilterExpression sets after each check of the
        /// filter text.
        /// </summary>
        private PictureBox pictureBoxFilterExprValid;
        private RadTextBox txtSymFilterExpression;
        private RadLabel lblSymFilterExpression;
        private RadButton btnSymbolFilterApply;
        #endregion Channel

        /// <summary>
        /// Runs only the designer setup; the dropdown items and help registrations that the other
        /// constructor adds are absent on this path.
        /// </summary>
        public CS7AFormChanCfg_TIA() : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds the controls, fills both dropdowns from the channel's name-to-enum dictionaries
        /// and registers help; channel data is loaded later in Initialize.
        /// </summary>
        public CS7AFormChanCfg_TIA(CICSFormMain parent) : base(parent)
        {
            this.InitializeComponent();

            // transparent background
            this.btnTSDiff.ButtonElement.ShowBorder = false;
            // With the fill collapsed and the border hidden, only the button's image remains
            // visible.
            this.btnTSDiff.ButtonElement.ButtonFillElement.Visibility = ElementVisibility.Collapsed;

            // Tune items of dropdownlist for connection type
            foreach (var entry in CS7AChannel_TIA.ConnTypeName2EnumDictionary)
            {
                // Each item shows the dictionary key and keeps the enum value, cast to Int32, in
                // Tag. Initialize and Channel_PropertyValueChanged select items by that key text
                // through SelectedValue, so the text must equal the key TryGetKey returns.
                var item = new RadListDataItem();
                item.Text = entry.Key;
                item.Tag = (Int32)entry.Value;
                this.dropDownListConnType.Items.Add(item);
            }

            // Tune items of dropdownlist for symbol source
            foreach (var entry in CS7AChannel_TIA.SymbolSourceName2EnumDictionary)
            {
                // Same item layout as the connection type list, taken from the symbol source
                // dictionary; dropDownListSymbolSrc_SelectedIndexChanging maps the item text back
                // to the enum.
                var item = new RadListDataItem();
                item.Text = entry.Key;
                item.Tag = (Int32)entry.Value;
                this.dropDownListSymbolSrc.Items.Add(item);
            }

            // This is the "blueprint" version of AddHelpControls.
            // Copy it to all implementing user controls and include your help controls with proper help topics.
            {
                // The same topic postfix goes to this form and to the statistics control; this
                // form's AddHelpControls override turns it into "Channel_S7_Symbolic".
                var topic = "S7_Symbolic";
                this.AddHelpControls(topic);
                this.userControlChanStat_TCP_TIA.AddHelpControls(topic);
            }
        }

        #region Methods: CICSFormChanCfg_Polled overrides
        /// <summary>
        /// Loads the channel identified by channelID, via the base, into every control of the page.
        /// The initialization flag is raised after the base call and lowered in finally, so the
        /// ValueChanging, SelectedIndexChanging and Validating handlers that fire while controls
        /// are filled return at once instead of validating. An exception is logged, and the form
        /// stays partly filled.
        /// </summary>
        public override void Initialize(UInt32 channelID, RadTreeNode objectTreeViewNode)
        {
            try
            {
                base.Initialize(channelID, objectTreeViewNode);
                this.initialization = true;

                // Prepare timeout + connection type
                this.spinEditorTimeout.Value    = (Decimal)((this.channel as CS7AChannel_TIA).TCPTIATmo);
                {
                    // If the channel's numeric connection type has no name in the dictionary, the
                    // dropdown keeps whatever selection it had.
                    String s;
                    if (CS7AChannel_TIA.ConnTypeName2EnumDictionary.TryGetKey((this.channel as CS7AChannel_TIA).TCPTIAConnTypeNum, out s))
                    {
                        this.dropDownListConnType.SelectedValue = s;
                    }
                }

                // Symbol source
                {
                    // Same lookup for the symbol source; an unmapped value leaves the dropdown
                    // unchanged.
                    String s;
                    if (CS7AChannel_TIA.SymbolSourceName2EnumDictionary.TryGetKey((this.channel as CS7AChannel_TIA).TCPTIASymbolSourceNum, out s))
                    {
                        this.dropDownListSymbolSrc.SelectedValue = s;
                    }
                }
                // Button states follow the channel's stored TCPTIASymbolSourceNum, not the
                // dropdown, so this works even when the lookup above found no name.
                this.InitializeSymbolSourceRelatedControls();

                // TIA Project and timestamps
                this.txtTIAProjectPath.Text     = (this.channel as CS7AChannel_TIA).TCPTIAProjectPath; 
                // Fills both timestamp boxes and decides btnTSDiff visibility; needs the symbol
                // source already set on the channel.
                this.UpdateTimestamps();

                // Symbol filter expression
                this.txtSymFilterExpression.Text = (this.channel as CS7AChannel_TIA).TCPTIASymbolFilterExpr;
                // Besides setting the OK or warning icon, a successful check writes the text back
                // to TCPTIASymbolFilterExpr; the returned error flag is not used here.
                this.ValidateFilterExpression();

                // Prepare grid view for devices list
                this.AddCommonTCPColumsToGridView();
                this.ShowHideConnectionTypeSpecificColumns();
                // Rows are cleared before refilling, so repeated calls do not pile up device rows.
                this.gridViewDevices.Rows.Clear();
                foreach (CICSDrvDevice obj in channel.DeviceList)
                {
                    // The row built by the base InitializeChildObjectRow is what the grid handlers
                    // later read back, taking CurrentRow.Tag as CS7ADevice_TIA and matching rows
                    // by Tag in Device_PropertyValueChanged.
                    var dev = (obj as CS7ADevice_TIA);
                    var row = this.InitializeChildObjectRow(dev);
                    this.gridViewDevices.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
            finally
            {
                // Lowered in finally, so an exception during loading cannot leave every edit
                // handler silenced.
                this.initialization = false;
            }


        }
        /// <summary>
        /// Only UpdateInformationGrid requests reach the statistics control; every other request
        /// type is ignored by this form.
        /// </summary>
        public override void ProcessStatisticsObject(CICSDrvObjectBase s7aObject, CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
        {
            if (requestType == CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.UpdateInformationGrid)
            {
                this.userControlChanStat_TCP_TIA.ProcessStatisticsObject(s7aObject, requestType);
            }
        }
        /// <summary>
        /// Appends the specific-settings group box after whatever the base adds; the null check
        /// covers a call before InitializeComponent has created it.
        /// </summary>
        public override void GetAllGroupBoxesOfForm(ref List<RadGroupBox> gbes)
        {
            base.GetAllGroupBoxesOfForm(ref gbes);

            if (this.gbSpecificSettings != null)
            {
                gbes.Add(this.gbSpecificSettings);
            }
        }
        #endregion Methods: CICSFormChanCfg_Polled overrides

        #region Methods: CICSFormChanCfg_Common overrides
        /// <summary>
        /// Builds the help topic as "Channel_" plus the postfix, e.g. "S7_Symbolic" becomes
        /// "Channel_S7_Symbolic", registers the specific-settings group box as a help container,
        /// and maps each control and label of that box to a help key under the topic.
        /// </summary>
        protected override void AddHelpControls(String topicPostfix)
        {
            base.AddHelpControls(topicPostfix);

            var topic = "Channel_" + topicPostfix;

            CHelpHandler.AddHelpContainerControl(this.gbSpecificSettings, topic);

            CHelpHandler.AddHelpControls
            (
                topic,
                new Dictionary<Control, String>()
                {
                    { this.spinEditorTimeout,                    "TIMEOUT" },
                    { this.lblTimeout,                           "TIMEOUT" },
                    { this.dropDownListConnType,                 "CONNECTION_TYPE" },
                    { this.lblConnType,                          "CONNECTION_TYPE" },
                    { this.dropDownListSymbolSrc,                "SYMBOL_SOURCE" },
                    { this.lblSymbolSrc,                         "SYMBOL_SYMBOL" },
                    { this.txtTIAProjectPath,                    "TIA_PROJECT_FILE" },
                    { this.lblTIAProjectPath,                    "TIA_PROJECT_FILE" },
                    { this.btnBrowseTiaProject,                  "BROWSE_PROJECT_FILE" },
                    { this.txtTIAProjectTSCurrent,               "TS_PROJECT" },
                    { this.lblTIAProjectTSCurrent,               "TS_PROJECT" },
                    { this.txtTIAProjectTSSaved,                 "TS_IN_S7A_CFG" },
                    { this.lblTIAProjectTSSaved,                 "TS_IN_S7A_CFG" },
                    { this.btnTransferSymbolInformationIntoS7AConfig,        "TRANSFER" },
                    { this.btnReloadSymbolInfoFromTIAFile,                   "RELOAD" },
                    { this.txtSymFilterExpression,                           "FILTER_EXPR" },
                    { this.lblSymFilterExpression,                           "FILTER_EXPR" },
                    { this.btnSymbolFilterApply,                             "FILTER_APPLY" },
                }
            );
        }
        #endregion Methods: CICSFormChanCfg_Common overrides

        #region Methods: CICSFormChanCfg_Graphical overrides
        // Called whenever a corresponding CICSDrvObjectBase is obtaining a new value
        protected override Boolean Channel_PropertyValueChanged(Object sender, CPropertyValueChangedEventArgs e)
        {
            // If the base handles the property it returns true and nothing else happens here.
            // Otherwise the current initialization flag is pushed on ourStack and set to true, so
            // that writing the spin editor or dropdown below does not run their validating
            // handlers. The pop afterwards restores the earlier value, which keeps nested updates
            // correct.
            try
            {
                if ( base.Channel_PropertyValueChanged(sender, e) ) { return true; }
                this.ourStack.Push(this.initialization);
                this.initialization = true;

                // GetPropertyName turns the lambda into the property's name, which is compared
                // with the changed property's name. Only the timeout and the connection type are
                // mirrored here; any other channel property is ignored.
                if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (this.channel as S7AClassLibrary.CS7AChannel_TIA).TCPTIATmo))
                {
                    // The channel value goes straight into the spinner; while initialization is
                    // true, spinEditorTimeout_ValueChanging returns without checking it.
                    this.spinEditorTimeout.Value        = Convert.ToDecimal((this.channel as S7AClassLibrary.CS7AChannel_TIA).TCPTIATmo);
                }
                else
                if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (this.channel as S7AClassLibrary.CS7AChannel_TIA).TCPTIAConnTypeNum))
                {
                    String connType;
                    if (CS7AChannel_TIA.ConnTypeName2EnumDictionary.TryGetKey((this.channel as CS7AChannel_TIA).TCPTIAConnTypeNum, out connType))
                    {
                        this.dropDownListConnType.SelectedValue  = connType;
                    }
                }
                // Restores the flag saved above; the catch below does the same so the stack stays
                // balanced after an exception in the updates.
                this.initialization = (Boolean)this.ourStack.Pop();
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
                this.initialization = (Boolean)this.ourStack.Pop();
            }

            return true;        // do not pass event to underlying UserInterface API anymore
        }
        #endregion // CICSFormChanCfg_Graphical overrides

        #region Methods: gridViewDevices
        /// <summary>
        /// Only the PLC type column needs editor setup. In the filter row its data source is
        /// cleared, so the filter editor does not offer the device list. For data rows the two
        /// selection handlers are attached, and the selection is reset so no earlier value stays
        /// preselected.
        /// </summary>
        protected override void gridViewDevices_CellEditorInitialized(Object sender, GridViewCellEventArgs e)
        {
            try
            {
                switch (e.Column.Name)
                {
                    case CN_DEV_PRIM_PLC_TYPE:
                        #region CN_DEV_PRIM_PLC_TYPE
                        {
                            var gridViewCol     = e.Column as GridViewComboBoxColumn;
                            var editor          = e.ActiveEditor as RadDropDownListEditor;

                            // The filter row has no device behind it, so no validation handlers
                            // are attached there.
                            if (e.Row is GridViewFilteringRowInfo)
                            {
                                //
                                // GridFilterCellElement  -- It's a filter row, do not do anything
                                // 
                                (editor.EditorElement as RadDropDownListEditorElement).DataSource = null;
                            }
                            else
                            {
                                (editor.EditorElement as RadDropDownListEditorElement).SelectedIndexChanging    -= this.GridViewDevices_DropDownList_SelectedIndexChanging;
                                (editor.EditorElement as RadDropDownListEditorElement).SelectedIndexChanging    += this.GridViewDevices_DropDownList_SelectedIndexChanging;
                                (editor.EditorElement as RadDropDownListEditorElement).SelectedIndexChanged     -= this.GridViewDevices_DropDownList_SelectedIndexChanged;
                                (editor.EditorElement as RadDropDownListEditorElement).SelectedIndexChanged     += this.GridViewDevices_DropDownList_SelectedIndexChanged;

                                (editor.EditorElement as RadDropDownListEditorElement).SelectedValue            = null;
                            }
                        }
                        #endregion CN_DEV_PRIM_PLC_TYPE
                        break;
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }
        /// <summary>
        /// Prepares the editor for the cell about to be edited. When the current row carries no
        /// CS7ADevice_TIA, it returns before the base runs, so no editing setup happens for such
        /// rows.
        /// </summary>
        protected override void gridViewDevices_CellBeginEdit(Object sender, GridViewCellCancelEventArgs e)
        {
            try
            {
                var s         = this.gridViewDevices.CurrentRow.Tag as CS7ADevice_TIA;

                if (s == null) { return; }
                base.gridViewDevices_CellBeginEdit(sender, e);

                switch (e.Column.Name)
                {
                    case CN_DEV_PRIM_IP_ADDR:
                    case CN_DEV_PRIM_SRC_IP_ADDR:
                    case CN_DEV_BACK_IP_ADDR:
                    case CN_DEV_BACK_SRC_IP_ADDR:
                        #region CN_DEV_IP_ADDR/SRC/
                        {
                            // The cast yields null when the IP columns use another editor type,
                            // and then the setup is skipped.
                            var maskedEditor                             = e.ActiveEditor as RadMaskedEditBoxEditor;
                            if (maskedEditor != null)
                            {
                                (maskedEditor.MaskTextBox).Culture       = new CultureInfo("en-US");                // To get '.' symbol instead of ',' in IP addr
                                // Same remove-then-add pattern as for the dropdown handlers, so a
                                // reused masked editor has one KeyDown handler.
                                maskedEditor.MaskTextBox.KeyDown        -= this.MaskTextBox_KeyDown;
                                maskedEditor.MaskTextBox.KeyDown        += this.MaskTextBox_KeyDown;
                            }
                        }
                        #endregion CN_DEV_IP_ADDR/SRC/
                        break;

                    case CN_DEV_PRIM_PLC_TYPE:
                        #region CN_DEV_PRIM_PLC_TYPE
                        {
                            // The items are built from PlcType_Name2FlagDictionary: the name as
                            // text and the flag, cast to Int32, in Tag. The selection then shows
                            // the name whose flag equals the device's TCPTIAPLCTypeFlag.
                            var editor          = this.gridViewDevices.ActiveEditor as RadDropDownListEditor;
                            var editorElement   = editor.EditorElement as RadDropDownListEditorElement;
                            // (Prepare) and Fill combo box: plc_type
                            foreach (var kv in CS7ADevice_TIA.PlcType_Name2FlagDictionary)             // ((Int32) w7btypeflag) 0x00000008
                            {
                                var item        = new RadListDataItem();
                                item.Text       = kv.Key;                                   // (PLC_W7BTYPE_Flag)w7btypeflag).ToString()
                                item.Tag        = (Int32)kv.Value;
                                editorElement.Items.Add(item);
                            }

                            CS7ADevice_TIA.PlcType_Name2FlagDictionary.TryGetKey(s.TCPTIAPLCTypeFlag, out var keyTIA);
                            editorElement.SelectedValue = keyTIA;
                        }
                        #endregion CN_DEV_PRIM_PLC_TYPE
                        break;

                    // The ports need no editor setup; their values are checked while typing in
                    // gridViewDevices_ValueChanging.
                    default:
                    case CN_DEV_PRIM_PORT:
                    case CN_DEV_BACK_PORT:
                        break;
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }
        /// <summary>
        /// Commits the four IP address columns when editing ends. For each one,
        /// ValidatePropertyValue is asked first. On failure the error is shown and the cell is
        /// written back to the device's current address, so a rejected entry does not stay on
        /// screen. On success the text is stored through the device property setter.
        /// </summary>
        protected override void gridViewDevices_CellEndEdit(Object sender, GridViewCellEventArgs e)
        {
            try
            {
                CS7ADevice_TIA device       = this.gridViewDevices.CurrentRow.Tag as CS7ADevice_TIA;
                // Without a device behind the row, an error is logged and the base is not called.
                if (device == null) { CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + ICSUserinterface.Properties.Strings.DeviceObjInvalid_Error, null); return; }

                // The base handling runs before the column-specific commit below.
                base.gridViewDevices_CellEndEdit(sender, e);

                switch (e.Column.Name)
                {
                    case CN_DEV_PRIM_IP_ADDR:
                        // The raw cell value is validated; ToString is used only after it passed,
                        // for the string property.
                        if (device.ValidatePropertyValue(true, () => device.PrimaryIPAddr, e.Value) == false)
                        {
                            this.parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                            this.gridViewDevices.CurrentCell.Value = device.PrimaryIPAddr;
                        }
                        else
                        {
                            device.PrimaryIPAddr = e.Value.ToString();
                        }
                        break;

                    case CN_DEV_PRIM_SRC_IP_ADDR:
                        if (device.ValidatePropertyValue(true, () => device.PrimarySrcIPAddr, e.Value) == false)
                        {
                            this.parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                            this.gridViewDevices.CurrentCell.Value = device.PrimarySrcIPAddr;
                        }
                        else
                        {
                            device.PrimarySrcIPAddr = e.Value.ToString();
                        }
                        break;

                    case CN_DEV_BACK_IP_ADDR:
                        if (device.ValidatePropertyValue(true, () => device.BackupIPAddr, e.Value) == false)
                        {
                            this.parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                            this.gridViewDevices.CurrentCell.Value = device.BackupIPAddr;
                        }
                        else
                        {
                            device.BackupIPAddr = e.Value.ToString();
                        }
                        break;

                    case CN_DEV_BACK_SRC_IP_ADDR:
                        if (device.ValidatePropertyValue(true, () => device.BackupSrcIPAddr, e.Value) == false)
                        {
                            this.parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                            this.gridViewDevices.CurrentCell.Value = device.BackupSrcIPAddr;
                        }
                        else
                        {
                            device.BackupSrcIPAddr = e.Value.ToString();
                        }
                        break;

                    default:
                    case CN_DEV_PRIM_PLC_TYPE:       // Do not process here!
                    case CN_DEV_PRIM_PORT:          // Handled in OnValueChanging (which is called imediately in response to user input)
                    case CN_DEV_BACK_PORT:
                        break;
                }
             }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }
        /// <summary>
        /// Runs while a value changes, before it is committed, and can veto it through e.Cancel,
        /// unlike CellEndEdit. It works out the column from whichever editor or cell raised the
        /// event, then validates the two ports and the auto switch back flag against the device in
        /// the current row.
        /// </summary>
        protected override void gridViewDevices_ValueChanging(Object sender, ValueChangingEventArgs e)
        {
            try
            {
                // Programmatic fills during Initialize or property-change mirroring must not be
                // validated as user input.
                if (this.initialization) { return; }
                base.gridViewDevices_ValueChanging(sender, e);

                // The ValueChanging event is raised by these controls:
                // (RadTextBoxEditor, GridViewCellInfo, RadCheckBoxEditor, RadDropDownListEditor, GridSpinEditor)
                var colName         = String.Empty;

                RadCheckBoxEditor checkBox                   = null;
                // Each branch goes from the sender to its owning cell element and reads
                // ColumnInfo.Name. A sender of any other type leaves colName empty, so the switch
                // below matches nothing and the change passes.
                if (sender is RadTextBoxEditor                          )
                {
                    var itsTxtBox   = sender as RadTextBoxEditor;
                    var itsCell     = (itsTxtBox.OwnerElement as GridDataCellElement);
                    colName         = itsCell.ColumnInfo.Name;
                }
                else
                if (sender is GridViewCellInfo                          )
                {
                    var cellInfo    = sender as GridViewCellInfo;
                    colName         = cellInfo.ColumnInfo.Name;
                }
                else
                if (sender is RadCheckBoxEditor                         )
                {
                    checkBox        = sender as RadCheckBoxEditor;
                    var itsTxtBox   = (checkBox.OwnerElement as GridCheckBoxCellElement);
                    colName         = itsTxtBox.ColumnInfo.Name;
                }
                else
                if (sender is RadDropDownListEditor                     )
                {
                    var itsCombo    = sender as RadDropDownListEditor;
                    var itsCell     = (itsCombo.OwnerElement as GridComboBoxCellElement);
                    colName         = itsCell.ColumnInfo.Name;
                }
                else
                if (sender is GridSpinEditor                            )
                {
                    var itsSpinner  = sender as GridSpinEditor;
                    var itsCell     = (itsSpinner.OwnerElement as GridDataCellElement);
                    colName         = itsCell.ColumnInfo.Name;
                }

                // The device is looked up after the column, so an unknown sender type still logs
                // when the row has no device.
                var device = this.gridViewDevices.CurrentRow.Tag as CS7ADevice_TIA;
                if (device == null) { CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + ICSUserinterface.Properties.Strings.DeviceObjInvalid_Error, null); return; }

                switch (colName)
                {
                    case CN_DEV_PRIM_PORT:
                        // NewValue from the decimal column is converted for the Int32 check, e.g.
                        // 102.0m becomes 102. A value that cannot be converted throws and is only
                        // logged by the catch, without cancelling.
                        if (device.ValidatePropertyValue(true, () => device.PrimaryPortNum, Convert.ToInt32(e.NewValue)) == false)
                        {
                            this.parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                            e.Cancel = true;
                        }
                        break;

                    case CN_DEV_BACK_PORT:
                        if (device.ValidatePropertyValue(true, () => device.BackupPortNum, Convert.ToInt32(e.NewValue)) == false)
                        {
                            this.parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                            e.Cancel = true;
                        }
                        break;

                    case CN_DEV_BACK_ASB2PRIM:
                        // The checkbox's bool is checked against the short form the device uses:
                        // checked becomes 1, unchecked 0.
                        if (device.ValidatePropertyValue(true, () => device.AutoSwitchBack, Convert.ToBoolean(e.NewValue) ? (short)1 : (short)0 ) == false)
                        {
                            this.parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                            e.Cancel = true;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }
        /// <summary>
        /// Adds nothing to the base formatting; the override only passes the call on.
        /// </summary>
        protected override void gridViewDevices_ViewCellFormatting(Object sender, CellFormattingEventArgs e)
        {
            base.gridViewDevices_ViewCellFormatting(sender, e);
        }
        /// <summary>
        /// Sorting is left entirely to the base handler.
        /// </summary>
        protected override void gridViewDevices_SortChanged(Object sender, GridViewCollectionChangedEventArgs e)
        {
            base.gridViewDevices_SortChanged(sender, e);
        }
        #endregion Methods: gridViewDevices

        #region Methods: Helper
        /// <summary>
        /// Enables the project-path controls and the two symbol buttons from the channel's stored
        /// symbol source, and swaps each button's icon between normal and greyed-out to match.
        /// TIA_PRJ allows path, browse and reload; S7_CONFIG allows path, browse and transfer;
        /// S7A_CSV disables all of them. Any other value, or a null channel, leaves the controls as
        /// they are.
        /// </summary>
        private void InitializeSymbolSourceRelatedControls()
        {
            if (this.channel != null)
            {
                switch ((this.channel as CS7AChannel_TIA).TCPTIASymbolSourceNum)
                {
                    case CS7AChannel_TIA.ESymbolSourceTCPNum_t.SYM_SRC_TCP_TIA_PRJ:
                        {
                            this.txtTIAProjectPath.Enabled                      = true;
                            this.btnBrowseTiaProject.Enabled                    = true;
                            this.btnReloadSymbolInfoFromTIAFile.Enabled         = true;
                            this.btnReloadSymbolInfoFromTIAFile.Image           = IconsFormChanCfg_TCP_TIA.TIA_Refresh_32x32;
                            this.btnTransferSymbolInformationIntoS7AConfig.Enabled      = false;
                            this.btnTransferSymbolInformationIntoS7AConfig.Image        = IconsFormChanCfg_TCP_TIA.TIAtoS7A_32x32_greyed_out;
                        }
                        break;
                    case CS7AChannel_TIA.ESymbolSourceTCPNum_t.SYM_SRC_TCP_S7_CONFIG:
                        {
                            this.txtTIAProjectPath.Enabled                      = true;
                            this.btnBrowseTiaProject.Enabled                    = true;
                            this.btnReloadSymbolInfoFromTIAFile.Enabled         = false;
                            this.btnReloadSymbolInfoFromTIAFile.Image           = IconsFormChanCfg_TCP_TIA.TIA_Refresh_32x32_greyed_out;
                            this.btnTransferSymbolInformationIntoS7AConfig.Enabled      = true;
                            this.btnTransferSymbolInformationIntoS7AConfig.Image        = IconsFormChanCfg_TCP_TIA.TIAtoS7A_32x32;
                        }
                        break;
                    case CS7AChannel_TIA.ESymbolSourceTCPNum_t.SYM_SRC_TCP_S7A_CSV:
                        {
                            this.txtTIAProjectPath.Enabled                      = false;
                            this.btnBrowseTiaProject.Enabled                    = false;
                            this.btnReloadSymbolInfoFromTIAFile.Enabled         = false;
                            this.btnReloadSymbolInfoFromTIAFile.Image           = IconsFormChanCfg_TCP_TIA.TIA_Refresh_32x32_greyed_out;
                            this.btnTransferSymbolInformationIntoS7AConfig.Enabled      = false;
                            this.btnTransferSymbolInformationIntoS7AConfig.Image        = IconsFormChanCfg_TCP_TIA.TIAtoS7A_32x32_greyed_out;
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Shows both timestamps and makes btnTSDiff visible only when the source is S7_CONFIG and
        /// the two strings differ. Example: current "B" and saved "A" under S7_CONFIG shows it;
        /// equal strings, or any other source, hide it.
        /// </summary>
        private void UpdateTimestamps()
        {
            // GetPropertyValue is called before each read, and the text box is then filled from
            // the property the call was made for.
            this.channel.GetPropertyValue(() => (this.channel as CS7AChannel_TIA).TCPTIAProjectTSCurrent);
            this.txtTIAProjectTSCurrent.Text = (this.channel as CS7AChannel_TIA).TCPTIAProjectTSCurrent;

            this.channel.GetPropertyValue(() => (this.channel as CS7AChannel_TIA).TCPTIAProjectTSSaved);
            this.txtTIAProjectTSSaved.Text = (this.channel as CS7AChannel_TIA).TCPTIAProjectTSSaved;

            if ((this.channel as CS7AChannel_TIA).TCPTIASymbolSourceNum == CS7AChannel_TIA.ESymbolSourceTCPNum_t.SYM_SRC_TCP_S7_CONFIG)
            {
                // A plain string comparison: differing text, or null against empty, counts as a
                // difference.
                if ((this.channel as CS7AChannel_TIA).TCPTIAProjectTSCurrent != (this.channel as CS7AChannel_TIA).TCPTIAProjectTSSaved)
                {
                    this.btnTSDiff.Visible = true;
                }
                else
                {
                    this.btnTSDiff.Visible = false;
                }
            }
            else
            {
                this.btnTSDiff.Visible = false;
            }
        }

        /// <summary>
        /// Adds two column groups and their columns to the device grid. The groups are addressed by
        /// the fixed indices 1 and 2, which holds only if ColumnGroups has exactly one entry before
        /// the call. AddTimeoutColumsToGridView is called with true after the primary set and with
        /// false after the backup set, so the column order is primary, its timeout columns, backup,
        /// then its timeout columns.
        /// </summary>
        private void AddCommonTCPColumsToGridView()
        {
            try
            {
                // (a) add column groups
                this.columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("S7 TCP/IP Primary"));
                // Every group gets a single row; its ColumnNames list decides which grid columns
                // appear under the group header.
                this.columnGroupsView.ColumnGroups[1].Rows.Add(new GridViewColumnGroupRow());

                // Primary IP
                gridViewTextBoxColumnDev_S7_TCP_IP_PrimIPAddr       = new GridViewTextBoxColumn();
                gridViewTextBoxColumnDev_S7_TCP_IP_PrimIPAddr.HeaderText     = HT_DEV_PRIM_IP_ADDR;
                gridViewTextBoxColumnDev_S7_TCP_IP_PrimIPAddr.Name           = CN_DEV_PRIM_IP_ADDR;
                // Widths are in pixels; both IP columns are right-aligned so addresses line up.
                gridViewTextBoxColumnDev_S7_TCP_IP_PrimIPAddr.Width          = 80;
                gridViewTextBoxColumnDev_S7_TCP_IP_PrimIPAddr.TextAlignment  = ContentAlignment.MiddleRight;

                // Primary source IP
                gridViewTextBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr            = new GridViewTextBoxColumn();
                gridViewTextBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr.HeaderText = HT_DEV_PRIM_SRC_IP_ADDR;
                gridViewTextBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr.Name       = CN_DEV_PRIM_SRC_IP_ADDR;
                gridViewTextBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr.Width      = 80;
                gridViewTextBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr.TextAlignment = ContentAlignment.MiddleRight;

                // Primary port
                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort.HeaderText      = HT_DEV_PRIM_PORT;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort.Name            = CN_DEV_PRIM_PORT;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort.Width           = 50;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort.TextAlignment   = ContentAlignment.MiddleCenter;
                // Ports are whole numbers from 0 upward with no maximum set here; upper limits are
                // left to ValidatePropertyValue in gridViewDevices_ValueChanging.
                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort.Minimum         = 0;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort.DecimalPlaces   = 0;        // Set the amount of decimal places

                // Primary PLC type
                gridViewComboBoxColumnDev_S7_TCP_IP_PLCType                 = new GridViewComboBoxColumn();
                gridViewComboBoxColumnDev_S7_TCP_IP_PLCType.HeaderText      = HT_DEV_PRIM_PLC_TYPE;
                gridViewComboBoxColumnDev_S7_TCP_IP_PLCType.Name            = CN_DEV_PRIM_PLC_TYPE;
                gridViewComboBoxColumnDev_S7_TCP_IP_PLCType.Width           = 80;
                // Items are not bound to the column; gridViewDevices_CellBeginEdit fills the
                // editor when a cell is opened.
                gridViewComboBoxColumnDev_S7_TCP_IP_PLCType.TextAlignment   = ContentAlignment.MiddleLeft;

                // Add primary columns to grid (before adding the timeout columns)
                this.gridViewDevices.MasterTemplate.Columns.AddRange
                (
                    new GridViewDataColumn[]
                    {
                        this.gridViewTextBoxColumnDev_S7_TCP_IP_PrimIPAddr,
                        this.gridViewTextBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr,
                        this.gridViewDecimalColumnDev_S7_TCP_IP_PrimPort,
                        this.gridViewComboBoxColumnDev_S7_TCP_IP_PLCType,
                    }
                );

                // A column must already be in the grid under this name before it can be listed in
                // the group row, which is why AddRange comes first.
                this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_PRIM_IP_ADDR].Name);
                this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_PRIM_SRC_IP_ADDR].Name);
                this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_PRIM_PORT].Name);
                this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_PRIM_PLC_TYPE].Name);

                // Add TIMEOUT columns
                this.AddTimeoutColumsToGridView(true);


                // (a) add column groups
                this.columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("S7 TCP/IP Backup"));
                // The backup group becomes index 2 and gets its single row the same way.
                this.columnGroupsView.ColumnGroups[2].Rows.Add(new GridViewColumnGroupRow());

                // Backup IP
                this.gridViewTextBoxColumnDev_S7_TCP_IP_BackIPAddr = new GridViewTextBoxColumn();
                this.gridViewTextBoxColumnDev_S7_TCP_IP_BackIPAddr.HeaderText       = HT_DEV_BACK_IP_ADDR;
                this.gridViewTextBoxColumnDev_S7_TCP_IP_BackIPAddr.Name             = CN_DEV_BACK_IP_ADDR;
                this.gridViewTextBoxColumnDev_S7_TCP_IP_BackIPAddr.Width            = 80;
                this.gridViewTextBoxColumnDev_S7_TCP_IP_BackIPAddr.TextAlignment    = ContentAlignment.MiddleRight;

                // Backup source IP
                this.gridViewTextBoxColumnDev_S7_TCP_IP_BackSrcIPAddr               = new GridViewTextBoxColumn();
                this.gridViewTextBoxColumnDev_S7_TCP_IP_BackSrcIPAddr.HeaderText    = HT_DEV_BACK_SRC_IP_ADDR;
                this.gridViewTextBoxColumnDev_S7_TCP_IP_BackSrcIPAddr.Name          = CN_DEV_BACK_SRC_IP_ADDR;
                this.gridViewTextBoxColumnDev_S7_TCP_IP_BackSrcIPAddr.Width         = 80;
                this.gridViewTextBoxColumnDev_S7_TCP_IP_BackSrcIPAddr.TextAlignment = ContentAlignment.MiddleRight;

                // Backup port
                this.gridViewDecimalColumnDev_S7_TCP_IP_BackPort                    = new GridViewDecimalColumn();
                this.gridViewDecimalColumnDev_S7_TCP_IP_BackPort.HeaderText         = HT_DEV_BACK_PORT;
                this.gridViewDecimalColumnDev_S7_TCP_IP_BackPort.Name               = CN_DEV_BACK_PORT;
                this.gridViewDecimalColumnDev_S7_TCP_IP_BackPort.Width              = 50;
                this.gridViewDecimalColumnDev_S7_TCP_IP_BackPort.TextAlignment      = ContentAlignment.MiddleCenter;
                this.gridViewDecimalColumnDev_S7_TCP_IP_BackPort.Minimum            = 0;
                this.gridViewDecimalColumnDev_S7_TCP_IP_BackPort.DecimalPlaces      = 0; 

                // Auto switch back
                this.gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack             = new GridViewCheckBoxColumn();
                this.gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack.HeaderText  = HT_DEV_BACK_ASB2PRIM;
                this.gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack.Name        = CN_DEV_BACK_ASB2PRIM;
                this.gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack.Width       = 50;
                // WrapText and the DisplayedCells sizing let the two-line header of this narrow
                // column show in full.
                this.gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack.WrapText    = true;
                this.gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack.AutoSizeMode = BestFitColumnMode.DisplayedCells;

                // Add backup columns to grid (before adding the timeout columns)
                this.gridViewDevices.MasterTemplate.Columns.AddRange
                (
                    new GridViewDataColumn[]
                    {
                        this.gridViewTextBoxColumnDev_S7_TCP_IP_BackIPAddr,
                        this.gridViewTextBoxColumnDev_S7_TCP_IP_BackSrcIPAddr,
                        this.gridViewDecimalColumnDev_S7_TCP_IP_BackPort,
                        this.gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack
                    }
                );

                this.columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_BACK_IP_ADDR].Name);
                this.columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_BACK_SRC_IP_ADDR].Name);
                this.columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_BACK_PORT].Name);
                this.columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_BACK_ASB2PRIM].Name);

                // Add TIMEOUT columns
                this.AddTimeoutColumsToGridView(false);
            }
            catch (Exception e1)
            {
                // Columns and groups added before an exception stay in the grid; the error is only
                // logged.
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), e1);
            }
        }
        private void ShowHideConnectionTypeSpecificColumns()
        {
        }
        #endregion Methods: Helper

        #region Methods: Handle device specific properties
        /// <summary>
        /// Mirrors a changed device property into that device's row. The device is fetched by
        /// e.ObjectID from the main form, and the row is the first whose Tag is that same object;
        /// when no row matches, nothing is written. The same ourStack and initialization pattern as
        /// for channel properties keeps these cell writes out of gridViewDevices_ValueChanging
        /// validation.
        /// </summary>
        protected override Boolean Device_PropertyValueChanged(Object sender, CPropertyValueChangedEventArgs e)
        {
            try
            {
                // When the base has handled the property, the row update below is skipped.
                if ( base.Device_PropertyValueChanged(sender, e) ) { return true; }
                this.ourStack.Push(this.initialization);
                this.initialization = true;

                CS7ADevice_TIA device     = CICSFormMain.GetObjectByIDStatic(e.ObjectID) as CS7ADevice_TIA;
                #region to do only on matching row of dev
                GridViewRowInfo rowMatched = null;
                // Reference comparison with Tag; the loop stops at the first match.
                foreach (GridViewRowInfo row in this.gridViewDevices.Rows)
                {
                    if (row.Tag == device)
                    {
                        rowMatched = row;
                        break;
                    }
                }

                if (rowMatched != null)
                {
                    // Each branch compares the changed name with one device property and writes
                    // only that cell.
                    if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.PrimaryIPAddr))
                    {
                        rowMatched.Cells[CN_DEV_PRIM_IP_ADDR].Value      = device.PrimaryIPAddr;
                    }
                    else
                    if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.PrimarySrcIPAddr))
                    {
                        rowMatched.Cells[CN_DEV_PRIM_SRC_IP_ADDR].Value  = device.PrimarySrcIPAddr;
                    }
                    else
                    if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.PrimaryPortNum))
                    {
                        rowMatched.Cells[CN_DEV_PRIM_PORT].Value         = device.PrimaryPortNum;
                    }
                    else
                    if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.TCPTIAPLCTypeNum))
                    {
                        // A change of TCPTIAPLCTypeNum is shown through the flag's name, since the
                        // combo cell displays names; a flag without a name leaves the cell
                        // unchanged.
                        if ((CS7ADevice_TIA.PlcType_Name2FlagDictionary.TryGetKey(device.TCPTIAPLCTypeFlag, out var keyOfLstPlcType )))
                        {
                            rowMatched.Cells[CN_DEV_PRIM_PLC_TYPE].Value = keyOfLstPlcType;
                        }
                    }

                    else
                    if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.BackupIPAddr))
                    {
                        rowMatched.Cells[CN_DEV_BACK_IP_ADDR].Value      = device.BackupIPAddr;
                    }
                    else
                    if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.BackupSrcIPAddr))
                    {
                        rowMatched.Cells[CN_DEV_BACK_SRC_IP_ADDR].Value  = device.BackupSrcIPAddr;
                    }
                    else
                    if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.BackupPortNum))
                    {
                        rowMatched.Cells[CN_DEV_BACK_PORT].Value         = device.BackupPortNum;
                    }
                    else
                    if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.AutoSwitchBack))
                    {
                        // Written as stored on the device, the short 1 or 0 that
                        // gridViewDevices_ValueChanging derives from the checkbox.
                        rowMatched.Cells[CN_DEV_BACK_ASB2PRIM].Value     = device.AutoSwitchBack;
                    }
                }
                #endregion to do only on matching row of dev
                // Restores the flag saved before the update; the catch path restores it too.
                this.initialization = (Boolean)this.ourStack.Pop();
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
                this.initialization = (Boolean)this.ourStack.Pop();
            }
            return true;        // do not pass event to underlying UserInterface API anymore
        }
        #endregion Methods: Handle device specific properties

        #region Methods: Handle channel specific properties
        /// <summary>
        /// Checks each proposed timeout as the spinner moves. NewValue is a decimal converted to
        /// Int32, e.g. 1500m becomes 1500. A rejected value shows the channel's errors and cancels
        /// the change, so the spinner keeps its previous value.
        /// </summary>
        private void spinEditorTimeout_ValueChanging(Object sender, ValueChangingEventArgs e)
        {
            try
            {
                if (this.initialization) { return; }

                if (this.channel.ValidatePropertyValue(true, () => (this.channel as CS7AChannel_TIA).TCPTIATmo, Convert.ToInt32(e.NewValue)) == false)
                {
                    this.parent.ShowPropertyErrorMessage(this.channel.PropertiesWithErrors);
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }
        /// <summary>
        /// Maps the target item's text back to the enum and checks it against TCPTIAConnTypeNum
        /// before the selection moves. Position -1, meaning no item, is let through, and so is text
        /// missing from the dictionary. Only a failed validation cancels.
        /// </summary>
        private void dropDownListConnType_SelectedIndexChanging(Object sender, PositionChangingCancelEventArgs e)
        {
            try
            {
                if (this.initialization) { return; }

                if (e.Position >= 0)
                {
                    if (CS7AChannel_TIA.ConnTypeName2EnumDictionary.TryGetValue(this.dropDownListConnType.Items[e.Position].Text, out var s7aConn))
                    {
                        if (this.channel.ValidatePropertyValue(true, () => (this.channel as CS7AChannel_TIA).TCPTIAConnTypeNum, s7aConn) == false)
                        {
                            this.parent.ShowPropertyErrorMessage(this.channel.PropertiesWithErrors);
                            e.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        /// <summary>
        /// Checks a new symbol source and, when valid, updates the button states. The old source is
        /// read before validation so that a switch from S7_CONFIG to TIA_PRJ can be detected. Only
        /// that switch asks whether to delete the symbol information. A Yes calls
        /// SymbolInformationFromTIAProject with xChan 0, and the timestamps are refreshed only when
        /// it returns 0.
        /// </summary>
        private void dropDownListSymbolSrc_SelectedIndexChanging(Object sender, PositionChangingCancelEventArgs e)
        {
            // Return code of the main-form call; 0 is treated as success and a non-zero value is
            // not reported.
            Int32 iRc = 0;
            try
            {
                if (this.initialization) { return; }

                if (e.Position >= 0)
                {
                    var symSrcOld       = ((CS7AChannel_TIA)this.channel).TCPTIASymbolSourceNum;
                    if (CS7AChannel_TIA.SymbolSourceName2EnumDictionary.TryGetValue(this.dropDownListSymbolSrc.Items[e.Position].Text, out var symSrcNew))
                    {
                        if (this.channel.ValidatePropertyValue(true, () => (this.channel as CS7AChannel_TIA).TCPTIASymbolSourceNum, symSrcNew) == false)
                        {
                            this.parent.ShowPropertyErrorMessage(this.channel.PropertiesWithErrors);
                            e.Cancel = true;
                        }
                        else
                        {
                            // Button states follow the channel's stored TCPTIASymbolSourceNum.
                            InitializeSymbolSourceRelatedControls();

                            if ( symSrcOld == CS7AChannel_TIA.ESymbolSourceTCPNum_t.SYM_SRC_TCP_S7_CONFIG  &&
                                 symSrcNew == CS7AChannel_TIA.ESymbolSourceTCPNum_t.SYM_SRC_TCP_TIA_PRJ  )
                            {
                                // Button1, Yes, is the default answer.
                                var msgResult = RadMessageBox.Show(this, "Do you want to delete the symbol information in the S7A config file?", "",
                                                                   MessageBoxButtons.YesNo, RadMessageIcon.Question, MessageBoxDefaultButton.Button1);
                                if ( msgResult == System.Windows.Forms.DialogResult.Yes )
                                {
                                    if ((iRc = (this.parent as CS7AFormMain).SymbolInformationFromTIAProject(this.channel.Handle, xChan: 0) ) == 0)
                                    {
                                        this.UpdateTimestamps();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }
        /// <summary>
        /// Validating runs when focus leaves the box. Setting e.Cancel keeps focus there until a
        /// path passes ValidatePropertyValue. It is also called from openFileDialog1_FileOk with
        /// the dialog's event arguments.
        /// </summary>
        private void txtTIAProjectPath_Validating(Object sender, CancelEventArgs e)
        {
            try
            {
                if (this.initialization) { return; }

                if (this.channel.ValidatePropertyValue(true, () => (this.channel as CS7AChannel_TIA).TCPTIAProjectPath, this.txtTIAProjectPath.Text) == false)
                {
                    this.parent.ShowPropertyErrorMessage(this.channel.PropertiesWithErrors);
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }
        /// <summary>
        /// Shows the open-file dialog with the channel's current project file preselected. Its
        /// result is ignored here: a confirmed file is handled in openFileDialog1_FileOk while the
        /// dialog is still open. Errors are logged.
        /// </summary>
        private void btnBrowseTiaProject_Click(object sender, EventArgs e)
        {
            String iniDirectory = "";

            try
            {
                // Workaround, because this CommonDialog do not want to appear in the parent's upper left corner
                var win32FormParent                 = new RadForm();
                // The helper form has no size, no border and is hidden; it is shown before the
                // dialog, then closed and disposed after it on the normal path.
                win32FormParent.StartPosition       = System.Windows.Forms.FormStartPosition.Manual;
                win32FormParent.Left                = this.parent.Width / 2;
                win32FormParent.Top                 = this.parent.Top / 2;
                win32FormParent.Width               = 0;
                win32FormParent.Height              = 0;
                win32FormParent.FormBorderStyle     = FormBorderStyle.None;
                win32FormParent.Visible             = false;
                win32FormParent.Show();

                // Prepare Dialog
                openFileDialog1.Reset();
                openFileDialog1.Title               = Properties.Strings.SelectTiaProjectFileCaption;
                openFileDialog1.Filter              = Properties.Strings.SelectTiaProjectFileFilters;
                openFileDialog1.CheckFileExists     = true;
                openFileDialog1.CheckPathExists     = true;
                openFileDialog1.ShowHelp            = true;
                openFileDialog1.ValidateNames       = true;

                // get initial path+filename
                var fileName                        = (this.channel as CS7AChannel_TIA).TCPTIAProjectPath;
                // For a stored path the dialog starts in its folder with only its file name filled
                // in, e.g. "D:\Work\Plant.prj" gives FileName "Plant.prj" and folder "D:\Work". A
                // path ending in a separator has an empty file name, so neither is set and the
                // start folder stays "".
                if (string.IsNullOrEmpty((this.channel as CS7AChannel_TIA).TCPTIAProjectPath) == false )
                {
                    String   shortFileName          = Path.GetFileName(   fileName );
                    String   ext                    = Path.GetExtension(  fileName );
                    // treat a directory as a filename
                    if (string.IsNullOrEmpty(shortFileName) == false)
                    {
                        openFileDialog1.FileName    = shortFileName;
                        iniDirectory                = Path.GetDirectoryName( fileName );
                    }
                }
                else
                {
                    // With no stored path the dialog starts at the root of drive C.
                    iniDirectory            = "c:\\" ;
                }

                // INI switchable file type dialog
                UseDefaultExtAsFilterIndex(this.openFileDialog1);

                // Open dialog
                //  switch initial folder selection
                try
                {
                   // An exception from setting the start folder is swallowed, and the dialog still
                   // opens.
                   openFileDialog1.InitialDirectory = iniDirectory;
                }
                catch(Exception e1) {  }
                try
                {
                    // If opening the dialog throws, it is opened once more from the Desktop
                    // folder; a second failure reaches the outer catch and the helper form is not
                    // closed.
                    this.openFileDialog1.ShowDialog(this);
                }
                catch
                {
                    this.openFileDialog1.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    this.openFileDialog1.ShowDialog(this);
                }

                win32FormParent.Close();
                win32FormParent.Dispose();
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }
        /// <summary>
        /// Selects the filter entry whose pattern equals "*." plus DefaultExt, ignoring case. A
        /// Filter string alternates description and pattern, so patterns sit at odd positions 1, 3,
        /// 5 and FilterIndex counts from 1: a match at position 3 gives 1 + (3 - 1) / 2 = 2. With
        /// no exact match, FilterIndex is left unchanged, and a pattern listing several extensions
        /// never matches.
        /// </summary>
        public static void UseDefaultExtAsFilterIndex(System.Windows.Forms.FileDialog dialog)
        {
            var defaultFilterString = "*." + dialog.DefaultExt;
            var filter              = dialog.Filter;

            var strings = filter.Split('|');
            for (int i = 1; i < strings.Length; i = i + 2)
            {
                if (strings[i].ToUpper() == defaultFilterString.ToUpper())
                {
                    dialog.FilterIndex = 1 + (i - 1)/2;
                    return;
                }
            }
        }

        /// <summary>
        /// Runs when the user confirms a file in the dialog. The path goes into the text box and is
        /// validated with the dialog's own CancelEventArgs, so a rejected path sets Cancel and the
        /// dialog stays open. The timestamps are refreshed whether or not the path passed.
        /// </summary>
        private void openFileDialog1_FileOk(Object sender, CancelEventArgs e)
        {
            try
            {
                this.txtTIAProjectPath.Text = this.openFileDialog1.FileName;        // Take file name from flaoting formDailogBox
                this.txtTIAProjectPath_Validating(sender, e);                       // and adopt it to the underlying CS7AChannel_xxx
                this.UpdateTimestamps();
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        /// <summary>
        /// Calls SymbolInformationFromTIAProject with xChan 1 for this channel while a wait cursor
        /// shows; the previous cursor is kept on ourStack and restored at the end. A return of 0
        /// refreshes both timestamps. Any other code is turned into text by GetICSDrvErrorMessage
        /// and shown in a message box, and the current timestamp box is emptied.
        /// </summary>
        private void btnTransferSymbolInformationIntoS7AConfig_Click(object sender, EventArgs e)
        {
            this.ourStack.Push(Cursor);
            Cursor = Cursors.WaitCursor;

            Int32 iRc = 0;
            if ((iRc = (this.parent as CS7AFormMain).SymbolInformationFromTIAProject(this.channel.Handle, xChan: 1)) == 0)
            {
                // TSs are reset in the channel
                this.initialization = false;
                this.UpdateTimestamps();
            }
            else
            {
                var msgErr = String.Format(Properties.Strings.BuildSymbolFileTIAFailed_Error, this.parent.GetICSDrvErrorMessage(iRc));
                RadMessageBox.Show(this, msgErr, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);

                this.txtTIAProjectTSCurrent.Text = "";
                this.initialization = false;
            }
            Cursor = (Cursor)this.ourStack.Pop();
        }
        /// <summary>
        /// Same sequence as the transfer button, with xChan 2 and the reload error text; success
        /// refreshes the timestamps, and failure reports the code and empties the current timestamp
        /// box.
        /// </summary>
        private void btnReloadSymbolInfoFromTIAFile_Click(object sender, EventArgs e)
        {
            this.ourStack.Push(Cursor);
            Cursor = Cursors.WaitCursor;

            Int32 iRc = 0;
            if ((iRc = (this.parent as CS7AFormMain).SymbolInformationFromTIAProject(this.channel.Handle, xChan: 2)) == 0)
            {
                // TS are reset in the channel
                this.initialization = false;
                this.UpdateTimestamps();
            }
            else
            {
                var msgErr = String.Format(ICSUserinterface.Properties.Strings.ReloadTIAFailed_Error, this.parent.GetICSDrvErrorMessage(iRc));
                RadMessageBox.Show(this, msgErr, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);

                this.txtTIAProjectTSCurrent.Text = "";
                this.initialization = false;
            }
            Cursor = (Cursor)this.ourStack.Pop();
        }
        #endregion Methods: Handle channel specific properties

        #region Methods: Symbol filter expression
        /// <summary>
        /// ValidateFilterExpression returns true on error, which maps directly onto e.Cancel: an
        /// invalid expression keeps focus in the box. During initialization nothing is checked.
        /// </summary>
        private void txtSymFilterExpression_Validating(Object sender, CancelEventArgs e)
        {
            if (initialization)
            {
                return;
            }

            e.Cancel = ValidateFilterExpression();
        }
        /// <summary>
        /// Asks the main form to apply the symbol filter on this channel's handle under a wait
        /// cursor. Only a non-zero return produces a message, formatted from GetICSDrvErrorMessage;
        /// success shows nothing.
        /// </summary>
        private void btnSymbolFilterApply_Click(object sender, EventArgs e)
        {
            this.ourStack.Push(Cursor);
            Cursor = Cursors.WaitCursor;

            Int32 iRc = 0;
            if ((iRc = (this.parent as CS7AFormMain).ApplySymbolFilter(this.channel.Handle)) == 0)
            {
            }
            else
            {
                var msgErr = String.Format(Properties.Strings.Error_SymbolFilterApply, this.parent.GetICSDrvErrorMessage(iRc));
                RadMessageBox.Show(this, msgErr, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            Cursor = (Cursor)this.ourStack.Pop();
        }
        /// <summary>
        /// The tooltip text is supplied on request from the localized strings rather than set once
        /// in the designer.
        /// </summary>
        private void btnSymbolFilterApply_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = Properties.Strings.ToolTip_btnSymbolFilterApply;
        }
        /// <summary>
        /// Context menu handling is passed to the shared child-object grid handler of the base.
        /// </summary>
        private void gridViewDevices_ContextMenuOpening(Object sender, ContextMenuOpeningEventArgs e)
        {
            base.ChildObjectGridView_ContextMenuOpening(sender, e);
        }

        /// <summary>
        /// Returns true when the expression was rejected. On acceptance the text is written to
        /// TCPTIASymbolFilterExpr and the icon turns OK. On rejection the warning icon and the
        /// channel's errors are shown, and the channel value is not written. With no channel it
        /// returns false and changes nothing.
        /// </summary>
        private Boolean ValidateFilterExpression()
        {
            Boolean bErrorOccured = false;
            if (this.channel != null)
            {
                if (this.channel.ValidatePropertyValue(true, () => (this.channel as CS7AChannel_TIA).TCPTIASymbolFilterExpr, this.txtSymFilterExpression.Text) == false)
                {
                    this.pictureBoxFilterExprValid.Image = IconsSymbolFilter.Warning;
                    this.parent.ShowPropertyErrorMessage(this.channel.PropertiesWithErrors);
                    bErrorOccured = true;
                }
                else
                {
                    (this.channel as CS7AChannel_TIA).TCPTIASymbolFilterExpr = this.txtSymFilterExpression.Text;
                    this.pictureBoxFilterExprValid.Image = IconsSymbolFilter.OK;
                    bErrorOccured = false;
                }
            }
            return bErrorOccured;
        }
        #endregion Methods: Symbol filter expression

        /// <summary>
        /// Checks a PLC type picked in the grid combo before the selection moves. The item text is
        /// translated in two steps: name to flag through PlcType_Name2FlagDictionary, then flag to
        /// number through PLCType_Num2FlagDictionary.TryGetKey. TCPTIAPLCTypeNum is validated
        /// against that number. If either lookup fails the change goes through unchecked, and an
        /// exception cancels the whole cell edit.
        /// </summary>
        private void GridViewDevices_DropDownList_SelectedIndexChanging(Object sender, PositionChangingCancelEventArgs e)
        {
            try
            {
                var s         = this.gridViewDevices.CurrentRow.Tag as CS7ADevice_TIA;
                if (s == null) { return; }

                if (e.Position >= 0)
                {
                    switch (this.gridViewDevices.CurrentCell.ColumnInfo.Name)
                    {
                        case CN_DEV_PRIM_PLC_TYPE:
                            #region CN_DEV_PRIM_PLC_TYPE
                            {
                                if (CS7ADevice_TIA.PlcType_Name2FlagDictionary.TryGetValue((sender as RadDropDownListEditorElement).Items[e.Position].Text, out var selectedPlcTypeFlg))
                                {
                                    if (CS7ADevice_TIA.PLCType_Num2FlagDictionary.TryGetKey(selectedPlcTypeFlg, out var selectedPlcTypeNum))
                                    {
                                        if (s.ValidatePropertyValue(true, () => s.TCPTIAPLCTypeNum, selectedPlcTypeNum) == false)
                                        {
                                            // Shows the message for the first error entry only,
                                            // stores it in icsDrvErrorMsg and displays it in a
                                            // box, then cancels the selection change.
                                            this.icsDrvErrorMsg = this.parent.GetICSDrvErrorMessage(s.PropertiesWithErrors[0]);
                                            RadMessageBox.Show(this, this.icsDrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                            e.Cancel = true;
                                        }
                                    }
                                }
                            }
                            #endregion CN_DEV_PRIM_PLC_TYPE
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
                this.gridViewDevices.CancelEdit();
            }
        }
        /// <summary>
        /// Returns when the editor has no selected item and logs an error when the row has no
        /// device; the PLC type case takes no further action after a change.
        /// </summary>
        private void GridViewDevices_DropDownList_SelectedIndexChanged(Object sender, PositionChangedEventArgs e)
        {
            try
            {
                if ((sender as RadDropDownListEditorElement).SelectedItem == null) { return; }

                var s         = this.gridViewDevices.CurrentRow.Tag as CS7ADevice_TIA;
                if (s != null)
                {
                    switch (this.gridViewDevices.CurrentCell.ColumnInfo.Name)
                    {
                        case CN_DEV_PRIM_PLC_TYPE:
                            break;
                    }
                }
                else
                {
                    CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + ICSUserinterface.Properties.Strings.DeviceObjInvalid_Error, null); return;
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
                this.gridViewDevices.CancelEdit();
            }
        }

        #region Designer
        /// <summary>
        /// Disposes the components container, which owns the tooltip, before the base releases the
        /// rest of the form.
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
        /// Designer-built layout. It creates the specific-settings controls, places them in
        /// gbSpecificSettings inside splitPanel1 and the statistics control in the collapsible
        /// panel, applies the localized resources, and wires every event handler used above. The
        /// timeout spinner runs from 1000 to 60001 in steps of 500 and starts at 1000, and both
        /// timestamp boxes are read-only. Each BeginInit and SuspendLayout is matched by EndInit
        /// and ResumeLayout at the end, so the layout is computed once after all properties are
        /// set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AFormChanCfg_TIA));
            this.spinEditorTimeout = new Telerik.WinControls.UI.RadSpinEditor();
            this.dropDownListConnType = new Telerik.WinControls.UI.RadDropDownList();
            this.lblTimeout = new Telerik.WinControls.UI.RadLabel();
            this.lblConnType = new Telerik.WinControls.UI.RadLabel();
            this.txtTIAProjectPath = new Telerik.WinControls.UI.RadTextBox();
            this.lblTIAProjectTSCurrent = new Telerik.WinControls.UI.RadLabel();
            this.lblTIAProjectPath = new Telerik.WinControls.UI.RadLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnBrowseTiaProject = new Telerik.WinControls.UI.RadButton();
            this.gbSpecificSettings = new Telerik.WinControls.UI.RadGroupBox();
            this.btnSymbolFilterApply = new Telerik.WinControls.UI.RadButton();
            this.pictureBoxFilterExprValid = new System.Windows.Forms.PictureBox();
            this.txtSymFilterExpression = new Telerik.WinControls.UI.RadTextBox();
            this.lblSymFilterExpression = new Telerik.WinControls.UI.RadLabel();
            this.btnReloadSymbolInfoFromTIAFile = new Telerik.WinControls.UI.RadButton();
            this.txtTIAProjectTSSaved = new Telerik.WinControls.UI.RadTextBox();
            this.btnTSDiff = new Telerik.WinControls.UI.RadButton();
            this.lblTIAProjectTSSaved = new Telerik.WinControls.UI.RadLabel();
            this.btnTransferSymbolInformationIntoS7AConfig = new Telerik.WinControls.UI.RadButton();
            this.dropDownListSymbolSrc = new Telerik.WinControls.UI.RadDropDownList();
            this.lblSymbolSrc = new Telerik.WinControls.UI.RadLabel();
            this.txtTIAProjectTSCurrent = new Telerik.WinControls.UI.RadTextBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.userControlChanStat_TCP_TIA = new ICSUserinterface.ChannelForms.CUserControlChanStat_Symb();
            ((System.ComponentModel.ISupportInitialize)(this.gbDeviceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
            this.gbStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
            this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
            this.collapsiblePanelStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbCommonSettings)).BeginInit();
            this.gbCommonSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListCommWay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCommWay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListConnType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblConnType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTIAProjectPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIAProjectTSCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIAProjectPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowseTiaProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSpecificSettings)).BeginInit();
            this.gbSpecificSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolFilterApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFilterExprValid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSymFilterExpression)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSymFilterExpression)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReloadSymbolInfoFromTIAFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTIAProjectTSSaved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTSDiff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIAProjectTSSaved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTransferSymbolInformationIntoS7AConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListSymbolSrc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSymbolSrc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTIAProjectTSCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gbDeviceList
            // 
            resources.ApplyResources(this.gbDeviceList, "gbDeviceList");
            // 
            // gbStatistics
            // 
            resources.ApplyResources(this.gbStatistics, "gbStatistics");
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            // 
            // collapsiblePanelStatistics
            // 
            this.collapsiblePanelStatistics.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 768, 246);
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.userControlChanStat_TCP_TIA);
            resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.gbSpecificSettings);
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 432);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 62);
            this.splitPanel1.Controls.SetChildIndex(this.gbCommonSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbDeviceList, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbSpecificSettings, 0);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 145);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.278169F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -62);
            // 
            // pnlBase
            // 
            resources.ApplyResources(this.pnlBase, "pnlBase");
            // 
            // spinEditorTimeout
            // 
            resources.ApplyResources(this.spinEditorTimeout, "spinEditorTimeout");
            this.spinEditorTimeout.Increment = new decimal(new int[] { 500, 0, 0, 0 });
            this.spinEditorTimeout.Maximum = new decimal(new int[] { 60001, 0, 0, 0 });
            this.spinEditorTimeout.Minimum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.spinEditorTimeout.Name = "spinEditorTimeout";
            this.spinEditorTimeout.NullableValue = new decimal(new int[] { 1000, 0, 0, 0 });
            this.spinEditorTimeout.TabStop = false;
            this.spinEditorTimeout.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            this.spinEditorTimeout.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorTimeout_ValueChanging);
            // 
            // dropDownListConnType
            // 
            this.dropDownListConnType.DropDownAnimationEnabled = true;
            resources.ApplyResources(this.dropDownListConnType, "dropDownListConnType");
            this.dropDownListConnType.Name = "dropDownListConnType";
            this.dropDownListConnType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListConnType_SelectedIndexChanging);
            // 
            // lblTimeout
            // 
            resources.ApplyResources(this.lblTimeout, "lblTimeout");
            this.lblTimeout.Name = "lblTimeout";
            // 
            // lblConnType
            // 
            resources.ApplyResources(this.lblConnType, "lblConnType");
            this.lblConnType.Name = "lblConnType";
            // 
            // txtTIAProjectPath
            // 
            resources.ApplyResources(this.txtTIAProjectPath, "txtTIAProjectPath");
            this.txtTIAProjectPath.Name = "txtTIAProjectPath";
            this.txtTIAProjectPath.Validating += new System.ComponentModel.CancelEventHandler(this.txtTIAProjectPath_Validating);
            // 
            // lblTIAProjectTSCurrent
            // 
            resources.ApplyResources(this.lblTIAProjectTSCurrent, "lblTIAProjectTSCurrent");
            this.lblTIAProjectTSCurrent.Name = "lblTIAProjectTSCurrent";
            // 
            // lblTIAProjectPath
            // 
            resources.ApplyResources(this.lblTIAProjectPath, "lblTIAProjectPath");
            this.lblTIAProjectPath.Name = "lblTIAProjectPath";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // btnBrowseTiaProject
            // 
            resources.ApplyResources(this.btnBrowseTiaProject, "btnBrowseTiaProject");
            this.btnBrowseTiaProject.Name = "btnBrowseTiaProject";
            this.btnBrowseTiaProject.Click += new System.EventHandler(this.btnBrowseTiaProject_Click);
            // 
            // gbSpecificSettings
            // 
            this.gbSpecificSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbSpecificSettings.Controls.Add(this.btnSymbolFilterApply);
            this.gbSpecificSettings.Controls.Add(this.pictureBoxFilterExprValid);
            this.gbSpecificSettings.Controls.Add(this.txtSymFilterExpression);
            this.gbSpecificSettings.Controls.Add(this.lblSymFilterExpression);
            this.gbSpecificSettings.Controls.Add(this.btnReloadSymbolInfoFromTIAFile);
            this.gbSpecificSettings.Controls.Add(this.txtTIAProjectTSSaved);
            this.gbSpecificSettings.Controls.Add(this.btnTSDiff);
            this.gbSpecificSettings.Controls.Add(this.lblTIAProjectTSSaved);
            this.gbSpecificSettings.Controls.Add(this.btnTransferSymbolInformationIntoS7AConfig);
            this.gbSpecificSettings.Controls.Add(this.dropDownListSymbolSrc);
            this.gbSpecificSettings.Controls.Add(this.lblSymbolSrc);
            this.gbSpecificSettings.Controls.Add(this.txtTIAProjectTSCurrent);
            this.gbSpecificSettings.Controls.Add(this.lblTimeout);
            this.gbSpecificSettings.Controls.Add(this.btnBrowseTiaProject);
            this.gbSpecificSettings.Controls.Add(this.spinEditorTimeout);
            this.gbSpecificSettings.Controls.Add(this.txtTIAProjectPath);
            this.gbSpecificSettings.Controls.Add(this.dropDownListConnType);
            this.gbSpecificSettings.Controls.Add(this.lblTIAProjectTSCurrent);
            this.gbSpecificSettings.Controls.Add(this.lblConnType);
            this.gbSpecificSettings.Controls.Add(this.lblTIAProjectPath);
            resources.ApplyResources(this.gbSpecificSettings, "gbSpecificSettings");
            this.gbSpecificSettings.Name = "gbSpecificSettings";
            // 
            // btnSymbolFilterApply
            // 
            resources.ApplyResources(this.btnSymbolFilterApply, "btnSymbolFilterApply");
            this.btnSymbolFilterApply.Image = IconsSymbolFilter.filter;
            this.btnSymbolFilterApply.Name = "btnSymbolFilterApply";
            this.btnSymbolFilterApply.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.btnSymbolFilterApply_ToolTipTextNeeded);
            this.btnSymbolFilterApply.Click += new System.EventHandler(this.btnSymbolFilterApply_Click);
            // 
            // pictureBoxFilterExprValid
            // 
            resources.ApplyResources(this.pictureBoxFilterExprValid, "pictureBoxFilterExprValid");
            this.pictureBoxFilterExprValid.Name = "pictureBoxFilterExprValid";
            this.pictureBoxFilterExprValid.TabStop = false;
            // 
            // txtSymFilterExpression
            // 
            resources.ApplyResources(this.txtSymFilterExpression, "txtSymFilterExpression");
            this.txtSymFilterExpression.Name = "txtSymFilterExpression";
            this.txtSymFilterExpression.Validating += new System.ComponentModel.CancelEventHandler(this.txtSymFilterExpression_Validating);
            // 
            // lblSymFilterExpression
            // 
            resources.ApplyResources(this.lblSymFilterExpression, "lblSymFilterExpression");
            this.lblSymFilterExpression.Name = "lblSymFilterExpression";
            // 
            // btnReloadSymbolInfoFromTIAFile
            // 
            resources.ApplyResources(this.btnReloadSymbolInfoFromTIAFile, "btnReloadSymbolInfoFromTIAFile");
            this.btnReloadSymbolInfoFromTIAFile.Name = "btnReloadSymbolInfoFromTIAFile";
            this.btnReloadSymbolInfoFromTIAFile.TextWrap = true;
            this.toolTip.SetToolTip(this.btnReloadSymbolInfoFromTIAFile, resources.GetString("btnReloadSymbolInfoFromTIAFile.ToolTip"));
            this.btnReloadSymbolInfoFromTIAFile.Click += new System.EventHandler(this.btnReloadSymbolInfoFromTIAFile_Click);
            // 
            // txtTIAProjectTSSaved
            // 
            resources.ApplyResources(this.txtTIAProjectTSSaved, "txtTIAProjectTSSaved");
            this.txtTIAProjectTSSaved.Name = "txtTIAProjectTSSaved";
            this.txtTIAProjectTSSaved.ReadOnly = true;
            // 
            // btnTSDiff
            // 
            this.btnTSDiff.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnTSDiff, "btnTSDiff");
            this.btnTSDiff.Name = "btnTSDiff";
            this.toolTip.SetToolTip(this.btnTSDiff, resources.GetString("btnTSDiff.ToolTip"));
            // 
            // lblTIAProjectTSSaved
            // 
            resources.ApplyResources(this.lblTIAProjectTSSaved, "lblTIAProjectTSSaved");
            this.lblTIAProjectTSSaved.Name = "lblTIAProjectTSSaved";
            // 
            // btnTransferSymbolInformationIntoS7AConfig
            // 
            resources.ApplyResources(this.btnTransferSymbolInformationIntoS7AConfig, "btnTransferSymbolInformationIntoS7AConfig");
            this.btnTransferSymbolInformationIntoS7AConfig.Name = "btnTransferSymbolInformationIntoS7AConfig";
            this.btnTransferSymbolInformationIntoS7AConfig.TextWrap = true;
            this.toolTip.SetToolTip(this.btnTransferSymbolInformationIntoS7AConfig, resources.GetString("btnTransferSymbolInformationIntoS7AConfig.ToolTip"));
            this.btnTransferSymbolInformationIntoS7AConfig.Click += new System.EventHandler(this.btnTransferSymbolInformationIntoS7AConfig_Click);
            // 
            // dropDownListSymbolSrc
            // 
            this.dropDownListSymbolSrc.DropDownAnimationEnabled = true;
            this.dropDownListSymbolSrc.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            resources.ApplyResources(this.dropDownListSymbolSrc, "dropDownListSymbolSrc");
            this.dropDownListSymbolSrc.Name = "dropDownListSymbolSrc";
            this.dropDownListSymbolSrc.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListSymbolSrc_SelectedIndexChanging);
            // 
            // lblSymbolSrc
            // 
            resources.ApplyResources(this.lblSymbolSrc, "lblSymbolSrc");
            this.lblSymbolSrc.Name = "lblSymbolSrc";
            // 
            // txtTIAProjectTSCurrent
            // 
            resources.ApplyResources(this.txtTIAProjectTSCurrent, "txtTIAProjectTSCurrent");
            this.txtTIAProjectTSCurrent.Name = "txtTIAProjectTSCurrent";
            this.txtTIAProjectTSCurrent.ReadOnly = true;
            // 
            // userControlChanStat_TCP_TIA
            // 
            resources.ApplyResources(this.userControlChanStat_TCP_TIA, "userControlChanStat_TCP_TIA");
            this.userControlChanStat_TCP_TIA.Name = "userControlChanStat_TCP_TIA";
            // 
            // CS7AFormChanCfg_TIA
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CS7AFormChanCfg_TIA";
            ((System.ComponentModel.ISupportInitialize)(this.gbDeviceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
            this.gbStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            this.collapsiblePanelStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbCommonSettings)).EndInit();
            this.gbCommonSettings.ResumeLayout(false);
            this.gbCommonSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListCommWay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCommWay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListConnType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblConnType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTIAProjectPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIAProjectTSCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIAProjectPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowseTiaProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSpecificSettings)).EndInit();
            this.gbSpecificSettings.ResumeLayout(false);
            this.gbSpecificSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolFilterApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFilterExprValid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSymFilterExpression)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSymFilterExpression)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReloadSymbolInfoFromTIAFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTIAProjectTSSaved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTSDiff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIAProjectTSSaved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTransferSymbolInformationIntoS7AConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListSymbolSrc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSymbolSrc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTIAProjectTSCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Designer
    }
}
