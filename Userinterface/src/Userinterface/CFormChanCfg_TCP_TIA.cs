/*
 * Edits the settings of one TIA TCP channel (timeout, connection type, symbol source, TIA project
 * path, symbol filter) and a grid of its devices with primary and backup TCP/IP values. Initialize
 * copies the channel into the controls and adds the device columns and rows while the shared
 * initialization flag is set, so the change handlers skip validation. User edits pass through
 * ValueChanging, SelectedIndexChanging, Validating and CellEndEdit handlers, which check each
 * value with ValidatePropertyValue and cancel or revert on failure. Property-changed callbacks
 * write model values back into the controls, saving the flag on ourStack, and the symbol buttons
 * call the parent with modes 0, 1 or 2.
 */
#region using Directives
using static Userinterface.CS7ADrvThreadMsgQueueRequests;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq.Expressions;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Userinterface.Properties;
using S7AClassLibrary;
using ICSErrorLogger;
using EvraBex;

using System.ComponentModel;
#endregion

namespace Userinterface
{
    /// <summary>
    /// Specialises CFormChanCfg_Common. The inherited members (channel, parent, gridViewDevices,
    /// columnGroupsView, the initialization flag and ourStack) are not declared in this class. This
    /// class overrides the base grid hooks and property-changed hooks for TIA channels and
    /// CS7ADevice_TIA devices.
    /// </summary>
    public class CFormChanCfg_TCP_TIA : CFormChanCfg_Common
    {
        #region Private Constants

        // The following constants are used as column names and header texts.

        private const string CN_DEV_PRIM_IP_ADDR = "Prim_IP_Addr";
        /// <summary>
        /// CN_ values are the grid column Name keys used by Cells[...] lookups and by the column
        /// switches in the edit handlers; HT_ values are the header texts shown to the user.
        /// </summary>
        private const string HT_DEV_PRIM_IP_ADDR = "Dest. IP-Addr.";

        private const string CN_DEV_PRIM_SRC_IP_ADDR = "Prim_Src_IP_Addr";
        private const string HT_DEV_PRIM_SRC_IP_ADDR = "Src. IP-Addr.";

        private const string CN_DEV_PRIM_PORT = "Prim_Port";
        private const string HT_DEV_PRIM_PORT = "TCP Port";

        /// <summary>
        /// PLC type exists only in the primary group; its cells show the name key of
        /// PlcType_Name2FlagDictionary rather than the enum number.
        /// </summary>
        private const string CN_DEV_PRIM_PLC_TYPE = "PLC_Type";
        private const string HT_DEV_PRIM_PLC_TYPE = "PLC Type";


        /// <summary>
        /// Backup headers repeat the primary texts; the two sets are told apart only by the "S7
        /// TCP/IP Primary" and "S7 TCP/IP Backup" column groups they are placed in.
        /// </summary>
        private const string CN_DEV_BACK_IP_ADDR = "Back_IP_Addr";
        private const string HT_DEV_BACK_IP_ADDR = "Dest. IP-Addr.";

        private const string CN_DEV_BACK_SRC_IP_ADDR = "Back_Src_IP_Addr";
        private const string HT_DEV_BACK_SRC_IP_ADDR = "Src. IP-Addr.";

        private const string CN_DEV_BACK_PORT = "Back_Port";
        private const string HT_DEV_BACK_PORT = "TCP Port";

        /// <summary>
        /// Checkbox column whose cells hold the device's AutoSwitchBack short; edits are converted
        /// from bool to 1 or 0 before validation.
        /// </summary>
        private const string CN_DEV_BACK_ASB2PRIM = "Back_Auto_Switch2Prim";
        private const string HT_DEV_BACK_ASB2PRIM = "Autom.\nSwitch Back"; // new line inserted to the middle of the words in order to get a nice display within the column header (making the column smaller)

        #endregion

        #region Private Fields

        /// <summary>
        /// Grid columns built at runtime in AddCommonTCPColumsToGridView rather than by the
        /// designer; each call of that method creates them anew.
        /// </summary>
        private GridViewMaskBoxColumn gridViewMaskBoxColumnDev_S7_TCP_IP_PrimIPAddr;
        private GridViewMaskBoxColumn gridViewMaskBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr;
        private GridViewDecimalColumn gridViewDecimalColumnDev_S7_TCP_IP_PrimPort;
        private GridViewComboBoxColumn gridViewComboBoxColumnDev_S7_TCP_IP_PLCType;

        private GridViewMaskBoxColumn gridViewMaskBoxColumnDev_S7_TCP_IP_BackIPAddr;
        private GridViewMaskBoxColumn gridViewMaskBoxColumnDev_S7_TCP_IP_BackSrcIPAddr;
        private GridViewDecimalColumn gridViewDecimalColumnDev_S7_TCP_IP_BackPort;
        private GridViewCheckBoxColumn gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack;

        /// <summary>
        /// Designer range is 1000 to 60001 in steps of 500; its ValueChanging handler checks each
        /// new value against the channel's TCPTIATmo.
        /// </summary>
        private RadSpinEditor spinEditorTimeout;
        /// <summary>
        /// Items carry the connection-type name as Text and the enum as int in Tag; the
        /// SelectedIndexChanging handler maps the chosen item back to the enum by its Text.
        /// </summary>
        private RadDropDownList dropDownListConnType;

        private RadLabel radLabel7;
        private RadLabel radLabel17;
        private RadTextBox txtTIAProjectPath;
        private RadLabel lblSymbolFilePath;
        private RadLabel lblTIAProjectPath;
        /// <summary>
        /// One dialog reused for every browse; btnBrowseTiaProject_Click calls Reset before
        /// configuring it, and its FileOk event feeds the chosen path back into txtTIAProjectPath.
        /// </summary>
        private OpenFileDialog openFileDialog1;
        private RadButton btnBrowseTiaProject;
        /// <summary>
        /// Holds the TIA-specific controls; GetAllGroupBoxesOfForm appends it to the base form's
        /// list of group boxes.
        /// </summary>
        private RadGroupBox gbSpecificSettings;
        private RadTextBox txtTIAProjectTSCurrent;
        /// <summary>
        /// Filled like the connection-type list. The stored symbol source decides which of the
        /// path, browse, reload and transfer controls are enabled.
        /// </summary>
        private RadDropDownList dropDownListSymbolSrc;
        private RadLabel radLabel8;
        private RadButton btnTransferSymbolInformationIntoS7AConfig;
        private RadSpellChecker radSpellChecker1;
        /// <summary>
        /// Read-only; shows the channel's TCPTIAProjectTSSaved, which UpdateTimestamps compares
        /// with the current timestamp.
        /// </summary>
        private RadTextBox txtTIAProjectTSSaved;
        private RadLabel radLabel9;
        /// <summary>
        /// Borderless indicator that UpdateTimestamps makes visible only when the symbol source is
        /// the S7A config file and the two timestamps differ.
        /// </summary>
        private RadButton btnTSDiff;

        private RadButton btnReloadSymbolInfoFromTIAFile;

        /// <summary>
        /// Created with the components container in InitializeComponent, so Dispose releases it
        /// together with that container.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// Form-local help provider whose keywords come from the resources; HelpRequested reads
        /// them, while FormChanCfg_TCP_TIA_Load sets separate keywords on the parent's HelpProv.
        /// </summary>
        private HelpProvider helpProvider;

        /// <summary>
        /// Shows IconsSymbolFilter.OK or Warning, set from the channel's validity flag in
        /// Initialize and from the last check in txtSymFilterExpression_Validating.
        /// </summary>
        private PictureBox pictureBoxFilterExprValid;
        private RadTextBox txtSymFilterExpression;
        private RadLabel lblSymbolFilter;
        private RadButton btnSymbolFilterApply;
        #endregion

        #region Construction

        /// <summary>
        /// Parameterless constructor: no parent is passed, the drop-down lists are not filled and
        /// help is not enabled recursively.
        /// </summary>
        public CFormChanCfg_TCP_TIA()
        {
            InitializeComponent();
        }

        // Don't remove the constructor with the parameter!

        public CFormChanCfg_TCP_TIA(CFormMain parent) : base(parent)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Show the timestamp difference button without border and fill
            this.btnTSDiff.ButtonElement.ShowBorder = false;
            // With border and fill removed, only the button's content is drawn.
            this.btnTSDiff.ButtonElement.ButtonFillElement.Visibility = ElementVisibility.Collapsed;

            // fill drop down with possible connection types
            foreach (var kvp in CS7AChannel_TIA.ConnTypeName2EnumDictionary)
            {
                // Text holds the dictionary key and Tag the enum value as int. Initialize and
                // Channel_PropertyValueChanged select items by the key string, and the
                // SelectedIndexChanging handler maps Text back to the enum.
                RadListDataItem item = new RadListDataItem();
                item.Text = kvp.Key;
                item.Tag = (int)kvp.Value;
                this.dropDownListConnType.Items.Add(item);
            }
            // fill drop down with possible symbol sources
            foreach (var kvp in CS7AChannel_TIA.SymbolSourceName2EnumDictionary)
            {
                // Same pattern as the connection types: later lookups go through the key string in
                // Text.
                RadListDataItem item = new RadListDataItem();
                item.Text = kvp.Key;
                item.Tag = (int)kvp.Value;
                this.dropDownListSymbolSrc.Items.Add(item);
            }

            // Enable the help for all controls of the form.
            CHelpHandler.SetShowHelpRecursive(this.helpProvider, this.Controls);
        }

        #endregion

        #region Methods

        // Event handlers

        /// <summary>
        /// Sets the help links of the form and its controls.
        /// </summary>
        private void FormChanCfg_TCP_TIA_Load(object sender, EventArgs e)
        {
            // Set HelpKeyword for the channel config form
            this.parent.HelpProv.SetHelpNavigator(this, HelpNavigator.Topic);
            // Keywords are registered on the parent's HelpProv, one topic page with an anchor per
            // control; the form-local helpProvider keeps the keywords loaded from the resources.
            this.parent.HelpProv.SetHelpKeyword(this, "Channel_S7_1200_1500_TCP_IP_Symbolic.html");
            // Set Help links for all the other controls of this channel.
            this.parent.HelpProv.SetHelpNavigator(spinEditorTimeout, HelpNavigator.Topic);
            this.parent.HelpProv.SetHelpKeyword(spinEditorTimeout, "Channel_S7_1200_1500_TCP_IP_Symbolic.html#TIMEOUT");
            this.parent.HelpProv.SetHelpNavigator(dropDownListConnType, HelpNavigator.Topic);
            this.parent.HelpProv.SetHelpKeyword(dropDownListConnType, "Channel_S7_1200_1500_TCP_IP_Symbolic.html#CONNECTION_TYPE");
            this.parent.HelpProv.SetHelpNavigator(dropDownListSymbolSrc, HelpNavigator.Topic);
            this.parent.HelpProv.SetHelpKeyword(dropDownListSymbolSrc, "Channel_S7_1200_1500_TCP_IP_Symbolic.html#READ_SYMBOL_INFORMATION");
            this.parent.HelpProv.SetHelpNavigator(txtTIAProjectPath, HelpNavigator.Topic);
            this.parent.HelpProv.SetHelpKeyword(txtTIAProjectPath, "Channel_S7_1200_1500_TCP_IP_Symbolic.html#TIA_PROJECT_FILE");
            this.parent.HelpProv.SetHelpNavigator(this.txtTIAProjectTSCurrent, HelpNavigator.Topic);
            this.parent.HelpProv.SetHelpKeyword(txtTIAProjectTSCurrent, "Channel_S7_1200_1500_TCP_IP_Symbolic.html#TIMESTAMP_TIA");
            this.parent.HelpProv.SetHelpNavigator(this.txtTIAProjectTSSaved, HelpNavigator.Topic);
            this.parent.HelpProv.SetHelpKeyword(txtTIAProjectTSSaved, "Channel_S7_1200_1500_TCP_IP_Symbolic.html#TIMESTAMP_SYMBOL_INFORMATION");
            this.parent.HelpProv.SetHelpNavigator(btnTransferSymbolInformationIntoS7AConfig, HelpNavigator.Topic);
            this.parent.HelpProv.SetHelpKeyword(btnTransferSymbolInformationIntoS7AConfig, "Channel_S7_1200_1500_TCP_IP_Symbolic.html#TIA_RELOAD_TRANSFER");
            this.parent.HelpProv.SetHelpNavigator(btnReloadSymbolInfoFromTIAFile, HelpNavigator.Topic);
            this.parent.HelpProv.SetHelpKeyword(btnReloadSymbolInfoFromTIAFile, "Channel_S7_1200_1500_TCP_IP_Symbolic.html#TIA_RELOAD");
            this.parent.HelpProv.SetHelpNavigator(this.txtSymFilterExpression, HelpNavigator.Topic);
            this.parent.HelpProv.SetHelpKeyword(txtSymFilterExpression, "Channel_S7_1200_1500_TCP_IP_Symbolic.html#SYM_FILTER_EXPRESSION");
        }


        /// <summary>
        /// Loads one channel into the form. The base call runs first, then the flag is raised so
        /// that setting the spin editor, drop-downs and text boxes does not trigger validation; the
        /// finally block lowers it again even when an exception ends population early.
        /// </summary>
        public override void Initialize(uint channelID, RadTreeNode objectTreeViewNode)
        {
            try
            {
                base.Initialize(channelID, objectTreeViewNode);

                // don't process the (uninitialized) fields until we are done with initialization
                initialization = true;

                // Every read casts channel to CS7AChannel_TIA, so a channel of another type raises
                // InvalidCastException, which the catch logs.
                this.spinEditorTimeout.Value = ((CS7AChannel_TIA)this.channel).TCPTIATmo;
                // TryGetKey is the reverse lookup from enum to name; when the enum has no name in
                // the dictionary the drop-down keeps its previous selection.
                if (S7AClassLibrary.CS7AChannel_TIA.ConnTypeName2EnumDictionary.TryGetKey(((CS7AChannel_TIA)this.channel).TCPTIAConnTypeNum, out string connTypeKey))
                {
                    this.dropDownListConnType.SelectedValue = connTypeKey;
                }
                if (S7AClassLibrary.CS7AChannel_TIA.SymbolSourceName2EnumDictionary.TryGetKey(((CS7AChannel_TIA)this.channel).TCPTIASymbolSourceNum, out string symSrcKey))
                {
                    this.dropDownListSymbolSrc.SelectedValue = symSrcKey;
                }
                // Enables controls from the channel's stored symbol source, not from the
                // drop-down's selection.
                InitializeSymbolSourceRelatedControls();

                this.txtTIAProjectPath.Text = ((CS7AChannel_TIA)this.channel).TCPTIAProjectPath;
                // Runs after the path box is filled; it reads both timestamps from the channel and
                // sets the btnTSDiff visibility.
                UpdateTimestamps();

                this.txtSymFilterExpression.Text = ((CS7AChannel_TIA)this.channel).TCPTIASymbolFilterExpr;
                // The icon reflects the validity flag stored on the channel, not a fresh
                // validation of the text just loaded.
                if (((CS7AChannel_TIA)this.channel).TCPTIASymbolFilterExprVal)
                {
                    this.pictureBoxFilterExprValid.Image = IconsSymbolFilter.OK;
                }
                else
                {
                    this.pictureBoxFilterExprValid.Image = IconsSymbolFilter.Warning;
                }

                // Columns are added before any row is built, because device cell values are set by
                // these column names.
                AddCommonTCPColumsToGridView();
                ShowHideConnectionTypeSpecificColumns();

                // Rows from a previously shown channel are dropped before the current channel's
                // devices are added.
                this.gridViewDevices.Rows.Clear();

                // Relabels the base statistics field; ProcessStatisticsObject fills it with
                // DemandedSymbols.
                this.lblStatDemandedFragments.Text = "Symbols:";

                // Add all the devices of the selected channel to the Device list view.
                foreach (CS7ADevice tempDevice in channel.DeviceList)
                {
                    // This shadow variable will make the code more readable (no type-casts in all the places)
                    CS7ADevice_TIA device = (CS7ADevice_TIA)tempDevice;

                    // The cast just above throws for any device that is not CS7ADevice_TIA. The
                    // catch then logs it, and the remaining devices are not added.
                    GridViewRowInfo row = this.InitializeChildObjectRow(device);
                    this.gridViewDevices.Rows.Add(row);
                }

            }
            catch (Exception ex)
            {
                // Errors are logged with a generic message, and the form keeps whatever was filled
                // before the exception.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
            finally
            {
                initialization = false;
            }
        }

        /// <summary>
        /// given the statistics from the driver for the object, this callback
        /// mechanism allows the derived forms to update themselves appropriately
        /// called for the channel itself, but does NOT traverse the hierarchy up or down.
        /// </summary>
        public override void ProcessStatisticsObject(CS7AObjectBase s7aObject, COnlineRequest.EOnlineRequestType requestType)
        {
            // Only ReadStatistics requests are handled; for any other request type neither the
            // base nor this override updates anything.
            if (requestType == COnlineRequest.EOnlineRequestType.ReadStatistics)
            {
                base.ProcessStatisticsObject(s7aObject, requestType);
                // The base updates the shared statistics fields first. The demanded-fragments box
                // is then overwritten with the channel's DemandedSymbols count.
                this.txtStatDemandedFragments.Text = ((CS7AChannel_TIA)s7aObject).DemandedSymbols.ToString();
            }
        }

        public override void GetAllGroupBoxesOfForm(ref List<RadGroupBox> gbes)
        {
            // Base group boxes come first in the list; the specific-settings box is appended only
            // when the designer has created it.
            base.GetAllGroupBoxesOfForm(ref gbes);

            if (gbSpecificSettings != null)
            {
                gbes.Add(gbSpecificSettings);
            }
        }

        protected override void SetSpecificDeviceProperties(GridViewRowInfo deviceRow, CS7ADevice device)
        {
            try
            {
                // Fills the TIA-specific cells of one device row; the cell names must match those
                // given in AddCommonTCPColumsToGridView. Any exception, such as one from a device
                // of another type, is logged and leaves the later cells unset.
                deviceRow.Cells[CN_DEV_PRIM_IP_ADDR].Value = ((CS7ADevice_TIA)device).PrimaryIPAddr;
                deviceRow.Cells[CN_DEV_PRIM_SRC_IP_ADDR].Value = ((CS7ADevice_TIA)device).PrimarySrcIPAddr;
                deviceRow.Cells[CN_DEV_PRIM_PORT].Value = ((CS7ADevice_TIA)device).PrimaryPortNum;
                if (S7AClassLibrary.CS7ADevice_TIA.PlcType_Name2FlagDictionary.TryGetKey(((CS7ADevice_TIA)device).TCPTIAPLCTypeFlag, out string plcTypeKey))
                {
                    deviceRow.Cells[CN_DEV_PRIM_PLC_TYPE].Value = plcTypeKey;
                }
                deviceRow.Cells[CN_DEV_PRIM_PLC_TYPE].Value = ((CS7ADevice_TIA)device).TCPTIAPLCType;

                // Backup values, including the AutoSwitchBack short shown in the checkbox column.
                deviceRow.Cells[CN_DEV_BACK_IP_ADDR].Value = ((CS7ADevice_TIA)device).BackupIPAddr;
                deviceRow.Cells[CN_DEV_BACK_SRC_IP_ADDR].Value = ((CS7ADevice_TIA)device).BackupSrcIPAddr;
                deviceRow.Cells[CN_DEV_BACK_PORT].Value = ((CS7ADevice_TIA)device).BackupPortNum;
                deviceRow.Cells[CN_DEV_BACK_ASB2PRIM].Value = ((CS7ADevice_TIA)device).AutoSwitchBack;
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// Called whenever the value of the channel property has changed.
        /// We don't do anything first, but call the base class version and return the execution-override
        /// if the base class was able to process the event successfully
        /// </summary>
        protected override bool Channel_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // Returns true in every path. When the base has already handled the change, its result
            // is returned at once. Otherwise the flag is saved on ourStack and raised so that
            // updating the spin editor and drop-down does not re-enter the validation handlers,
            // and it is then restored from the stack.
            try
            {
                bool returnValue = base.Channel_PropertyValueChanged(sender, e);

                //This indicates that the behavior has been overriden by the base form
                if (returnValue == true) return returnValue;

                //save the current initialization value, in case this function is called nested
                ourStack.Push(initialization);
                initialization = true;

                // Only the timeout and connection type are mirrored; other channel properties
                // reach this method without touching the controls.
                if (e.Property.Name == CS7AObjectBase.GetPropertyName<int>(() => ((CS7AChannel_TIA)this.channel).TCPTIATmo))
                {
                    this.spinEditorTimeout.Value = Convert.ToDecimal(((CS7AChannel_TIA)this.channel).TCPTIATmo);
                }
                if (e.Property.Name == CS7AObjectBase.GetPropertyName<S7AClassLibrary.EConnTypeTCPNum_t>(() => ((CS7AChannel_TIA)this.channel).TCPTIAConnTypeNum))
                {
                    // An enum value missing from the dictionary leaves the drop-down selection as
                    // it was.
                    if (S7AClassLibrary.CS7AChannel_TIA.ConnTypeName2EnumDictionary.TryGetKey(((CS7AChannel_TIA)this.channel).TCPTIAConnTypeNum, out string connTypeKey))
                    {
                        this.dropDownListConnType.SelectedValue = connTypeKey;
                    }
                }

                //restore the "outer function"'s initialization value
                initialization = (bool)ourStack.Pop();
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
                // The failure path restores the saved flag as well, so the form does not stay in
                // initialization mode after an error.
                initialization = (bool)ourStack.Pop();
            }
            return true;
        }

        /// <summary>
        /// This is called to initialize the editor after a cell edit has been initiated
        /// and the editor for that cell is ready to be initialized. This is a great place
        /// to alter the initialized editor, for example to perform additional setup.
        /// </summary>
        protected override void gridViewDevices_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // Only the PLC type combo editor is adjusted; other columns keep their editors as
                // initialized.
                if (e.Column.Name == CN_DEV_PRIM_PLC_TYPE)
                {
                    GridViewComboBoxColumn column = e.Column as GridViewComboBoxColumn;
                    RadDropDownListEditor editor = e.ActiveEditor as RadDropDownListEditor;
                    // For data rows, the handlers are removed before being added, so an editor
                    // that is initialized again keeps exactly one subscription of each. The
                    // selection is then cleared.
                    if (e.Row is GridViewFilteringRowInfo)
                    {
                        // The filtering row uses the same editor type; its data source is cleared
                        // there and no selection handlers are attached, so filtering does not run
                        // device validation.
                        var editorElement = (RadDropDownListEditorElement)editor.EditorElement;
                        editorElement.DataSource = null;
                    }
                    else
                    {
                        (editor.EditorElement as RadDropDownListEditorElement).SelectedIndexChanging -= GridViewDevices_DropDownList_SelectedIndexChanging;
                        (editor.EditorElement as RadDropDownListEditorElement).SelectedIndexChanging += GridViewDevices_DropDownList_SelectedIndexChanging;
                        (editor.EditorElement as RadDropDownListEditorElement).SelectedIndexChanged -= GridViewDevices_DropDownList_SelectedIndexChanged;
                        (editor.EditorElement as RadDropDownListEditorElement).SelectedIndexChanged += GridViewDevices_DropDownList_SelectedIndexChanged;
                        (editor.EditorElement as RadDropDownListEditorElement).SelectedValue = null;
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// This event is fired before a cell enters edit mode. If the cancel parameter
        /// is set to true value, the cell will not enter edit mode. A cell editor is
        /// obtained from the editor manager of the column that holds the cell and is
        /// activated. This gives the user the ability to initialize the editor of the
        /// given cell if needed
        /// </summary>
        protected override void gridViewDevices_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            try
            {
                // Rows whose Tag is not a CS7ADevice_TIA get no editor setup at all, not even the
                // base's.
                CS7ADevice_TIA device = gridViewDevices.CurrentRow.Tag as CS7ADevice_TIA;
                if (device != null)
                {
                    // Call my base classes version FIRST!
                    base.gridViewDevices_CellBeginEdit(sender, e);

                    switch (e.Column.Name)
                    {
                        case CN_DEV_PRIM_IP_ADDR:
                        case CN_DEV_PRIM_SRC_IP_ADDR:
                        case CN_DEV_BACK_IP_ADDR:
                        case CN_DEV_BACK_SRC_IP_ADDR:
                            RadMaskedEditBoxEditor editor = e.ActiveEditor as RadMaskedEditBoxEditor;
                            if (editor != null)
                            {
                                // Fixing the culture keeps the IP mask independent of the user's
                                // regional settings.
                                editor.MaskTextBox.Culture = new System.Globalization.CultureInfo("en-US");
                                // Remove-then-add keeps a single KeyDown subscription when the
                                // same mask editor is reused for several edits.
                                editor.MaskTextBox.KeyDown -= MaskTextBox_KeyDown;
                                editor.MaskTextBox.KeyDown += MaskTextBox_KeyDown;
                            }
                            break;
                        case CN_DEV_PRIM_PLC_TYPE:
                            {
                                RadDropDownListEditor editorDpLst = this.gridViewDevices.ActiveEditor as RadDropDownListEditor;
                                RadDropDownListEditorElement editorElement = editorDpLst.EditorElement as RadDropDownListEditorElement;
                                // Items are rebuilt on every edit from
                                // PlcType_Name2FlagDictionary, with the name as Text and the flag
                                // as int in Tag. The device's current flag is then mapped back to
                                // its name, which is selected.
                                editorElement.Items.Clear();
                                foreach (var kvp in S7AClassLibrary.CS7ADevice_TIA.PlcType_Name2FlagDictionary)
                                {
                                    RadListDataItem newDataItem = new RadListDataItem();
                                    newDataItem.Text = kvp.Key;
                                    newDataItem.Tag = (int)kvp.Value;
                                    editorElement.Items.Add(newDataItem);
                                }
                                S7AClassLibrary.CS7ADevice_TIA.PlcType_Name2FlagDictionary.TryGetKey(device.TCPTIAPLCTypeFlag, out string key);
                                editorElement.SelectedValue = key;
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
        }


        /// <summary>
        /// Called when the editing of a GridView cell has ended.
        /// </summary>
        protected override void gridViewDevices_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // IP cells are written to the device only here, after editing ends. The value is
                // validated and assigned as a string. On failure, the first entry of
                // PropertiesWithErrors is shown as the driver message, and the cell is reset to
                // the value the device still holds.
                CS7ADevice_TIA device = gridViewDevices.CurrentRow.Tag as CS7ADevice_TIA;
                if (device != null)
                {
                    // Call my base classes version FIRST!
                    base.gridViewDevices_CellEndEdit(sender, e);

                    switch (e.Column.Name)
                    {
                        case CN_DEV_PRIM_IP_ADDR:
                            if (device.ValidatePropertyValue<string>(true, () => device.PrimaryIPAddr, e.Value))
                            {
                                device.PrimaryIPAddr = e.Value.ToString();
                            }
                            else
                            {
                                // Show a messagebox
                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                // ... and explicitly overwrite the cell value with what's currently in the (unchangedValue) device property 
                                gridViewDevices.CurrentCell.Value = device.PrimaryIPAddr;
                            }
                            break;

                        case CN_DEV_PRIM_SRC_IP_ADDR:
                            if (device.ValidatePropertyValue<string>(true, () => device.PrimarySrcIPAddr, e.Value))
                            {
                                device.PrimarySrcIPAddr = e.Value.ToString();
                            }
                            else
                            {
                                // Show a messagebox
                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                // ... and explicitly overwrite the cell value with what's currently in the (unchangedValue) device property 
                                gridViewDevices.CurrentCell.Value = device.PrimarySrcIPAddr;
                            }
                            break;

                        case CN_DEV_BACK_IP_ADDR:
                            if (device.ValidatePropertyValue<string>(true, () => device.BackupIPAddr, e.Value))
                            {
                                device.BackupIPAddr = e.Value.ToString();
                            }
                            else
                            {
                                // Show a messagebox
                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                // ... and explicitly overwrite the cell value with what's currently in the (unchangedValue) device property 
                                gridViewDevices.CurrentCell.Value = device.BackupIPAddr;
                            }
                            break;

                        case CN_DEV_BACK_SRC_IP_ADDR:
                            if (device.ValidatePropertyValue<string>(true, () => device.BackupSrcIPAddr, e.Value))
                            {
                                device.BackupSrcIPAddr = e.Value.ToString();
                            }
                            else
                            {
                                // Show a messagebox
                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                // ... and explicitly overwrite the cell value with what's currently in the (unchangedValue) device property 
                                gridViewDevices.CurrentCell.Value = device.BackupSrcIPAddr;
                            }
                            break;
                    }
                }
                else
                {
                    // Reached when the current row carries no TIA device; the base CellEndEdit is
                    // not called in that case.
                    CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Strings.DeviceObjInvalid_Error, null, false);
                }

            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }

        }

        /// <summary>
        /// Gets fired when the value of the editor is changing
        /// This is the place where data should be validated as the user types it
        /// This way we could still PREVENT a value from being inserted/updated.
        /// </summary>
        protected override void gridViewDevices_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                // Validates port and auto-switch edits before the cell takes the value; setting
                // Cancel keeps the old cell value. Skipped while the form is being filled from the
                // model.
                if (this.initialization == false)
                {
                    base.gridViewDevices_ValueChanging(sender, e);

                    // columnName stays empty when the sender is none of the editor types below,
                    // and then no case of the switch matches.
                    string columnName = string.Empty;
                    RadCheckBoxEditor checkBoxEditorSender = null;

                    // Determine the column name that generated the event based upon the class type from the sender parameter
                    if (sender is RadTextBoxEditor)
                    {
                        RadTextBoxEditor editor = sender as RadTextBoxEditor;
                        GridDataCellElement ownerElement = editor.OwnerElement as GridDataCellElement;
                        columnName = ownerElement.ColumnInfo.Name;
                    }

                    // The first two type checks stand alone, while the checkbox, drop-down and
                    // spin checks form one chain, so a later match overwrites an earlier name.
                    if (sender is GridViewCellInfo)
                    {
                        GridViewCellInfo editor = sender as GridViewCellInfo;
                        columnName = editor.ColumnInfo.Name;
                    }

                    if (sender is RadCheckBoxEditor)
                    {
                        checkBoxEditorSender = sender as RadCheckBoxEditor;
                        GridCheckBoxCellElement ownerElement = checkBoxEditorSender.OwnerElement as GridCheckBoxCellElement;
                        columnName = ownerElement.ColumnInfo.Name;
                    }
                    else if (sender is RadDropDownListEditor)
                    {
                        RadDropDownListEditor editor = sender as RadDropDownListEditor;
                        GridComboBoxCellElement ownerElement = editor.OwnerElement as GridComboBoxCellElement;
                        columnName = ownerElement.ColumnInfo.Name;
                    }
                    else if (sender is GridSpinEditor)
                    {
                        GridSpinEditor editor = sender as GridSpinEditor;
                        GridDataCellElement ownerElement = editor.OwnerElement as GridDataCellElement;
                        columnName = ownerElement.ColumnInfo.Name;
                    }

                    CS7ADevice_TIA device = this.gridViewDevices.CurrentRow.Tag as CS7ADevice_TIA;
                    if (device != null)
                    {

                        switch (columnName)
                        {
                            case CN_DEV_PRIM_PORT:
                                // Ports are validated as ints. Convert.ToInt32 turns a null
                                // NewValue into 0, so a cleared cell is checked too.
                                if (device.ValidatePropertyValue<int>(true, () => device.PrimaryPortNum, Convert.ToInt32(e.NewValue)))
                                {
                                    // OK --> Do nothing
                                }
                                else
                                {
                                    // Show a messagebox
                                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                    RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                    // EXPLICITLY CANCEL THIS EDIT (and DON'T overwrite the cell value with what's currently in the (unchangedValue) device property, because the cell value was NOT changed!) 
                                    e.Cancel = true;
                                }
                                break;
                            case CN_DEV_BACK_PORT:
                                // Convert.ToInt32 rounds a fractional decimal to the nearest
                                // integer, halves to even, before validation; the column's
                                // DecimalPlaces of 0 keeps typed values whole.
                                if (device.ValidatePropertyValue<int>(true, () => device.BackupPortNum, Convert.ToInt32(e.NewValue)))
                                {
                                    // OK --> Do nothing
                                }
                                else
                                {
                                    // Show a messagebox
                                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                    RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                    // EXPLICITLY CANCEL THIS EDIT (and DON'T overwrite the cell value with what's currently in the (unchangedValue) device property, because the cell value was NOT changed!) 
                                    e.Cancel = true;
                                }
                                break;
                            case CN_DEV_BACK_ASB2PRIM:
                                // A checked box gives 1, and an unchecked or null value gives 0,
                                // since Convert.ToBoolean(null) is false; this short is what
                                // AutoSwitchBack is validated against.
                                short sh = (Convert.ToBoolean(e.NewValue)) ? (short)1 : (short)0;
                                if (device.ValidatePropertyValue<short>(true, () => device.AutoSwitchBack, sh))
                                {
                                    // OK --> Do nothing
                                }
                                else
                                {
                                    // Show a messagebox
                                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                    RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                    // EXPLICITLY CANCEL THIS EDIT (and DON'T overwrite the cell value with what's currently in the (unchangedValue) device property, because the cell value was NOT changed!) 
                                    e.Cancel = true;
                                }
                                break;
                        }
                    }
                    else
                    {
                        // Logged instead of validated when the current row has no TIA device.
                        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Strings.DeviceObjInvalid_Error, null, false);
                    }

                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// Gets raised just before the cell is formatted and is used to override the
        /// formatting of a particular cell, only for displaying purposes
        /// </summary>
        protected override void gridViewDevices_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            base.gridViewDevices_ViewCellFormatting(sender, e);
        }


        protected override void gridViewDevices_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            base.gridViewDevices_SortChanged(sender, e);
        }

        private void HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Opens the help page stored for the sender in the form-local helpProvider; the cast
            // requires the sender to be a Control.
            CHelpHandler.HelpRequested(this, this.helpProvider.HelpNamespace, this.helpProvider.GetHelpKeyword((Control)sender));
        }

        /// <summary>
        /// Enables the controls that fit to the selected symbol source.
        /// </summary>
        private void InitializeSymbolSourceRelatedControls()
        {
            // Sets which controls are usable for the channel's stored symbol source. The project
            // file enables path, browse and reload. The S7A config file enables path, browse and
            // transfer. PLC online disables all four. Button images switch to their greyed
            // versions in step with Enabled, and nothing changes when channel is null or the
            // source has another value.
            if (this.channel != null)
            {
                switch (((CS7AChannel_TIA)this.channel).TCPTIASymbolSourceNum)
                {
                    case CS7AChannel_TIA.ESymbolSourceTCPNum_t.TIA_ProjectFile:
                        this.txtTIAProjectPath.Enabled = true;
                        this.btnBrowseTiaProject.Enabled = true;
                        this.btnReloadSymbolInfoFromTIAFile.Enabled = true;
                        this.btnReloadSymbolInfoFromTIAFile.Image = IconsFormChanCfg_TCP_TIA.TIA_Refresh_32x32;
                        this.btnTransferSymbolInformationIntoS7AConfig.Enabled = false;
                        this.btnTransferSymbolInformationIntoS7AConfig.Image = IconsFormChanCfg_TCP_TIA.TIAtoS7A_32x32_greyed_out;
                        break;
                    case CS7AChannel_TIA.ESymbolSourceTCPNum_t.S7A_ConfigFile:
                        this.txtTIAProjectPath.Enabled = true;
                        this.btnBrowseTiaProject.Enabled = true;
                        this.btnReloadSymbolInfoFromTIAFile.Enabled = false;
                        this.btnReloadSymbolInfoFromTIAFile.Image = IconsFormChanCfg_TCP_TIA.TIA_Refresh_32x32_greyed_out;
                        this.btnTransferSymbolInformationIntoS7AConfig.Enabled = true;
                        this.btnTransferSymbolInformationIntoS7AConfig.Image = IconsFormChanCfg_TCP_TIA.TIAtoS7A_32x32;
                        break;
                    case CS7AChannel_TIA.ESymbolSourceTCPNum_t.PLC_Online:
                        this.txtTIAProjectPath.Enabled = false;
                        this.btnBrowseTiaProject.Enabled = false;
                        this.btnReloadSymbolInfoFromTIAFile.Enabled = false;
                        this.btnReloadSymbolInfoFromTIAFile.Image = IconsFormChanCfg_TCP_TIA.TIA_Refresh_32x32_greyed_out;
                        this.btnTransferSymbolInformationIntoS7AConfig.Enabled = false;
                        this.btnTransferSymbolInformationIntoS7AConfig.Image = IconsFormChanCfg_TCP_TIA.TIAtoS7A_32x32_greyed_out;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the current and the saved timestamps and shows whether they differ.
        /// </summary>
        private void UpdateTimestamps()
        {
            ((CS7AChannel_TIA)this.channel).GetPropertyValue<string>(() => ((CS7AChannel_TIA)this.channel).TCPTIAProjectTSCurrent);
            // GetPropertyValue is called for each timestamp before the property is read into its
            // box; its return value is not used.
            this.txtTIAProjectTSCurrent.Text = ((CS7AChannel_TIA)this.channel).TCPTIAProjectTSCurrent;

            ((CS7AChannel_TIA)this.channel).GetPropertyValue<string>(() => ((CS7AChannel_TIA)this.channel).TCPTIAProjectTSSaved);
            this.txtTIAProjectTSSaved.Text = ((CS7AChannel_TIA)this.channel).TCPTIAProjectTSSaved;

            // The difference indicator is shown only for the S7A config file source and is hidden
            // for any other. For example, a current and a saved string that differ by one
            // character make it visible, while equal strings, including two nulls, hide it.
            if (((CS7AChannel_TIA)this.channel).TCPTIASymbolSourceNum == CS7AChannel_TIA.ESymbolSourceTCPNum_t.S7A_ConfigFile)
            {
                if (((CS7AChannel_TIA)this.channel).TCPTIAProjectTSCurrent != ((CS7AChannel_TIA)this.channel).TCPTIAProjectTSSaved)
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

        private void AddCommonTCPColumsToGridView()
        {
            try
            {
                // Assumes exactly one column group exists before this call, since the new group is
                // then addressed as index 1 and the backup group as index 2.
                this.columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("S7 TCP/IP Primary"));
                columnGroupsView.ColumnGroups[1].Rows.Add(new GridViewColumnGroupRow());

                gridViewMaskBoxColumnDev_S7_TCP_IP_PrimIPAddr = new GridViewMaskBoxColumn();
                gridViewMaskBoxColumnDev_S7_TCP_IP_PrimIPAddr.HeaderText = HT_DEV_PRIM_IP_ADDR;
                gridViewMaskBoxColumnDev_S7_TCP_IP_PrimIPAddr.Name = CN_DEV_PRIM_IP_ADDR;
                // Widths are 80 for addresses and the PLC type, and 50 for ports and the checkbox.
                gridViewMaskBoxColumnDev_S7_TCP_IP_PrimIPAddr.Width = 80;
                // MaskType.IP gives the cells a masked IP address editor; CellBeginEdit adds the
                // culture and key handling.
                gridViewMaskBoxColumnDev_S7_TCP_IP_PrimIPAddr.MaskType = MaskType.IP;
                gridViewMaskBoxColumnDev_S7_TCP_IP_PrimIPAddr.TextAlignment = ContentAlignment.MiddleRight;

                gridViewMaskBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr = new GridViewMaskBoxColumn();
                gridViewMaskBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr.HeaderText = HT_DEV_PRIM_SRC_IP_ADDR;
                gridViewMaskBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr.Name = CN_DEV_PRIM_SRC_IP_ADDR;
                gridViewMaskBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr.Width = 80;
                gridViewMaskBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr.MaskType = MaskType.IP;
                gridViewMaskBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr.TextAlignment = ContentAlignment.MiddleRight;

                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort.HeaderText = HT_DEV_PRIM_PORT;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort.Name = CN_DEV_PRIM_PORT;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort.Width = 50;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort.TextAlignment = ContentAlignment.MiddleCenter;
                // Ports are whole numbers from 0 up. No Maximum is set here, so the upper bound
                // comes only from ValidatePropertyValue in gridViewDevices_ValueChanging.
                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort.Minimum = 0;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort.DecimalPlaces = 0;

                gridViewComboBoxColumnDev_S7_TCP_IP_PLCType = new GridViewComboBoxColumn();
                gridViewComboBoxColumnDev_S7_TCP_IP_PLCType.HeaderText = HT_DEV_PRIM_PLC_TYPE;
                gridViewComboBoxColumnDev_S7_TCP_IP_PLCType.Name = CN_DEV_PRIM_PLC_TYPE;
                gridViewComboBoxColumnDev_S7_TCP_IP_PLCType.Width = 80;
                gridViewComboBoxColumnDev_S7_TCP_IP_PLCType.TextAlignment = ContentAlignment.MiddleLeft;

                // Columns are added to the template first; the group rows then refer to them by
                // Name, which equals the CN_ constants.
                this.gridViewDevices.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
                    this.gridViewMaskBoxColumnDev_S7_TCP_IP_PrimIPAddr,
                    this.gridViewMaskBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr,
                    this.gridViewDecimalColumnDev_S7_TCP_IP_PrimPort,
                    this.gridViewComboBoxColumnDev_S7_TCP_IP_PLCType});

                this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_PRIM_IP_ADDR].Name);
                this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_PRIM_SRC_IP_ADDR].Name);
                this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_PRIM_PORT].Name);
                this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_PRIM_PLC_TYPE].Name);

                // Add timeout columns
                AddTimeoutColumsToGridView(true);

                // Add Backup TCP/IP Settings
                this.columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("S7 TCP/IP Backup"));
                // Index 2 is the group added on the line above only when index 1 was added earlier
                // in this method and no other group was added in between.
                columnGroupsView.ColumnGroups[2].Rows.Add(new GridViewColumnGroupRow());

                gridViewMaskBoxColumnDev_S7_TCP_IP_BackIPAddr = new GridViewMaskBoxColumn();
                gridViewMaskBoxColumnDev_S7_TCP_IP_BackIPAddr.HeaderText = HT_DEV_BACK_IP_ADDR;
                gridViewMaskBoxColumnDev_S7_TCP_IP_BackIPAddr.Name = CN_DEV_BACK_IP_ADDR;
                gridViewMaskBoxColumnDev_S7_TCP_IP_BackIPAddr.Width = 80;
                gridViewMaskBoxColumnDev_S7_TCP_IP_BackIPAddr.MaskType = MaskType.IP;
                gridViewMaskBoxColumnDev_S7_TCP_IP_BackIPAddr.TextAlignment = ContentAlignment.MiddleRight;

                gridViewMaskBoxColumnDev_S7_TCP_IP_BackSrcIPAddr = new GridViewMaskBoxColumn();
                gridViewMaskBoxColumnDev_S7_TCP_IP_BackSrcIPAddr.HeaderText = HT_DEV_BACK_SRC_IP_ADDR;
                gridViewMaskBoxColumnDev_S7_TCP_IP_BackSrcIPAddr.Name = CN_DEV_BACK_SRC_IP_ADDR;
                gridViewMaskBoxColumnDev_S7_TCP_IP_BackSrcIPAddr.Width = 80;
                gridViewMaskBoxColumnDev_S7_TCP_IP_BackSrcIPAddr.MaskType = MaskType.IP;
                gridViewMaskBoxColumnDev_S7_TCP_IP_BackSrcIPAddr.TextAlignment = ContentAlignment.MiddleRight;

                gridViewDecimalColumnDev_S7_TCP_IP_BackPort = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_S7_TCP_IP_BackPort.HeaderText = HT_DEV_BACK_PORT;
                gridViewDecimalColumnDev_S7_TCP_IP_BackPort.Name = CN_DEV_BACK_PORT;
                gridViewDecimalColumnDev_S7_TCP_IP_BackPort.Width = 50;
                gridViewDecimalColumnDev_S7_TCP_IP_BackPort.TextAlignment = ContentAlignment.MiddleCenter;
                gridViewDecimalColumnDev_S7_TCP_IP_BackPort.Minimum = 0;
                gridViewDecimalColumnDev_S7_TCP_IP_BackPort.DecimalPlaces = 0;

                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack = new GridViewCheckBoxColumn();
                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack.HeaderText = HT_DEV_BACK_ASB2PRIM;
                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack.Name = CN_DEV_BACK_ASB2PRIM;
                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack.Width = 50;
                // WrapText and a fixed width of 50 keep the two-line header text inside the narrow
                // column.
                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack.WrapText = true;
                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack.AutoSizeMode = BestFitColumnMode.None;

                this.gridViewDevices.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
                    this.gridViewMaskBoxColumnDev_S7_TCP_IP_BackIPAddr,
                    this.gridViewMaskBoxColumnDev_S7_TCP_IP_BackSrcIPAddr,
                    this.gridViewDecimalColumnDev_S7_TCP_IP_BackPort,
                    this.gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack});

                this.columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_BACK_IP_ADDR].Name);
                this.columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_BACK_SRC_IP_ADDR].Name);
                this.columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_BACK_PORT].Name);
                this.columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_BACK_ASB2PRIM].Name);

                // The base timeout helper is called a second time with false, after the backup
                // group; the first call with true followed the primary group.
                AddTimeoutColumsToGridView(false);
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }

        }

        private void ShowHideConnectionTypeSpecificColumns()
        {
        }
        #endregion

        /// <summary>
        /// Mirrors a changed device property into that device's grid row, with the same return
        /// rules and flag handling as Channel_PropertyValueChanged. The row is found by a linear
        /// scan comparing each row's Tag with the device object by reference; when no row holds it,
        /// nothing is written. Exactly one cell is updated per call, chosen by the property name.
        /// </summary>
        protected override bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            try
            {
                bool returnValue = base.Device_PropertyValueChanged(sender, e);

                //This indicates that the behavior has been overriden by the base form
                if (returnValue == true) return returnValue;

                //save the current initialization value, in case this function is called nested
                ourStack.Push(initialization);
                initialization = true;

                // This shadow variable will make the code more readable (no type-casts in all the places)
                CS7ADevice_TIA device = CFormMain.GetObjectByIDStatic(e.ObjectID) as CS7ADevice_TIA;

                GridViewRowInfo row = null;
                foreach (GridViewRowInfo tmpRow in this.gridViewDevices.Rows)
                {
                    if (tmpRow.Tag == device)
                    {
                        row = tmpRow;
                        break;
                    }
                }
                if (row != null)
                {
                    if (e.Property.Name == CS7ADevice_TIA.GetPropertyName<string>(() => device.PrimaryIPAddr))
                    {
                        row.Cells[CN_DEV_PRIM_IP_ADDR].Value = device.PrimaryIPAddr;
                    }
                    else if (e.Property.Name == CS7ADevice_TIA.GetPropertyName<string>(() => device.PrimarySrcIPAddr))
                    {
                        row.Cells[CN_DEV_PRIM_SRC_IP_ADDR].Value = device.PrimarySrcIPAddr;
                    }
                    else if (e.Property.Name == CS7ADevice_TIA.GetPropertyName<int>(() => device.PrimaryPortNum))
                    {
                        row.Cells[CN_DEV_PRIM_PORT].Value = device.PrimaryPortNum;
                    }
                    else if (e.Property.Name == CS7ADevice_TIA.GetPropertyName<S7AClassLibrary.CS7ADevice_TIA.EPrimaryPLCTypeNum_t>(() => device.TCPTIAPLCTypeNum))
                    {
                        // The change is signalled through TCPTIAPLCTypeNum, but the cell text
                        // comes from the flag property through the name-to-flag dictionary; an
                        // unmapped flag leaves the cell unchanged.
                        if (S7AClassLibrary.CS7ADevice_TIA.PlcType_Name2FlagDictionary.TryGetKey(device.TCPTIAPLCTypeFlag, out string plcTypeKey))
                        {
                            row.Cells[CN_DEV_PRIM_PLC_TYPE].Value = plcTypeKey;
                        }
                    }
                    else if (e.Property.Name == CS7ADevice_TIA.GetPropertyName<string>(() => device.BackupIPAddr))
                    {
                        row.Cells[CN_DEV_BACK_IP_ADDR].Value = device.BackupIPAddr;
                    }
                    else if (e.Property.Name == CS7ADevice_TIA.GetPropertyName<string>(() => device.BackupSrcIPAddr))
                    {
                        row.Cells[CN_DEV_BACK_SRC_IP_ADDR].Value = device.BackupSrcIPAddr;
                    }
                    else if (e.Property.Name == CS7ADevice_TIA.GetPropertyName<int>(() => device.BackupPortNum))
                    {
                        row.Cells[CN_DEV_BACK_PORT].Value = device.BackupPortNum;
                    }
                    else if (e.Property.Name == CS7ADevice_TIA.GetPropertyName<short>(() => device.AutoSwitchBack))
                    {
                        row.Cells[CN_DEV_BACK_ASB2PRIM].Value = device.AutoSwitchBack;
                    }
                }

                //restore the "outer function"'s initialization value
                initialization = (bool)ourStack.Pop();
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
                initialization = (bool)ourStack.Pop();// restore the "outer function"'s initialization value
            }

            return true;

        }

        #region Custom Events

        /// <summary>
        /// Event handler for the when the user changes the time out spin editor.
        /// </summary>
        private void spinEditorTimeout_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                // Checks each timeout step before the spin editor accepts it, and cancelling keeps
                // the previous value. For example, one click up from 1000 proposes 1500, which is
                // converted to int and validated as TCPTIATmo.
                if (this.initialization == false)
                {
                    // Check the new value by forcing the validation of the property
                    if (((CS7AChannel_TIA)this.channel).ValidatePropertyValue<int>(true, () => ((CS7AChannel_TIA)this.channel).TCPTIATmo, Convert.ToInt32(e.NewValue)))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        // Show a messagebox
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(((CS7AChannel_TIA)this.channel).PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                    }

                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
        }
        #endregion

        #region Private Fields

        //This container form component is necessary to use the visual inheritance designer.
        private System.ComponentModel.IContainer components = null;

        #endregion

        private void dropDownListConnType_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            // Have to use this explicitly because RadDropDownList doesn't have an informative
            // DisplayMember or (hidden) ValueMember at hand
            try
            {
                if (this.initialization == false)
                {
                    // Position is negative when the selection is being cleared; that case, and any
                    // item text missing from the dictionary, passes without validation.
                    if (e.Position >= 0)
                    {
                        // get the currently selected item as key (aka text string literal)
                        if (S7AClassLibrary.CS7AChannel_TIA.ConnTypeName2EnumDictionary.TryGetValue (this.dropDownListConnType.Items[e.Position].Text, out S7AClassLibrary.EConnTypeTCPNum_t connTypeNum))
                        {
                            // check if the parameters are valid for the channel
                            if (((CS7AChannel_TIA)this.channel).ValidatePropertyValue<S7AClassLibrary.EConnTypeTCPNum_t>(true, () => ((CS7AChannel_TIA)this.channel).TCPTIAConnTypeNum, connTypeNum))
                            {
                                // OK --> Do nothing
                            }
                            else
                            {
                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(((CS7AChannel_TIA)channel).PropertiesWithErrors[0]);
                                RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                // Cancelling keeps the previously selected item after the driver
                                // message is shown.
                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }

        }

        private void dropDownListSymbolSrc_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            int ret = 0;
          
            try
            {
                if (this.initialization == false)
                {
                    if (e.Position >= 0)
                    {
                        // The old source is captured before validation so the direction of the
                        // switch can be tested afterwards.
                        CS7AChannel_TIA.ESymbolSourceTCPNum_t prevSrcNum = ((CS7AChannel_TIA)this.channel).TCPTIASymbolSourceNum;

                        // get the currently selected item as key (aka text string literal)
                        if (S7AClassLibrary.CS7AChannel_TIA.SymbolSourceName2EnumDictionary.TryGetValue(this.dropDownListSymbolSrc.Items[e.Position].Text, out S7AClassLibrary.CS7AChannel_TIA.ESymbolSourceTCPNum_t symSrcTypeNum))
                        {
                            // check if the parameters are valid for the channel
                            if (((CS7AChannel_TIA)this.channel).ValidatePropertyValue<S7AClassLibrary.CS7AChannel_TIA.ESymbolSourceTCPNum_t>(true, () => ((CS7AChannel_TIA)this.channel).TCPTIASymbolSourceNum, symSrcTypeNum))
                            {                            
                                // Refreshes the enabled controls from the channel's
                                // TCPTIASymbolSourceNum as it stands after validation.
                                InitializeSymbolSourceRelatedControls();

                                // When switching from INTERNAL to S7NETPLUS ask permission to delete symbol information
                                if ((prevSrcNum == CS7AChannel_TIA.ESymbolSourceTCPNum_t.S7A_ConfigFile) &&
                                    (symSrcTypeNum == CS7AChannel_TIA.ESymbolSourceTCPNum_t.TIA_ProjectFile))
                                {                                
                                    // Asked only when going from the S7A config file to the TIA
                                    // project file. On Yes, the parent is called with mode 0 for
                                    // this channel's handle. A return of 0 refreshes the
                                    // timestamps; any other value leaves them unchanged, with no
                                    // message. On No, the selection change still proceeds.
                                    DialogResult dr = RadMessageBox.Show(this, "Do you want to delete the symbol information in the S7A config file?",
                                        "", MessageBoxButtons.YesNo, RadMessageIcon.Question, MessageBoxDefaultButton.Button1);
                                    if (dr == DialogResult.Yes)
                                    {
                                        // Do what's necessary
                                        if ((ret = parent.SymbolInformationFromTIAProject(((CS7AChannel_TIA)this.channel).Handle, 0)) == 0)
                                        {
                                            UpdateTimestamps();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(((CS7AChannel_TIA)channel).PropertiesWithErrors[0]);
                                RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }

        }

        private void txtTIAProjectPath_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Cancelling keeps focus in the path box until the text passes. This handler does
                // not assign TCPTIAProjectPath itself.
                if (this.initialization == false)
                {
                    // Check the new value by forcing the validation of the property
                    if (((CS7AChannel_TIA)this.channel).ValidatePropertyValue<string>(true, () => ((CS7AChannel_TIA)this.channel).TCPTIAProjectPath, this.txtTIAProjectPath.Text))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        // Show a messagebox
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(((CS7AChannel_TIA)this.channel).PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                    }

                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        private void btnBrowseTiaProject_Click(object sender, EventArgs e)
        {
            // tp collects the folder the dialog opens in.
            string tp = "";

            try
            {
                // Create a hidden dummy form to "provide" a parent form
                RadForm temp = new RadForm();

                // The hidden, zero-size temp form is shown before the dialog and closed and
                // disposed after it; the dialog itself is shown with this form as owner.
                temp.StartPosition = FormStartPosition.Manual;
                temp.Left = this.parent.Width / 2;
                temp.Top = this.parent.Top / 2;
                temp.Width = 0;
                temp.Height = 0;
                temp.FormBorderStyle = FormBorderStyle.None;
                temp.Visible = false;
                temp.Show();

                // Reset clears the settings of an earlier browse, including FilterIndex, before
                // they are set again.
                this.openFileDialog1.Reset();

                this.openFileDialog1.Title = Strings.SelectTiaProjectFileCaption;
                this.openFileDialog1.Filter = Strings.SelectTiaProjectFileFilters;
                this.openFileDialog1.CheckFileExists = true;
                this.openFileDialog1.CheckPathExists = true;
                this.openFileDialog1.ShowHelp = true;

                string p = ((CS7AChannel_TIA)this.channel).TCPTIAProjectPath;

                // For example, a stored path D:\Proj\Plant.ap17 gives FileName Plant.ap17, folder
                // D:\Proj and DefaultExt .ap17. A path ending in a backslash has no file name, so
                // FileName becomes *.AP17 and the whole path is used as the folder. An empty path
                // falls back to *.AP17 in c:\.
                if (!string.IsNullOrEmpty(((CS7AChannel_TIA)this.channel).TCPTIAProjectPath))
                {  // if the file path exists, open it up (else leave it and try to use the last system-remembered value)
                    string fn = Path.GetFileName(p);
                    string ext = Path.GetExtension(p);

                    if (!string.IsNullOrEmpty(fn))
                    {
                        this.openFileDialog1.FileName = fn;
                        tp = Path.GetDirectoryName(p);
                    }
                    else
                    {
                        this.openFileDialog1.FileName = "*.AP17";
                        tp = p;
                    }

                    if (!string.IsNullOrEmpty(ext))
                    {
                        this.openFileDialog1.DefaultExt = ext;
                    }
                    else
                    {
                        this.openFileDialog1.DefaultExt = ".AP17";
                    }
                }
                else
                {
                    this.openFileDialog1.FileName = "*.AP17";
                    tp = "c:\\";
                }
                // Must run after DefaultExt and Filter are set, since it matches one against the
                // other.
                UseDefaultExtAsFilterIndex(this.openFileDialog1);

                try
                {
                    // A failure to set the folder is ignored, and the dialog then opens at its own
                    // default location.
                    this.openFileDialog1.InitialDirectory = tp;
                }
                catch (Exception)
                {
                }


                try
                {
                    // If showing the dialog throws, it is retried once from the desktop folder; a
                    // second failure reaches the outer catch.
                    this.openFileDialog1.ShowDialog(this);
                }
                catch
                {
                    this.openFileDialog1.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
                    this.openFileDialog1.ShowDialog(this);
                }

                temp.Close();
                temp.Dispose();
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// Selects the filter entry whose pattern matches the default extension of the dialog.
        /// </summary>
        public static void UseDefaultExtAsFilterIndex(
           FileDialog dialog)
        {
            // Selects the filter whose pattern equals "*." plus DefaultExt, compared
            // case-insensitively. FileDialog stores DefaultExt without a leading dot, so .AP17
            // gives the target *.AP17. Filter alternates description and pattern around '|', so
            // patterns sit at odd indexes: for "Project|*.ap17|All|*.*", i=1 matches and
            // FilterIndex becomes 1 + 0 = 1, while a match at i=3 gives 2. Without a match,
            // FilterIndex is left unchanged, and a pattern list such as "*.ap17;*.ap16" never
            // matches.
            string target = "*." + dialog.DefaultExt;

            string[] pairs = dialog.Filter.Split(new char[] { '|' });
            for (int i = 1; i < pairs.Length; i += 2)
            {
                if (pairs[i].ToUpper() == target.ToUpper())
                {
                    dialog.FilterIndex = 1 + (i - 1) / 2;
                    return;
                }
            }
        }

        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // FileOk's CancelEventArgs is passed to the validating handler, so a rejected path
                // sets Cancel and keeps the dialog open. The timestamps are refreshed either way.
                this.txtTIAProjectPath.Text = this.openFileDialog1.FileName;
                txtTIAProjectPath_Validating(sender, e);
                UpdateTimestamps();
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        private void btnTransferSymbolInformationIntoS7AConfig_Click(object sender, EventArgs e)
        {
            int ret = 0;

            // The cursor shares ourStack with the saved initialization flags; this push is paired
            // with the pop at the end of the method.
            ourStack.Push(this.Cursor);
            this.Cursor = Cursors.WaitCursor;

            // Mode 1 is used for this channel's handle, and 0 means success, which refreshes the
            // timestamps. Any other value is turned into the driver's message inside
            // BuildSymbolFileTIAFailed_Error.
            if ((ret = parent.SymbolInformationFromTIAProject(this.channel.Handle, 1)) == 0)
            {
                // Do what's necessary
                initialization = false;
                UpdateTimestamps();
            }
            else
            {
                string s = string.Format(Strings.BuildSymbolFileTIAFailed_Error, parent.GetS7ADrvErrorMessage(ret));
                // Show a messagebox
                RadMessageBox.Show(this, s, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                // On failure the current timestamp box is cleared, while the saved timestamp keeps
                // its text.
                this.txtTIAProjectTSCurrent.Text = "";
                initialization = false;
            }
            this.Cursor = (Cursor)ourStack.Pop();
        }

        private void btnReloadSymbolInfoFromTIAFile_Click(object sender, EventArgs e)
        {
            int ret = 0;

            ourStack.Push(this.Cursor);
            this.Cursor = Cursors.WaitCursor;

            // Mode 2; failures are handled as for the transfer button, but with
            // ReloadTIAFailed_Error.
            if ((ret = parent.SymbolInformationFromTIAProject(this.channel.Handle, 2)) == 0)
            {
                // Do what's necessary
                initialization = false;
                UpdateTimestamps();
            }
            else
            {
                string s = string.Format(Strings.ReloadTIAFailed_Error, parent.GetS7ADrvErrorMessage(ret));
                // Show a messagebox
                RadMessageBox.Show(this, s, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                this.txtTIAProjectTSCurrent.Text = "";
                initialization = false;
            }
            this.Cursor = (Cursor)ourStack.Pop();
        }

        private void txtSymFilterExpression_Validating(object sender, CancelEventArgs e)
        {
            // Unlike the path check, a valid expression is written to the channel here and the OK
            // icon is set. An invalid one shows the Warning icon and a fixed message and keeps
            // focus in the box. No try/catch surrounds this method, so exceptions from validation
            // reach the caller.
            if (this.initialization == false)
            {
                if (this.channel != null)
                {
                    // Now check if the new value is to destructive by forcing the validation of the property
                    if (((CS7AChannel_TIA)this.channel).ValidatePropertyValue<string>(true, () => ((CS7AChannel_TIA)this.channel).TCPTIASymbolFilterExpr, this.txtSymFilterExpression.Text))
                    {
                        ((CS7AChannel_TIA)this.channel).TCPTIASymbolFilterExpr = this.txtSymFilterExpression.Text;
                        this.pictureBoxFilterExprValid.Image = IconsSymbolFilter.OK;
                        e.Cancel = false;
                    }
                    else
                    {
                        this.pictureBoxFilterExprValid.Image = IconsSymbolFilter.Warning;
                        RadMessageBox.Show(this, "Symbol Filter Expression is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                    }
                }
            }
        }

        private void btnSymbolFilterApply_Click(object sender, EventArgs e)
        {
            int ret;

            ourStack.Push(this.Cursor);
            this.Cursor = Cursors.WaitCursor;

            // Applies the expression stored on the channel; the text box value reaches the channel
            // only through txtSymFilterExpression_Validating.
            if ((ret = parent.ApplySymbolFilter(this.channel.Handle)) == 0)
            {
                // OK --> Do nothing
            }
            else
            {
                // Only a non-zero result produces output: the driver message for that code inside
                // a fixed text.
                string s = string.Format("Failed to apply the current symbol filter expression!\nS7ADRV Error message is: {0}", parent.GetS7ADrvErrorMessage(ret));
                RadMessageBox.Show(this, s, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
            this.Cursor = (Cursor)ourStack.Pop();
        }

        private void btnSymbolFilterApply_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = "Applies the current filter expression for the loaded symbols";
        }

        private void gridViewDevices_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            ChildObjectGridView_ContextMenuOpening(sender, e);
        }

        private void GridViewDevices_DropDownList_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            try
            {
                // Runs before the PLC type editor changes item. The item text is mapped to a flag,
                // the flag back to its enum number through the reverse lookup of
                // PLCType_Num2FlagDictionary, and that number is validated as TCPTIAPLCTypeNum. A
                // failure shows the driver message and cancels, keeping the previous item; an
                // unmapped name or flag passes unchecked.
                CS7ADevice_TIA device = this.gridViewDevices.CurrentRow.Tag as CS7ADevice_TIA;
                if (device != null)
                {
                    if (e.Position >= 0)
                    {
                        switch (this.gridViewDevices.CurrentCell.ColumnInfo.Name)
                        {
                            case CN_DEV_PRIM_PLC_TYPE:
                                // get the currently selected item as key (aka text string literal)
                                if (S7AClassLibrary.CS7ADevice_TIA.PlcType_Name2FlagDictionary.TryGetValue((sender as RadDropDownListEditorElement).Items[e.Position].Text, out S7AClassLibrary.CS7ADevice_TIA.EPrimaryPLCTypeFlags_t empf))
                                {
                                    if (S7AClassLibrary.CS7ADevice_TIA.PLCType_Num2FlagDictionary.TryGetKey(empf, out S7AClassLibrary.CS7ADevice_TIA.EPrimaryPLCTypeNum_t epnt))
                                    {
                                        // check if the parameters are valid for the device
                                        if (device.ValidatePropertyValue<S7AClassLibrary.CS7ADevice_TIA.EPrimaryPLCTypeNum_t>(true, () => device.TCPTIAPLCTypeNum, epnt))
                                        {
                                            // OK --> Do nothing
                                        }
                                        else
                                        {
                                            // Show a messagebox
                                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                            RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                            // Cancel the selection change
                                            e.Cancel = true;
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // After logging, the grid's current edit is cancelled and edit mode is left.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
                // Leave the edit mode of the grid
                this.gridViewDevices.CancelEdit();
            }
        }

        private void GridViewDevices_DropDownList_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e
)
        {
            try
            {
                // For a TIA row every branch returns without further action; only a row without a
                // TIA device has an effect here, an error log entry.
                if ((sender as RadDropDownListEditorElement).SelectedItem != null)
                {
                    CS7ADevice_TIA device = this.gridViewDevices.CurrentRow.Tag as CS7ADevice_TIA;
                    if (device != null)
                    {
                        switch (this.gridViewDevices.CurrentCell.ColumnInfo.Name)
                        {

                            case CN_DEV_PRIM_PLC_TYPE:
                                {
                                    return;
                                }

                            default:
                                {
                                    return;
                                }
                        }
                    }
                    else
                    {
                        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Strings.DeviceObjInvalid_Error, null, false);
                    }

                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
                this.gridViewDevices.CancelEdit();
            }
        }

        #region InitializeExtensions
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container owns toolTip, so disposing it releases the tooltip before
            // the base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormChanCfg_TCP_TIA));
            this.spinEditorTimeout = new Telerik.WinControls.UI.RadSpinEditor();
            this.dropDownListConnType = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.txtTIAProjectPath = new Telerik.WinControls.UI.RadTextBox();
            this.lblSymbolFilePath = new Telerik.WinControls.UI.RadLabel();
            this.lblTIAProjectPath = new Telerik.WinControls.UI.RadLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnBrowseTiaProject = new Telerik.WinControls.UI.RadButton();
            this.gbSpecificSettings = new Telerik.WinControls.UI.RadGroupBox();
            this.btnSymbolFilterApply = new Telerik.WinControls.UI.RadButton();
            this.pictureBoxFilterExprValid = new System.Windows.Forms.PictureBox();
            this.txtSymFilterExpression = new Telerik.WinControls.UI.RadTextBox();
            this.lblSymbolFilter = new Telerik.WinControls.UI.RadLabel();
            this.btnReloadSymbolInfoFromTIAFile = new Telerik.WinControls.UI.RadButton();
            this.txtTIAProjectTSSaved = new Telerik.WinControls.UI.RadTextBox();
            this.btnTSDiff = new Telerik.WinControls.UI.RadButton();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.btnTransferSymbolInformationIntoS7AConfig = new Telerik.WinControls.UI.RadButton();
            this.dropDownListSymbolSrc = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.txtTIAProjectTSCurrent = new Telerik.WinControls.UI.RadTextBox();
            this.radSpellChecker1 = new Telerik.WinControls.UI.RadSpellChecker();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbDeviceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListConnType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTIAProjectPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSymbolFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIAProjectPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowseTiaProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSpecificSettings)).BeginInit();
            this.gbSpecificSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolFilterApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFilterExprValid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSymFilterExpression)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSymbolFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReloadSymbolInfoFromTIAFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTIAProjectTSSaved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTSDiff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTransferSymbolInformationIntoS7AConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListSymbolSrc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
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
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.gbSpecificSettings);
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 467);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 97);
            this.splitPanel1.Controls.SetChildIndex(this.gbDeviceList, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbSpecificSettings, 0);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 145);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.1589744F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -97);
            // 
            // pnlBase
            // 
            resources.ApplyResources(this.pnlBase, "pnlBase");

            // 
            // spinEditorTimeout
            // 
            resources.ApplyResources(this.spinEditorTimeout, "spinEditorTimeout");

            this.helpProvider.SetHelpKeyword(this.spinEditorTimeout, resources.GetString("spinEditorTimeout.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorTimeout, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorTimeout.HelpNavigator"))));
            this.spinEditorTimeout.Increment = new decimal(new int[] { 500, 0, 0, 0});
            this.spinEditorTimeout.Maximum = new decimal(new int[] { 60001, 0, 0, 0});
            this.spinEditorTimeout.Minimum = new decimal(new int[] { 1000, 0, 0, 0});
            this.spinEditorTimeout.Name = "spinEditorTimeout";
            this.spinEditorTimeout.NullableValue = new decimal(new int[] { 1000, 0, 0, 0});
            this.helpProvider.SetShowHelp(this.spinEditorTimeout, ((bool)(resources.GetObject("spinEditorTimeout.ShowHelp"))));
            this.spinEditorTimeout.TabStop = false;
            this.spinEditorTimeout.Value = new decimal(new int[] { 1000, 0, 0, 0});
            this.spinEditorTimeout.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorTimeout_ValueChanging);
            this.spinEditorTimeout.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // dropDownListConnType
            // 
            this.dropDownListConnType.DropDownAnimationEnabled = false;
            resources.ApplyResources(this.dropDownListConnType, "dropDownListConnType");
            this.helpProvider.SetHelpKeyword(this.dropDownListConnType, resources.GetString("dropDownListConnType.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.dropDownListConnType, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("dropDownListConnType.HelpNavigator"))));
            this.dropDownListConnType.Name = "dropDownListConnType";
            this.helpProvider.SetShowHelp(this.dropDownListConnType, ((bool)(resources.GetObject("dropDownListConnType.ShowHelp"))));
            this.dropDownListConnType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListConnType_SelectedIndexChanging);
            this.dropDownListConnType.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // radLabel7
            // 
            resources.ApplyResources(this.radLabel7, "radLabel7");
            this.helpProvider.SetHelpKeyword(this.radLabel7, resources.GetString("radLabel7.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.radLabel7, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radLabel7.HelpNavigator"))));
            this.radLabel7.Name = "radLabel7";
            this.helpProvider.SetShowHelp(this.radLabel7, ((bool)(resources.GetObject("radLabel7.ShowHelp"))));
            this.radLabel7.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // radLabel17
            // 
            resources.ApplyResources(this.radLabel17, "radLabel17");
            this.helpProvider.SetHelpKeyword(this.radLabel17, resources.GetString("radLabel17.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.radLabel17, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radLabel17.HelpNavigator"))));
            this.radLabel17.Name = "radLabel17";
            this.helpProvider.SetShowHelp(this.radLabel17, ((bool)(resources.GetObject("radLabel17.ShowHelp"))));
            this.radLabel17.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtTIAProjectPath
            // 
            resources.ApplyResources(this.txtTIAProjectPath, "txtTIAProjectPath");
            this.helpProvider.SetHelpKeyword(this.txtTIAProjectPath, resources.GetString("txtTIAProjectPath.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtTIAProjectPath, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtTIAProjectPath.HelpNavigator"))));
            this.txtTIAProjectPath.Name = "txtTIAProjectPath";
            this.helpProvider.SetShowHelp(this.txtTIAProjectPath, ((bool)(resources.GetObject("txtTIAProjectPath.ShowHelp"))));
            this.txtTIAProjectPath.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            this.txtTIAProjectPath.Validating += new System.ComponentModel.CancelEventHandler(this.txtTIAProjectPath_Validating);
            // 
            // lblSymbolFilePath
            // 
            resources.ApplyResources(this.lblSymbolFilePath, "lblSymbolFilePath");
            this.helpProvider.SetHelpKeyword(this.lblSymbolFilePath, resources.GetString("lblSymbolFilePath.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblSymbolFilePath, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblSymbolFilePath.HelpNavigator"))));
            this.lblSymbolFilePath.Name = "lblSymbolFilePath";
            this.helpProvider.SetShowHelp(this.lblSymbolFilePath, ((bool)(resources.GetObject("lblSymbolFilePath.ShowHelp"))));
            this.lblSymbolFilePath.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblTIAProjectPath
            // 
            resources.ApplyResources(this.lblTIAProjectPath, "lblTIAProjectPath");
            this.helpProvider.SetHelpKeyword(this.lblTIAProjectPath, resources.GetString("lblTIAProjectPath.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblTIAProjectPath, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblTIAProjectPath.HelpNavigator"))));
            this.lblTIAProjectPath.Name = "lblTIAProjectPath";
            this.helpProvider.SetShowHelp(this.lblTIAProjectPath, ((bool)(resources.GetObject("lblTIAProjectPath.ShowHelp"))));
            this.lblTIAProjectPath.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // btnBrowseTiaProject
            // 
            resources.ApplyResources(this.btnBrowseTiaProject, "btnBrowseTiaProject");
            this.helpProvider.SetHelpKeyword(this.btnBrowseTiaProject, resources.GetString("btnBrowseTiaProject.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.btnBrowseTiaProject, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnBrowseTiaProject.HelpNavigator"))));
            this.btnBrowseTiaProject.Name = "btnBrowseTiaProject";
            this.helpProvider.SetShowHelp(this.btnBrowseTiaProject, ((bool)(resources.GetObject("btnBrowseTiaProject.ShowHelp"))));
            this.btnBrowseTiaProject.Click += new System.EventHandler(this.btnBrowseTiaProject_Click);
            this.btnBrowseTiaProject.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // gbSpecificSettings
            // 
            this.gbSpecificSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbSpecificSettings.Controls.Add(this.btnSymbolFilterApply);
            this.gbSpecificSettings.Controls.Add(this.pictureBoxFilterExprValid);
            this.gbSpecificSettings.Controls.Add(this.txtSymFilterExpression);
            this.gbSpecificSettings.Controls.Add(this.lblSymbolFilter);
            this.gbSpecificSettings.Controls.Add(this.btnReloadSymbolInfoFromTIAFile);
            this.gbSpecificSettings.Controls.Add(this.txtTIAProjectTSSaved);
            this.gbSpecificSettings.Controls.Add(this.btnTSDiff);
            this.gbSpecificSettings.Controls.Add(this.radLabel9);
            this.gbSpecificSettings.Controls.Add(this.btnTransferSymbolInformationIntoS7AConfig);
            this.gbSpecificSettings.Controls.Add(this.dropDownListSymbolSrc);
            this.gbSpecificSettings.Controls.Add(this.radLabel8);
            this.gbSpecificSettings.Controls.Add(this.txtTIAProjectTSCurrent);
            this.gbSpecificSettings.Controls.Add(this.radLabel7);
            this.gbSpecificSettings.Controls.Add(this.btnBrowseTiaProject);
            this.gbSpecificSettings.Controls.Add(this.spinEditorTimeout);
            this.gbSpecificSettings.Controls.Add(this.txtTIAProjectPath);
            this.gbSpecificSettings.Controls.Add(this.dropDownListConnType);
            this.gbSpecificSettings.Controls.Add(this.lblSymbolFilePath);
            this.gbSpecificSettings.Controls.Add(this.radLabel17);
            this.gbSpecificSettings.Controls.Add(this.lblTIAProjectPath);
            resources.ApplyResources(this.gbSpecificSettings, "gbSpecificSettings");

            this.gbSpecificSettings.Name = "gbSpecificSettings";

            // 
            // btnSymbolFilterApply
            // 
            resources.ApplyResources(this.btnSymbolFilterApply, "btnSymbolFilterApply");
            this.helpProvider.SetHelpKeyword(this.btnSymbolFilterApply, resources.GetString("btnSymbolFilterApply.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.btnSymbolFilterApply, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnSymbolFilterApply.HelpNavigator"))));
            this.btnSymbolFilterApply.Image = global::Userinterface.IconsSymbolFilter.filter;
            this.btnSymbolFilterApply.Name = "btnSymbolFilterApply";
            this.helpProvider.SetShowHelp(this.btnSymbolFilterApply, ((bool)(resources.GetObject("btnSymbolFilterApply.ShowHelp"))));
            this.btnSymbolFilterApply.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.btnSymbolFilterApply_ToolTipTextNeeded);
            this.btnSymbolFilterApply.Click += new System.EventHandler(this.btnSymbolFilterApply_Click);
            // 
            // pictureBoxFilterExprValid
            // 
            this.pictureBoxFilterExprValid.ErrorImage = Userinterface.IconsSymbolFilter.Warning;
            this.pictureBoxFilterExprValid.Image = Userinterface.IconsSymbolFilter.OK;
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
            // lblSymbolFilter
            // 
            resources.ApplyResources(this.lblSymbolFilter, "lblSymbolFilter");
            this.lblSymbolFilter.Name = "lblSymbolFilter";
            // 
            // btnReloadSymbolInfoFromTIAFile
            // 
            resources.ApplyResources(this.btnReloadSymbolInfoFromTIAFile, "btnReloadSymbolInfoFromTIAFile");
            this.helpProvider.SetHelpKeyword(this.btnReloadSymbolInfoFromTIAFile, resources.GetString("btnReloadSymbolInfoFromTIAFile.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.btnReloadSymbolInfoFromTIAFile, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnReloadSymbolInfoFromTIAFile.HelpNavigator"))));
            this.btnReloadSymbolInfoFromTIAFile.Image = global::Userinterface.IconsFormChanCfg_TCP_TIA.TIA_Refresh_32x32;
            this.btnReloadSymbolInfoFromTIAFile.Name = "btnReloadSymbolInfoFromTIAFile";
            this.helpProvider.SetShowHelp(this.btnReloadSymbolInfoFromTIAFile, ((bool)(resources.GetObject("btnReloadSymbolInfoFromTIAFile.ShowHelp"))));
            this.btnReloadSymbolInfoFromTIAFile.TextWrap = true;
            this.toolTip.SetToolTip(this.btnReloadSymbolInfoFromTIAFile, resources.GetString("btnReloadSymbolInfoFromTIAFile.ToolTip"));
            this.btnReloadSymbolInfoFromTIAFile.Click += new System.EventHandler(this.btnReloadSymbolInfoFromTIAFile_Click);
            this.btnReloadSymbolInfoFromTIAFile.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtTIAProjectTSSaved
            // 
            resources.ApplyResources(this.txtTIAProjectTSSaved, "txtTIAProjectTSSaved");
            this.helpProvider.SetHelpKeyword(this.txtTIAProjectTSSaved, resources.GetString("txtTIAProjectTSSaved.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtTIAProjectTSSaved, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtTIAProjectTSSaved.HelpNavigator"))));
            this.txtTIAProjectTSSaved.Name = "txtTIAProjectTSSaved";
            this.txtTIAProjectTSSaved.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtTIAProjectTSSaved, ((bool)(resources.GetObject("txtTIAProjectTSSaved.ShowHelp"))));
            this.txtTIAProjectTSSaved.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // btnTSDiff
            // 
            this.btnTSDiff.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnTSDiff, "btnTSDiff"); 
            this.helpProvider.SetHelpKeyword(this.btnTSDiff, resources.GetString("btnTSDiff.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.btnTSDiff, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnTSDiff.HelpNavigator"))));
            this.btnTSDiff.Name = "btnTSDiff";
            this.helpProvider.SetShowHelp(this.btnTSDiff, ((bool)(resources.GetObject("btnTSDiff.ShowHelp"))));
            this.toolTip.SetToolTip(this.btnTSDiff, resources.GetString("btnTSDiff.ToolTip"));
            this.btnTSDiff.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // radLabel9
            // 
            resources.ApplyResources(this.radLabel9, "radLabel9");
            this.helpProvider.SetHelpKeyword(this.radLabel9, resources.GetString("radLabel9.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.radLabel9, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radLabel9.HelpNavigator"))));
            this.radLabel9.Name = "radLabel9";
            this.helpProvider.SetShowHelp(this.radLabel9, ((bool)(resources.GetObject("radLabel9.ShowHelp"))));
            this.radLabel9.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // btnTransferSymbolInformationIntoS7AConfig
            // 
            resources.ApplyResources(this.btnTransferSymbolInformationIntoS7AConfig, "btnTransferSymbolInformationIntoS7AConfig");
            this.helpProvider.SetHelpKeyword(this.btnTransferSymbolInformationIntoS7AConfig, resources.GetString("btnTransferSymbolInformationIntoS7AConfig.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.btnTransferSymbolInformationIntoS7AConfig, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnTransferSymbolInformationIntoS7AConfig.HelpNavigator"))));
            this.btnTransferSymbolInformationIntoS7AConfig.Image = global::Userinterface.IconsFormChanCfg_TCP_TIA.TIAtoS7A_32x32;
            this.btnTransferSymbolInformationIntoS7AConfig.Name = "btnTransferSymbolInformationIntoS7AConfig";
            this.helpProvider.SetShowHelp(this.btnTransferSymbolInformationIntoS7AConfig, ((bool)(resources.GetObject("btnTransferSymbolInformationIntoS7AConfig.ShowHelp"))));
            this.btnTransferSymbolInformationIntoS7AConfig.TextWrap = true;
            this.toolTip.SetToolTip(this.btnTransferSymbolInformationIntoS7AConfig, resources.GetString("btnTransferSymbolInformationIntoS7AConfig.ToolTip"));
            this.btnTransferSymbolInformationIntoS7AConfig.Click += new System.EventHandler(this.btnTransferSymbolInformationIntoS7AConfig_Click);
            this.btnTransferSymbolInformationIntoS7AConfig.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // dropDownListSymbolSrc
            // 
            this.dropDownListSymbolSrc.DropDownAnimationEnabled = false;
            this.dropDownListSymbolSrc.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            resources.ApplyResources(this.dropDownListSymbolSrc, "dropDownListSymbolSrc");
            this.helpProvider.SetHelpKeyword(this.dropDownListSymbolSrc, resources.GetString("dropDownListSymbolSrc.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.dropDownListSymbolSrc, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("dropDownListSymbolSrc.HelpNavigator"))));
            this.dropDownListSymbolSrc.Name = "dropDownListSymbolSrc";
            this.helpProvider.SetShowHelp(this.dropDownListSymbolSrc, ((bool)(resources.GetObject("dropDownListSymbolSrc.ShowHelp"))));
            this.dropDownListSymbolSrc.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListSymbolSrc_SelectedIndexChanging);
            this.dropDownListSymbolSrc.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // radLabel8
            // 
            resources.ApplyResources(this.radLabel8, "radLabel8");
            this.helpProvider.SetHelpKeyword(this.radLabel8, resources.GetString("radLabel8.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.radLabel8, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radLabel8.HelpNavigator"))));
            this.radLabel8.Name = "radLabel8";
            this.helpProvider.SetShowHelp(this.radLabel8, ((bool)(resources.GetObject("radLabel8.ShowHelp"))));
            this.radLabel8.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtTIAProjectTSCurrent
            // 
            resources.ApplyResources(this.txtTIAProjectTSCurrent, "txtTIAProjectTSCurrent");
            this.helpProvider.SetHelpKeyword(this.txtTIAProjectTSCurrent, resources.GetString("txtTIAProjectTSCurrent.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtTIAProjectTSCurrent, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtTIAProjectTSCurrent.HelpNavigator"))));
            this.txtTIAProjectTSCurrent.Name = "txtTIAProjectTSCurrent";
            this.txtTIAProjectTSCurrent.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtTIAProjectTSCurrent, ((bool)(resources.GetObject("txtTIAProjectTSCurrent.ShowHelp"))));
            this.txtTIAProjectTSCurrent.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // helpProvider
            // 
            resources.ApplyResources(this.helpProvider, "helpProvider");

            // 
            // CFormChanCfg_TCP_TIA
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CFormChanCfg_TCP_TIA";
            this.RootElement.ApplyShapeToControl = true;
            this.Load += new System.EventHandler(this.FormChanCfg_TCP_TIA_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbDeviceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListConnType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTIAProjectPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSymbolFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIAProjectPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowseTiaProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSpecificSettings)).EndInit();
            this.gbSpecificSettings.ResumeLayout(false);
            this.gbSpecificSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolFilterApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFilterExprValid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSymFilterExpression)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSymbolFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReloadSymbolInfoFromTIAFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTIAProjectTSSaved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTSDiff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTransferSymbolInformationIntoS7AConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListSymbolSrc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTIAProjectTSCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
