/*
 * Edits one TIA-type channel and its devices in a form built on FormChanCfg_Common. Initialize
 * loads the channel values into the editors, builds the primary and backup column groups and adds
 * one grid row per device. Channel_PropertyValueChanged and Device_PropertyValueChanged then copy
 * later model changes into those controls. User edits are checked with the channel's or device's
 * ValidatePropertyValue before they are accepted, and most rejections show the driver message for
 * PropertiesWithErrors[0] and cancel or revert the edit. The shared initialization flag, saved and
 * restored through ourStack, lets programmatic control updates pass without that validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq.Expressions;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.UI;

using S7AClassLibrary;

namespace Userinterface
{
    /// <summary>
    /// Form for the TCP/TIA channel type. channel, parent, logger, radGridViewDevices,
    /// columnGroupsView, ourStack, s7adrvErrorMsg and initialization are inherited and not declared
    /// here. The handlers below all share them. The most important is the initialization flag,
    /// which switches validation off while the form writes values itself.
    /// </summary>
    public class FormChanCfg_TCP_TIA : FormChanCfg_Common
    {
        #region Constants and fields

        /// <summary>
        /// Each CN_ constant is the Name of one grid column. It is the key for row cell lookups and
        /// the case label in the edit handlers, while the HT_ constant next to it is only header
        /// text. Primary and backup columns reuse the same header texts, so only the CN_ names tell
        /// them apart, and renaming one changes every lookup that uses it.
        /// </summary>
        private const string CN_DEV_PRIM_IP_ADDR = "Prim_IP_Addr";
        private const string HT_DEV_PRIM_IP_ADDR = "Dest. IP-Addr.";
        private const string CN_DEV_PRIM_SRC_IP_ADDR = "Prim_Src_IP_Addr";
        private const string HT_DEV_PRIM_SRC_IP_ADDR = "Src. IP-Addr.";
        private const string CN_DEV_PRIM_PORT = "Prim_Port";
        private const string HT_DEV_PRIM_PORT = "TCP Port";
        /// <summary>
        /// The PLC type column exists only in the primary group. In the backup group the
        /// auto-switch-back checkbox column takes its place.
        /// </summary>
        private const string CN_DEV_PRIM_PLC_TYPE = "PLC_Type";
        private const string HT_DEV_PRIM_PLC_TYPE = "PLC Type";
        private const string CN_DEV_BACK_IP_ADDR = "Back_IP_Addr";
        private const string HT_DEV_BACK_IP_ADDR = "Dest. IP-Addr.";
        private const string CN_DEV_BACK_SRC_IP_ADDR = "Back_Src_IP_Addr";
        private const string HT_DEV_BACK_SRC_IP_ADDR = "Src. IP-Addr.";
        private const string CN_DEV_BACK_PORT = "Back_Port";
        private const string HT_DEV_BACK_PORT = "TCP Port";
        /// <summary>
        /// Names the checkbox column in the backup group. radGridViewDevices_ValueChanging reads
        /// this name from the owner cell of a RadCheckBoxEditor sender and validates the edit under
        /// it.
        /// </summary>
        private const string CN_DEV_BACK_ASB2PRIM = "Back_Auto_Switch2Prim";
        private const string HT_DEV_BACK_ASB2PRIM = "Autom.\nSwitch Back";

        /// <summary>
        /// The eight column fields stay null until AddCommonTCPColumsToGridView creates them during
        /// Initialize, and InitializeComponent does not touch them. Any code that reads a column
        /// field, such as ShowHidePG_OP_OT_ProjectedConnectionSpecificTCPColums, must therefore run
        /// after that point.
        /// </summary>
        private Telerik.WinControls.UI.GridViewMaskBoxColumn gridViewMaskBoxColumnDev_S7_TCP_IP_PrimIPAddr;
        private Telerik.WinControls.UI.GridViewMaskBoxColumn gridViewMaskBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr;
        private Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumnDev_S7_TCP_IP_PrimPort;
        /// <summary>
        /// The PLC type combo column gets no items when it is created. CellBeginEdit fills its
        /// editor from PlcType_Name2FlagDictionary each time an edit starts.
        /// </summary>
        private Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumnDev_S7_TCP_IP_PLCType;
        private Telerik.WinControls.UI.GridViewMaskBoxColumn gridViewMaskBoxColumnDev_S7_TCP_IP_BackIPAddr;
        private Telerik.WinControls.UI.GridViewMaskBoxColumn gridViewMaskBoxColumnDev_S7_TCP_IP_BackSrcIPAddr;
        private Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumnDev_S7_TCP_IP_BackPort;
        private Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack;

        /// <summary>
        /// Container for designer components. Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Edits the channel timeout. Its ValueChanging handler checks each user change against the
        /// channel before the control accepts it.
        /// </summary>
        private Telerik.WinControls.UI.RadSpinEditor spinEditorTimeout;
        private Telerik.WinControls.UI.RadDropDownList dropDownListConnType;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        /// <summary>
        /// Holds the TIA project path. It is enabled for the NONE and S7A_CONFIG sources and
        /// disabled for UPLOAD, and openFileDialog1_FileOk also writes it.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox txtTIAProjectPath;
        private Telerik.WinControls.UI.RadLabel lblSymbolFilePath;
        private Telerik.WinControls.UI.RadLabel lblTIAProjectPath;
        /// <summary>
        /// Its FileOk event runs openFileDialog1_FileOk while the dialog is still open, so a failed
        /// path validation can keep the dialog on screen.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Telerik.WinControls.UI.RadButton btnBrowseTiaProject;
        private Telerik.WinControls.UI.RadGroupBox groupBoxSpecificSettings;
        /// <summary>
        /// Read-only box written by UpdateTimestamps and emptied when a transfer or reload fails.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox txtTIAProjectTSCurrent;
        private Telerik.WinControls.UI.RadDropDownList dropDownListSymbolSrc;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        /// <summary>
        /// InitializeSymbolSourceRelatedControls switches its Enabled state and image together. It
        /// is enabled only for the S7A_CONFIG source.
        /// </summary>
        private Telerik.WinControls.UI.RadButton btnTransferSymbolInformationIntoS7AConfig;
        private Telerik.WinControls.UI.RadSpellChecker radSpellChecker1;
        private Telerik.WinControls.UI.RadTextBox txtTIAProjectTSSaved;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        /// <summary>
        /// Bare 16-pixel marker next to the saved timestamp. UpdateTimestamps shows it when the two
        /// timestamps differ under S7A_CONFIG, and its tooltip explains the difference.
        /// </summary>
        private Telerik.WinControls.UI.RadButton btnTSDiff;
        /// <summary>
        /// Enabled only for the NONE source, and shows the greyed image for every other source.
        /// </summary>
        private Telerik.WinControls.UI.RadButton btnReloadSymbolInfoFromTIAFile;
        private Telerik.WinControls.UI.RadLabel lblSymbolFilter;
        /// <summary>
        /// Holds the symbol filter expression. A valid value is written to the channel when the box
        /// loses focus.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox txtSymFilterExpression;
        /// <summary>
        /// Shows Resources.OK or Resources.Warning. Initialize picks the image from the validity
        /// flag stored in the channel, while txtSymFilterExpression_Validating picks it from its
        /// own fresh check.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxFilterExprValid;
        /// <summary>
        /// Passes the channel handle to parent.ApplySymbolFilter. The text box content is not
        /// passed along.
        /// </summary>
        private Telerik.WinControls.UI.RadButton btnSymbolFilterApply;

        #endregion

        #region Constructors

        /// <summary>
        /// Only builds the controls. Unlike the other constructor, it neither fills the connection
        /// type and symbol source lists nor sets up the btnTSDiff marker.
        /// </summary>
        public FormChanCfg_TCP_TIA()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base constructor runs first with parent and logger, then InitializeComponent creates
        /// the controls. As a result, btnTSDiff and both drop-down lists exist before the lines
        /// below configure them.
        /// </summary>
        public FormChanCfg_TCP_TIA(RadFormMain parent, CErrorLogger logger) : base(parent, logger)
        {
            InitializeComponent();
            // Border and fill are hidden so the button shows as a bare icon. Its tooltip handler
            // is attached right after, here and not in InitializeComponent.
            btnTSDiff.ButtonElement.ShowBorder = false;
            btnTSDiff.ButtonElement.ButtonFillElement.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            btnTSDiff.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(btnTSDiff_ToolTipTextNeeded);

            // Initialize drop-down list with connection types   
            RadListDataItem newitem;
            // Each item carries its enum value as an int in Tag. Selection elsewhere in this form
            // is done by the displayed name, through SelectedValue.
            foreach (var cType in CS7AChannel_TIA.ConnTypeName2EnumDictionary)
            {
                newitem = new RadListDataItem();
                newitem.Text = cType.Key;
                newitem.Tag = (int)cType.Value;
                dropDownListConnType.Items.Add(newitem);
            }

            // Initialize drop-down list with symbol souce   
            RadListDataItem item;
            // Same pattern for the symbol source list: each item's Text is a key of
            // SymbolSourceName2EnumDictionary. Initialize selects by that key, and
            // dropDownListSymbolSrc_SelectedIndexChanging maps it back to the enum.
            foreach (var snum in CS7AChannel_TIA.SymbolSourceName2EnumDictionary)
            {
                item = new RadListDataItem();
                item.Text = snum.Key;
                item.Tag = (int)snum.Value;
                dropDownListSymbolSrc.Items.Add(item);
            }
        }

        private void btnTSDiff_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            // The text is fixed, because the marker is visible only when the timestamps already
            // differ.
            e.ToolTipText = "Timestamps of TIA project file and symbol information in S7A config file are different!";
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Registers help topics with the parent's help provider when the form loads. The form as a
        /// whole gets the page, and each main channel editor gets its own anchor on that page, so
        /// help asked for on a focused control opens at that control's section.
        /// </summary>
        private void FormChanCfg_TCP_TIA_Load(object sender, EventArgs e)
        {
            // Assigning help file topics to controls
            parent.HelpProv.SetHelpNavigator(this, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(this, "Channel_S7_1200_1500_TCP_IP_Symbolic.html");
            parent.HelpProv.SetHelpNavigator(spinEditorTimeout, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(spinEditorTimeout, "Channel_S7_1200_1500_TCP_IP_Symbolic.html#TIMEOUT");
            parent.HelpProv.SetHelpNavigator(dropDownListConnType, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(dropDownListConnType, "Channel_S7_1200_1500_TCP_IP_Symbolic.html#CONNECTION_TYPE");
            parent.HelpProv.SetHelpNavigator(dropDownListSymbolSrc, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(dropDownListSymbolSrc, "Channel_S7_1200_1500_TCP_IP_Symbolic.html#READ_SYMBOL_INFORMATION");
            parent.HelpProv.SetHelpNavigator(txtTIAProjectPath, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(txtTIAProjectPath, "Channel_S7_1200_1500_TCP_IP_Symbolic.html#TIA_PROJECT_FILE");
            // Both timestamp boxes get their own anchors even though they are read-only, so help
            // can be opened from them too.
            parent.HelpProv.SetHelpNavigator(txtTIAProjectTSCurrent, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(txtTIAProjectTSCurrent, "Channel_S7_1200_1500_TCP_IP_Symbolic.html#TIMESTAMP_TIA");
            parent.HelpProv.SetHelpNavigator(txtTIAProjectTSSaved, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(txtTIAProjectTSSaved, "Channel_S7_1200_1500_TCP_IP_Symbolic.html#TIMESTAMP_SYMBOL_INFORMATION");
            parent.HelpProv.SetHelpNavigator(btnTransferSymbolInformationIntoS7AConfig, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(btnTransferSymbolInformationIntoS7AConfig, "Channel_S7_1200_1500_TCP_IP_Symbolic.html#TIA_RELOAD_TRANSFER");
            parent.HelpProv.SetHelpNavigator(btnReloadSymbolInfoFromTIAFile, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(btnReloadSymbolInfoFromTIAFile, "Channel_S7_1200_1500_TCP_IP_Symbolic.html#TIA_RELOAD");
            parent.HelpProv.SetHelpNavigator(txtSymFilterExpression, HelpNavigator.Topic);
            parent.HelpProv.SetHelpKeyword(txtSymFilterExpression, "Channel_S7_1200_1500_TCP_IP_Symbolic.html#SYM_FILTER_EXPRESSION");
        }

        #endregion

        #region Channel and Device properties

        public override void Initialize(uint channelID)
        {
            try
            {
                base.Initialize(channelID);
                // initialization is set after base.Initialize, so the control assignments below do
                // not trigger the validating Changing handlers. The finally block clears the flag
                // even when an exception interrupts loading.
                initialization = true;

                // initialization is already true here, so spinEditorTimeout_ValueChanging lets
                // this assignment through without asking the channel to validate it.
                spinEditorTimeout.Value = (channel as CS7AChannel_TIA).TCPTIATmo;
                
                String enumName;
                // If the stored connection type or symbol source has no name in its dictionary,
                // the drop-down keeps its previous selection.
                if (CS7AChannel_TIA.ConnTypeName2EnumDictionary.TryGetKey((channel as CS7AChannel_TIA).TCPTIAConnTypeNum, out enumName) == true)
                {
                    // With initialization true, dropDownListConnType_SelectedIndexChanging does
                    // not validate this programmatic selection.
                    dropDownListConnType.SelectedValue = enumName;
                } 

                if (CS7AChannel_TIA.SymbolSourceName2EnumDictionary.TryGetKey((channel as CS7AChannel_TIA).TCPTIASymbolSourceNum, out enumName) == true)
                {
                    dropDownListSymbolSrc.SelectedValue = enumName;
                }

                // This must run after the symbol source is loaded, because it reads
                // TCPTIASymbolSourceNum from the channel.
                InitializeSymbolSourceRelatedControls();

                // The path box and the timestamps are filled separately: the timestamps come from
                // the channel properties, not from the text in this box.
                txtTIAProjectPath.Text = (channel as CS7AChannel_TIA).TCPTIAProjectPath;
                UpdateTimestamps();

                // Written while initialization is true. txtSymFilterExpression_Validating runs
                // only when the box loses focus, and it also returns early during initialization.
                txtSymFilterExpression.Text = (channel as CS7AChannel_TIA).TCPTIASymbolFilterExpr;

                // The filter validity icon reflects the validity stored in the channel, not a
                // fresh check of the text.
                if ((channel as CS7AChannel_TIA).TCPTIASymbolFilterExprVal == true)
                {
                    // These are the same two images that txtSymFilterExpression_Validating sets
                    // after its own check.
                    pictureBoxFilterExprValid.Image = Userinterface.Properties.Resources.OK;
                }
                else
                {
                    pictureBoxFilterExprValid.Image = Userinterface.Properties.Resources.Warning;
                }

                // The column groups are added at indexes 1 and 2 in AddCommonTCPColumsToGridView.
                // Calling Initialize again would add more groups, and more columns with the same
                // names.
                AddCommonTCPColumsToGridView();
                ShowHideConnectionTypeSpecificColumns();

                // Existing rows are removed before one row per device is added. An empty
                // DeviceList leaves the grid empty.
                radGridViewDevices.Rows.Clear();
                // The statistics label inherited from the base form is relabelled for symbols on
                // this channel type.
                lblStatFragments.Text = "Symb.:";
                // The foreach casts each entry to CS7ADevice_TIA. An entry of any other type
                // throws InvalidCastException into the catch block, and only the rows added before
                // it remain.
                foreach (CS7ADevice_TIA device in channel.DeviceList)
                {
                    // The edit and change handlers below get each row's device back from its Tag.
                    // The grid handlers do this by cast, and Device_PropertyValueChanged by
                    // reference comparison.
                    var row = InitializeChieldObjectRow(device);
                    radGridViewDevices.Rows.Add(row);
                }
            }
            catch (Exception exp)
            {
                logger.LogException(exp);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_TCP_TIA::Initialize", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                initialization = false;
            }
        }

        /// <summary>
        /// This enables or disables the project-file, reload, transfer and filter controls to match
        /// the channel's symbol source. Each button's image is swapped together with its Enabled
        /// state, so the greyed-out image always matches a disabled button. A source value not
        /// listed in the switch leaves the controls unchanged. A null channel also leaves them
        /// unchanged.
        /// </summary>
        private void InitializeSymbolSourceRelatedControls()
        {
            if (channel != null)
            {
                switch ((channel as CS7AChannel_TIA).TCPTIASymbolSourceNum)
                {
                    // With NONE, symbols can be reloaded from the project file. Transfer into the
                    // config file is not available.
                    case CS7AChannel_TIA.SymbolSourceTCPNum_t.NONE:
                        txtTIAProjectPath.Enabled = true;
                        btnBrowseTiaProject.Enabled = true;
                        btnReloadSymbolInfoFromTIAFile.Enabled = true;
                        btnReloadSymbolInfoFromTIAFile.Image = Userinterface.Properties.Resources.TIA_Refresh_32x32;
                        btnTransferSymbolInformationIntoS7AConfig.Enabled = false;
                        btnTransferSymbolInformationIntoS7AConfig.Image = Userinterface.Properties.Resources.TIAtoS7A_32x32_greyed_out;
                        txtSymFilterExpression.Enabled = true;
                        break;
                    // With S7A_CONFIG, symbols are transferred into the config file. Reloading
                    // from the project file is not available.
                    case CS7AChannel_TIA.SymbolSourceTCPNum_t.S7A_CONFIG:
                        txtTIAProjectPath.Enabled = true;
                        btnBrowseTiaProject.Enabled = true;
                        btnReloadSymbolInfoFromTIAFile.Enabled = false;
                        btnReloadSymbolInfoFromTIAFile.Image = Userinterface.Properties.Resources.TIA_Refresh_32x32_greyed_out;
                        btnTransferSymbolInformationIntoS7AConfig.Enabled = true;
                        btnTransferSymbolInformationIntoS7AConfig.Image = Userinterface.Properties.Resources.TIAtoS7A_32x32;
                        txtSymFilterExpression.Enabled = true;
                        break;
                    // With UPLOAD, the project path, browse, reload, transfer and filter controls
                    // are all disabled.
                    case CS7AChannel_TIA.SymbolSourceTCPNum_t.UPLOAD:
                        txtTIAProjectPath.Enabled = false;
                        btnBrowseTiaProject.Enabled = false;
                        btnReloadSymbolInfoFromTIAFile.Enabled = false;
                        btnReloadSymbolInfoFromTIAFile.Image = Userinterface.Properties.Resources.TIA_Refresh_32x32_greyed_out;
                        btnTransferSymbolInformationIntoS7AConfig.Enabled = false;
                        btnTransferSymbolInformationIntoS7AConfig.Image = Userinterface.Properties.Resources.TIAtoS7A_32x32_greyed_out;
                        txtSymFilterExpression.Enabled = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Refreshes both read-only timestamp boxes and the difference marker from the channel. It
        /// is called by Initialize, by openFileDialog1_FileOk, after a successful delete in the
        /// symbol source handler, and after a successful transfer or reload. The marker therefore
        /// follows every step in this form that can change either timestamp.
        /// </summary>
        private void UpdateTimestamps()
        {
            // GetPropertyValue is called before each timestamp is read, so the text boxes show
            // values freshly fetched for the channel.
            channel.GetPropertyValue(() => (channel as CS7AChannel_TIA).TCPTIAProjectTSCurrent);
            txtTIAProjectTSCurrent.Text = (channel as CS7AChannel_TIA).TCPTIAProjectTSCurrent;

            channel.GetPropertyValue(() => (channel as CS7AChannel_TIA).TCPTIAProjectTSSaved);
            txtTIAProjectTSSaved.Text = (channel as CS7AChannel_TIA).TCPTIAProjectTSSaved;

            // The difference marker is shown only when the symbol source is S7A_CONFIG and the two
            // timestamp strings differ. The comparison is an exact string comparison. For any
            // other source the marker is hidden.
            if ((channel as CS7AChannel_TIA).TCPTIASymbolSourceNum == CS7AChannel_TIA.SymbolSourceTCPNum_t.S7A_CONFIG)
            {
                // Example: under S7A_CONFIG, an empty saved timestamp next to any non-empty
                // current one counts as different and shows the marker, while two identical
                // strings hide it.
                if ((channel as CS7AChannel_TIA).TCPTIAProjectTSCurrent != (channel as CS7AChannel_TIA).TCPTIAProjectTSSaved)
                {
                    btnTSDiff.Visible = true;
                }
                else
                {
                    btnTSDiff.Visible = false;
                }
            }
            else
            {
                btnTSDiff.Visible = false;
            }
        }

        /// <summary>
        /// Fills one row's TCP cells from a device. Every cell is addressed by its CN_ column name,
        /// so AddCommonTCPColumsToGridView must have added those columns first. A missing column or
        /// a device of another type makes an access fail; the catch block then logs and shows the
        /// error, and the later cells stay unset.
        /// </summary>
        protected override void SetSpecificDeviceProperties(GridViewRowInfo deviceRow, CS7ADevice device)
        {
            try
            {
                deviceRow.Cells[CN_DEV_PRIM_IP_ADDR].Value = (device as CS7ADevice_TIA).PrimaryIPAddr;
                deviceRow.Cells[CN_DEV_PRIM_SRC_IP_ADDR].Value = (device as CS7ADevice_TIA).PrimarySrcIPAddr;
                deviceRow.Cells[CN_DEV_PRIM_PORT].Value = (device as CS7ADevice_TIA).PrimaryPort;

                String enumName;
                if (CS7ADevice_TIA.PlcType_Name2FlagDictionary.TryGetKey((device as CS7ADevice_TIA).TCPTIAPLCTypeFlag, out enumName) == true)
                {
                    deviceRow.Cells[CN_DEV_PRIM_PLC_TYPE].Value = enumName;
                }
                // PrimaryTCPTIAPLCType is assigned after the dictionary lookup, so it overwrites
                // the name just written to the cell.
                deviceRow.Cells[CN_DEV_PRIM_PLC_TYPE].Value = (device as CS7ADevice_TIA).PrimaryTCPTIAPLCType;

                deviceRow.Cells[CN_DEV_BACK_IP_ADDR].Value = (device as CS7ADevice_TIA).BackupIPAddr;
                deviceRow.Cells[CN_DEV_BACK_SRC_IP_ADDR].Value = (device as CS7ADevice_TIA).BackupSrcIPAddr;
                deviceRow.Cells[CN_DEV_BACK_PORT].Value = (device as CS7ADevice_TIA).BackupPort;
                // AutoSwitchBack is written to the checkbox cell as stored. Edits to that cell are
                // validated in radGridViewDevices_ValueChanging.
                deviceRow.Cells[CN_DEV_BACK_ASB2PRIM].Value = (device as CS7ADevice_TIA).AutoSwitchBack;
            }
            catch (Exception exp)
            {
                logger.LogException(exp);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_TCP_TIA::SetSpecificDeviceProperties", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// This builds the "Primary" group at columnGroupsView index 1 and the "Backup" group at
        /// index 2. That assumes exactly one group already exists at index 0. The order matters:
        /// each group's columns are added to the grid before their names are added to the group
        /// row, because the names are looked up through radGridViewDevices.Columns.
        /// </summary>
        private void AddCommonTCPColumsToGridView()
        {
            // Primary system

            try
            {
                columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("S7 TCP/IP Primary"));
                // Index 1 is the group just added. This relies on the base class having created
                // group 0 beforehand.
                columnGroupsView.ColumnGroups[1].Rows.Add(new GridViewColumnGroupRow());

                gridViewMaskBoxColumnDev_S7_TCP_IP_PrimIPAddr = new GridViewMaskBoxColumn();
                gridViewMaskBoxColumnDev_S7_TCP_IP_PrimIPAddr.HeaderText = HT_DEV_PRIM_IP_ADDR;
                gridViewMaskBoxColumnDev_S7_TCP_IP_PrimIPAddr.Name = CN_DEV_PRIM_IP_ADDR;
                // Widths are in pixels: 80 for each address column and 50 for the port and
                // checkbox columns.
                gridViewMaskBoxColumnDev_S7_TCP_IP_PrimIPAddr.Width = 80;
                // MaskType.IP gives cell editing a four-part dotted address mask. CellBeginEdit
                // later fixes the culture of that mask and attaches the KeyDown handler.
                gridViewMaskBoxColumnDev_S7_TCP_IP_PrimIPAddr.MaskType = Telerik.WinControls.UI.MaskType.IP;
                gridViewMaskBoxColumnDev_S7_TCP_IP_PrimIPAddr.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;

                gridViewMaskBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr = new GridViewMaskBoxColumn();
                gridViewMaskBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr.HeaderText = HT_DEV_PRIM_SRC_IP_ADDR;
                gridViewMaskBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr.Name = CN_DEV_PRIM_SRC_IP_ADDR;
                gridViewMaskBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr.Width = 80;
                gridViewMaskBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr.MaskType = Telerik.WinControls.UI.MaskType.IP;
                gridViewMaskBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;

                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort.HeaderText = HT_DEV_PRIM_PORT;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort.Name = CN_DEV_PRIM_PORT;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort.Width = 50;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                // Ports are whole numbers of at least 0. The upper limit is left to the device's
                // ValidatePropertyValue in radGridViewDevices_ValueChanging.
                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort.Minimum = 0;
                gridViewDecimalColumnDev_S7_TCP_IP_PrimPort.DecimalPlaces = 0;

                gridViewComboBoxColumnDev_S7_TCP_IP_PLCType = new GridViewComboBoxColumn();
                gridViewComboBoxColumnDev_S7_TCP_IP_PLCType.HeaderText = HT_DEV_PRIM_PLC_TYPE;
                gridViewComboBoxColumnDev_S7_TCP_IP_PLCType.Name = CN_DEV_PRIM_PLC_TYPE;
                gridViewComboBoxColumnDev_S7_TCP_IP_PLCType.Width = 80;
                gridViewComboBoxColumnDev_S7_TCP_IP_PLCType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;

                // AddRange appends the four primary columns in the order IP, source IP, port, PLC
                // type, after any columns already in the master template.
                radGridViewDevices.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] { gridViewMaskBoxColumnDev_S7_TCP_IP_PrimIPAddr, gridViewMaskBoxColumnDev_S7_TCP_IP_PrimSrcIPAddr,
                                                                                              gridViewDecimalColumnDev_S7_TCP_IP_PrimPort, gridViewComboBoxColumnDev_S7_TCP_IP_PLCType});

                // Reading Name back through radGridViewDevices.Columns returns the same CN_
                // string. The lookup itself fails if the AddRange above did not add the column.
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(radGridViewDevices.Columns[CN_DEV_PRIM_IP_ADDR].Name);
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(radGridViewDevices.Columns[CN_DEV_PRIM_SRC_IP_ADDR].Name);
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(radGridViewDevices.Columns[CN_DEV_PRIM_PORT].Name);
                columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(radGridViewDevices.Columns[CN_DEV_PRIM_PLC_TYPE].Name);

                // The timeout columns go in right after the primary group. The argument is true
                // here and false after the backup group below.
                AddTimeoutColumsToGridView(true);


                // Backup system

                columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("S7 TCP/IP Backup"));
                // Index 2 relies on groups 0 and 1 existing, so the backup half depends on the
                // primary half having completed. An exception in the primary half reaches the
                // catch block before any backup group is added.
                columnGroupsView.ColumnGroups[2].Rows.Add(new GridViewColumnGroupRow());

                gridViewMaskBoxColumnDev_S7_TCP_IP_BackIPAddr = new GridViewMaskBoxColumn();
                gridViewMaskBoxColumnDev_S7_TCP_IP_BackIPAddr.HeaderText = HT_DEV_BACK_IP_ADDR;
                gridViewMaskBoxColumnDev_S7_TCP_IP_BackIPAddr.Name = CN_DEV_BACK_IP_ADDR;
                gridViewMaskBoxColumnDev_S7_TCP_IP_BackIPAddr.Width = 80;
                gridViewMaskBoxColumnDev_S7_TCP_IP_BackIPAddr.MaskType = Telerik.WinControls.UI.MaskType.IP;
                gridViewMaskBoxColumnDev_S7_TCP_IP_BackIPAddr.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;

                gridViewMaskBoxColumnDev_S7_TCP_IP_BackSrcIPAddr = new GridViewMaskBoxColumn();
                gridViewMaskBoxColumnDev_S7_TCP_IP_BackSrcIPAddr.HeaderText = HT_DEV_BACK_SRC_IP_ADDR;
                gridViewMaskBoxColumnDev_S7_TCP_IP_BackSrcIPAddr.Name = CN_DEV_BACK_SRC_IP_ADDR;
                gridViewMaskBoxColumnDev_S7_TCP_IP_BackSrcIPAddr.Width = 80;
                gridViewMaskBoxColumnDev_S7_TCP_IP_BackSrcIPAddr.MaskType = Telerik.WinControls.UI.MaskType.IP;
                gridViewMaskBoxColumnDev_S7_TCP_IP_BackSrcIPAddr.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;

                gridViewDecimalColumnDev_S7_TCP_IP_BackPort = new GridViewDecimalColumn();
                gridViewDecimalColumnDev_S7_TCP_IP_BackPort.HeaderText = HT_DEV_BACK_PORT;
                gridViewDecimalColumnDev_S7_TCP_IP_BackPort.Name = CN_DEV_BACK_PORT;
                gridViewDecimalColumnDev_S7_TCP_IP_BackPort.Width = 50;
                gridViewDecimalColumnDev_S7_TCP_IP_BackPort.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                // The backup port column has the same whole-number limits as the primary one, and
                // the device checks it again on each change.
                gridViewDecimalColumnDev_S7_TCP_IP_BackPort.Minimum = 0;
                gridViewDecimalColumnDev_S7_TCP_IP_BackPort.DecimalPlaces = 0;

                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack = new GridViewCheckBoxColumn();
                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack.HeaderText = HT_DEV_BACK_ASB2PRIM;
                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack.Name = CN_DEV_BACK_ASB2PRIM;
                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack.Width = 50;
                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack.WrapText = true;
                // The header text contains a line break. WrapText and best-fit sizing on the
                // displayed cells keep the header readable at this narrow width.
                gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack.AutoSizeMode = BestFitColumnMode.DisplayedDataCells;

                radGridViewDevices.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] { gridViewMaskBoxColumnDev_S7_TCP_IP_BackIPAddr, gridViewMaskBoxColumnDev_S7_TCP_IP_BackSrcIPAddr,
                                                                                           gridViewDecimalColumnDev_S7_TCP_IP_BackPort, gridViewCheckBoxColumnDev_S7_TCP_IP_BackAutoSwitchBack});

                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(radGridViewDevices.Columns[CN_DEV_BACK_IP_ADDR].Name);
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(radGridViewDevices.Columns[CN_DEV_BACK_SRC_IP_ADDR].Name);
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(radGridViewDevices.Columns[CN_DEV_BACK_PORT].Name);
                columnGroupsView.ColumnGroups[2].Rows[0].ColumnNames.Add(radGridViewDevices.Columns[CN_DEV_BACK_ASB2PRIM].Name);

                AddTimeoutColumsToGridView(false);
            }
            catch (Exception exp)
            {
                logger.LogException(exp);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_TCP_TIA::AddCommonTCPColumsToGridView", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// The connection type is read here, but no column visibility is changed in this method.
        /// </summary>
        private void ShowHideConnectionTypeSpecificColumns()
        {
            CS7AChannel_TIA.ConnTypeTCPNum_t connType = (channel as CS7AChannel_TIA).TCPTIAConnTypeNum;
        }

        /// <summary>
        /// Toggles only the PLC type column. It dereferences the column field directly, so it can
        /// run only after AddCommonTCPColumsToGridView has created that column.
        /// </summary>
        private void ShowHidePG_OP_OT_ProjectedConnectionSpecificTCPColums(bool isVisible)
        {
            gridViewComboBoxColumnDev_S7_TCP_IP_PLCType.IsVisible = isVisible;
        }

        private void ShowHideProjectedConnectionSpecificTCPColums(bool isVisible)
        {
        }

        private void ShowHideRoutedConnectionSpecificTCPColums(bool isVisible)
        {
        }

        /// <summary>
        /// Copies channel property changes into the channel editors. Only the timeout and the
        /// connection type are handled; any other property leaves the controls as they are. The
        /// method returns true on every path, including after an error has been shown.
        /// </summary>
        protected override bool Channel_PropertyValueChanged(object sender, S7AClassLibrary.PropertyValueChangedEventArgs e)
        {
            try
            {
                // When the base class has already handled the property, this override returns at
                // once. In that case nothing has been pushed onto ourStack, so no pop is needed.
                if (base.Channel_PropertyValueChanged(sender, e) == true)
                {
                    return true;
                }

                // The current initialization flag is pushed onto ourStack and restored afterwards,
                // so nested or re-entrant change notifications do not clear a flag set by an outer
                // caller. Every exit path has to pop exactly once. That is why the catch block
                // pops as well.
                ourStack.Push(initialization);
                // Setting initialization suppresses the editors' Changing handlers while the
                // controls are updated from the channel. Without it, each programmatic update
                // would be validated again and could raise a message box.
                initialization = true;

                String enumName;

                // Property names come from GetPropertyName applied to a lambda, not from string
                // literals. Each comparison is an exact match against e.Property.Name.
                if (e.Property.Name == CS7AChannel_TIA.GetPropertyName(() => (channel as CS7AChannel_TIA).TCPTIATmo))
                {
                    // Convert.ToDecimal matches the decimal Value of the spin editor. With
                    // initialization true, the ValueChanging handler does not validate it.
                    spinEditorTimeout.Value = Convert.ToDecimal((channel as CS7AChannel_TIA).TCPTIATmo);
                }                 
                else if (e.Property.Name == CS7AChannel_TIA.GetPropertyName(() => (channel as CS7AChannel_TIA).TCPTIAConnTypeNum))
                {
                    // A connection type with no name in the dictionary leaves the drop-down on its
                    // previous item.
                    if (CS7AChannel_TIA.ConnTypeName2EnumDictionary.TryGetKey((channel as CS7AChannel_TIA).TCPTIAConnTypeNum, out enumName) == true)
                    {
                        dropDownListConnType.SelectedValue = enumName;
                    }
                }

                initialization = (bool)ourStack.Pop();
            }
            catch (Exception exp)
            {
                logger.LogException(exp);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_TCP_TIA::Channel_PropertyValueChanged", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                initialization = (bool)ourStack.Pop();
            }
            return true;
        }

        /// <summary>
        /// Copies one changed device property into the grid row that shows the device. Like the
        /// channel handler, it returns true on every path and shows an error box if the update
        /// throws.
        /// </summary>
        private bool Device_PropertyValueChanged(object sender, S7AClassLibrary.PropertyValueChangedEventArgs e)
        {
            try
            {
                if (base.Device_PropertyValueChanged(sender, e) == true)
                {
                    return true;
                }

                // This follows the same push/set/pop pattern as Channel_PropertyValueChanged. The
                // pop in the catch block keeps ourStack balanced if the row update throws.
                ourStack.Push(initialization);
                initialization = true;

                // The device is resolved from the event's ObjectID through the parent, not taken
                // from sender.
                CS7ADevice_TIA device = (parent.GetObjectByID(e.ObjectID) as CS7ADevice_TIA);
                GridViewRowInfo row = null;
                // The row is found by reference equality between the row Tag and the device
                // object. A device with no matching row is ignored without any message.
                foreach (GridViewRowInfo r in radGridViewDevices.Rows)
                {
                    if (r.Tag == device)
                    {
                        row = r;
                        break;
                    }
                }

                if (row != null)
                {
                    string enumName;

                    // Each branch writes exactly one cell. A property that matches no branch
                    // changes nothing in the row.
                    if (e.Property.Name == CS7AChannel_TIA.GetPropertyName(() => device.PrimaryIPAddr))
                    {
                        row.Cells[CN_DEV_PRIM_IP_ADDR].Value = device.PrimaryIPAddr;
                    }
                    else if (e.Property.Name == CS7AChannel_TIA.GetPropertyName(() => device.PrimarySrcIPAddr))
                    {
                        row.Cells[CN_DEV_PRIM_SRC_IP_ADDR].Value = device.PrimarySrcIPAddr;
                    }
                    else if (e.Property.Name == CS7AChannel_TIA.GetPropertyName(() => device.PrimaryPort))
                    {
                        row.Cells[CN_DEV_PRIM_PORT].Value = device.PrimaryPort;
                    }
                    else if (e.Property.Name == CS7AChannel_TIA.GetPropertyName(() => device.TCPTIAPLCTypeNum))
                    {
                        // The change arrives for TCPTIAPLCTypeNum, but the cell text is looked up
                        // from TCPTIAPLCTypeFlag through the name-to-flag dictionary. A flag
                        // without a name leaves the cell unchanged.
                        if (CS7ADevice_TIA.PlcType_Name2FlagDictionary.TryGetKey(device.TCPTIAPLCTypeFlag, out enumName) == true)
                        {
                            row.Cells[CN_DEV_PRIM_PLC_TYPE].Value = enumName;
                        }
                    }
                    else if (e.Property.Name == CS7AChannel_TIA.GetPropertyName(() => device.BackupIPAddr))
                    {
                        row.Cells[CN_DEV_BACK_IP_ADDR].Value = device.BackupIPAddr;
                    }
                    else if (e.Property.Name == CS7AChannel_TIA.GetPropertyName(() => device.BackupSrcIPAddr))
                    {
                        row.Cells[CN_DEV_BACK_SRC_IP_ADDR].Value = device.BackupSrcIPAddr;
                    }
                    else if (e.Property.Name == CS7AChannel_TIA.GetPropertyName(() => device.BackupPort))
                    {
                        row.Cells[CN_DEV_BACK_PORT].Value = device.BackupPort;
                    }
                    else if (e.Property.Name == CS7AChannel_TIA.GetPropertyName(() => device.AutoSwitchBack))
                    {
                        row.Cells[CN_DEV_BACK_ASB2PRIM].Value = device.AutoSwitchBack;
                    }
                }

                initialization = (bool)ourStack.Pop();
            }
            catch (Exception exp)
            {
                logger.LogException(exp);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_TCP_TIA::Device_PropertyValueChanged", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                initialization = (bool)ourStack.Pop();
            }
            return true;
        }

        #endregion

        #region Channel Editors

        /// <summary>
        /// During initialization every value is let through, because Initialize and
        /// Channel_PropertyValueChanged set the timeout from the channel.
        /// </summary>
        private void spinEditorTimeout_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
        {
            try
            {
                if (initialization == false)
                {
                    // The timeout is validated before the spin editor commits the value. If
                    // validation fails the change is cancelled, and the first entry of
                    // PropertiesWithErrors supplies the driver message. The designer limits the
                    // spin editor to 1000..60001 in steps of 500. For example, stepping up from
                    // 1000 gives 1500, and this value is then checked by the channel.
                    if ((channel as CS7AChannel_TIA).ValidatePropertyValue(beVerbose: true, expression: () => (channel as CS7AChannel_TIA).TCPTIATmo, value: Convert.ToInt32(e.NewValue)) == true)
                    {
                        e.Cancel = false;
                    }
                    else // Property value is out of boundaries
                    {
                        // Only the first listed property is reported, even if validation marked
                        // more than one.
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage((channel as CS7AChannel_TIA).PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception exp)
            {
                logger.LogException(exp);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_TCP_TIA::spinEditorTimeout_ValueChanging", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Validates a newly chosen connection type before the list commits it. A passing check
        /// leaves e.Cancel untouched, and this handler makes no assignment to the channel. An item
        /// whose text is not a dictionary key is allowed without any check.
        /// </summary>
        private void dropDownListConnType_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            try
            {
                if (initialization == false)
                {
                    CS7AChannel_TIA.ConnTypeTCPNum_t enumNum;
                    // A negative position means no item is being selected. Nothing is validated
                    // for it and the change is allowed.
                    if (e.Position >= 0)
                    {
                        // The item text is mapped back to the enum through the same dictionary
                        // that filled the list in the constructor. The text must therefore match a
                        // dictionary key exactly.
                        if (CS7AChannel_TIA.ConnTypeName2EnumDictionary.TryGetValue(dropDownListConnType.Items[e.Position].Text, out enumNum) == true)
                        {
                            if ((channel as CS7AChannel_TIA).ValidatePropertyValue(beVerbose: true, expression: () => (channel as CS7AChannel_TIA).TCPTIAConnTypeNum, value: enumNum) == false)
                            {
                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage((channel as CS7AChannel_TIA).PropertiesWithErrors[0]);
                                RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                logger.LogException(exp);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_TCP_TIA::dropDownListConnType_SelectedIndexChanging", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Validates a newly chosen symbol source before the list commits it. It then updates the
        /// dependent buttons and, for a change from S7A_CONFIG to NONE, offers to delete the stored
        /// symbol information.
        /// </summary>
        private void dropDownListSymbolSrc_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            try
            {
                if (initialization == false)
                {
                    if (e.Position >= 0)
                    {
                        CS7AChannel_TIA.SymbolSourceTCPNum_t enumNum;
                        // The previous source is captured before validation, because after
                        // ValidatePropertyValue the channel may already report the new value.
                        var previousSymSrc = (channel as CS7AChannel_TIA).TCPTIASymbolSourceNum;
                        // An item text missing from the dictionary skips validation, the control
                        // refresh and the delete question, and the list commits the change.
                        if (CS7AChannel_TIA.SymbolSourceName2EnumDictionary.TryGetValue(dropDownListSymbolSrc.Items[e.Position].Text, out enumNum) == true)
                        {
                            if ((channel as CS7AChannel_TIA).ValidatePropertyValue(beVerbose: true, expression: () => (channel as CS7AChannel_TIA).TCPTIASymbolSourceNum, value: enumNum) == true)
                            {
                                // The dependent controls are refreshed inside the Changing event,
                                // before the list commits the new index.
                                // InitializeSymbolSourceRelatedControls reads
                                // TCPTIASymbolSourceNum from the channel, so it only reflects the
                                // new source if validation has already applied it.
                                InitializeSymbolSourceRelatedControls();
                                // The delete question is asked only for the change from S7A_CONFIG
                                // to NONE. Other transitions keep the symbol information in the
                                // config file without asking.
                                if ((previousSymSrc == CS7AChannel_TIA.SymbolSourceTCPNum_t.S7A_CONFIG) && (enumNum == CS7AChannel_TIA.SymbolSourceTCPNum_t.NONE))
                                {
                                    // Yes is the default button, so pressing Enter at this
                                    // question starts the delete.
                                    DialogResult res = RadMessageBox.Show(this, "Do you want to delete the symbol information in the S7A config file?", "", MessageBoxButtons.YesNo, RadMessageIcon.Question, MessageBoxDefaultButton.Button1);
                                    if (res == DialogResult.Yes)
                                    {
                                        // Only a zero result refreshes the timestamps. Any other
                                        // result leaves both boxes as they were and shows no
                                        // message.
                                        if (parent.SymbolInformationFromTIAProject((channel as CS7AChannel_TIA).Handle, 0) == 0)
                                        {
                                            this.UpdateTimestamps();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage((channel as CS7AChannel_TIA).PropertiesWithErrors[0]);
                                RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                // Cancelling keeps the previous item selected. The dependent
                                // controls also stay as they were, because
                                // InitializeSymbolSourceRelatedControls was not reached.
                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                logger.LogException(exp);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_TCP_TIA::dropDownListSymbolSrc_SelectedIndexChanging", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// An invalid path keeps focus in the text box, because e.Cancel is set. Validation errors
        /// are reported with the first property listed in PropertiesWithErrors.
        /// </summary>
        private void txtTIAProjectPath_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (initialization == false)
                {
                    // After a passing check this handler makes no assignment of its own.
                    // txtSymFilterExpression_Validating, by contrast, writes its text to the
                    // channel.
                    if ((channel as CS7AChannel_TIA).ValidatePropertyValue(beVerbose: true, expression: () => (channel as CS7AChannel_TIA).TCPTIAProjectPath, value: txtTIAProjectPath.Text) == true)
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage((channel as CS7AChannel_TIA).PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception exp)
            {
                logger.LogException(exp);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_TCP_TIA::txtTIAProjectPath_Validating", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnBrowseTiaProject_Click(object sender, EventArgs e)
        {
            try
            {
                // An invisible, borderless form of zero size is shown at a computed position while
                // the file dialog is open. It is closed and disposed once ShowDialog returns.
                RadForm f = new RadForm();
                f.StartPosition = FormStartPosition.Manual;
                // Left is half the parent's width and Top is half the parent's own Top. For
                // example, a parent 1234 pixels wide at Top 200 gives Left 617 and Top 100.
                f.Left = parent.Width / 2;
                f.Top = parent.Top / 2;
                f.Width = 0;
                f.Height = 0;
                f.FormBorderStyle = FormBorderStyle.None;
                f.Visible = false;
                f.Show();

                openFileDialog1.Title = "Select a TIA project file";
                // Five entries, one per project file version, each pairing a label with its upper-
                // and lower-case patterns.
                openFileDialog1.Filter = "TIA V13 Project Files (*.ap13)|*.AP13;*.ap13|TIA V14 Project Files (*.ap14)|*.AP14;*.ap14|" +
                                         "TIA V15 Project Files (*.ap15)|*.AP15;*.ap15|TIA V15.1 Project Files (*.ap15_1)|*.AP15_1;*.ap15_1|TIA V16 Project Files (*.ap16)|*.AP16;*.ap16";
                // The default name pattern preselects the newest project format in the filter
                // list.
                openFileDialog1.FileName = "*.AP16";
                // The dialog itself rejects a nonexistent path or file before FileOk runs.
                // ShowHelp adds a Help button to the dialog.
                openFileDialog1.CheckFileExists = true;
                openFileDialog1.CheckPathExists = true;
                openFileDialog1.ShowHelp = true;
                // GetDirectoryName can throw on a malformed stored path. In that case the initial
                // directory is simply left unset.
                try 
                { 
                   openFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName((channel as CS7AChannel_TIA).TCPTIAProjectPath); 
                }
                catch (Exception) 
                {} 

                // The DialogResult is ignored. The chosen file is handled in
                // openFileDialog1_FileOk, which runs inside ShowDialog while the dialog is still
                // open.
                openFileDialog1.ShowDialog(this);

                f.Close();
                f.Dispose();
            }
            catch (Exception exp)
            {
                logger.LogException(exp);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_TCP_TIA::btnBrowseTiaProject_Click", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The chosen file is put in the text box and then validated with the dialog's own
                // CancelEventArgs. A validation failure therefore sets e.Cancel, which keeps the
                // file dialog open.
                txtTIAProjectPath.Text = openFileDialog1.FileName;
                this.txtTIAProjectPath_Validating(sender, e);
                // UpdateTimestamps runs even after a failed validation, so the timestamp boxes are
                // refreshed from the channel either way.
                UpdateTimestamps();
            }
            catch (Exception exp)
            {
                logger.LogException(exp);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_TCP_TIA::openFileDialog1_FileOk", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Asks the parent to transfer the symbol information for this channel handle into the
        /// config, with a wait cursor on the form while the call runs.
        /// </summary>
        private void btnTransferSymbolInformationIntoS7AConfig_Click(object sender, EventArgs e)
        {
            // The previous cursor is pushed onto ourStack and popped at the end. If the call in
            // between throws, it is not popped and the wait cursor stays.
            ourStack.Push(this.Cursor);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            int result = 0;
            // The second argument selects the operation on the symbol information: 0 delete (used
            // in the symbol-source handler), 1 transfer into the config, 2 reload from the project
            // file. A result of 0 means success. Any other value is a driver error code, which is
            // shown through GetS7ADrvErrorMessage.
            if ((result = parent.SymbolInformationFromTIAProject((channel as CS7AChannel_TIA).Handle, 1)) == 0)
            {
                // initialization ends up false on both outcomes, so later user edits are validated
                // again.
                initialization = false;
                UpdateTimestamps(); // Update timestamp of current TIA project and of symbol information in S7A config
            }
            else
            {
                // The parent turns the driver code into text. The line break puts that text on its
                // own line below the fixed message.
                string errMsgText = string.Format("Failed to build the symbol file from the selected TIA project!\nS7ADRV Error message is: {0}", parent.GetS7ADrvErrorMessage(result));
                RadMessageBox.Show(this, errMsgText, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                // On failure the current-timestamp box is cleared, so no stale timestamp is shown
                // next to a failed load.
                txtTIAProjectTSCurrent.Text = "";
                initialization = false;
            }
            this.Cursor = (System.Windows.Forms.Cursor)ourStack.Pop();
        }

        /// <summary>
        /// The tooltip text is fixed. The click handler behind it passes operation 1 to
        /// parent.SymbolInformationFromTIAProject.
        /// </summary>
        private void btnTransferSymbolInformationIntoS7AConfig_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = "Reloads TIA project, transfers the symbol information into the S7A configuration and reinitializes the data blocks.";
        }

        /// <summary>
        /// Same flow as the transfer button, but with operation 2. A zero result refreshes both
        /// timestamps; any other result is shown with the driver message and empties the
        /// current-timestamp box.
        /// </summary>
        private void btnReloadSymbolInfoFromTIAFile_Click(object sender, EventArgs e)
        {
            ourStack.Push(this.Cursor);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            int result = 0;
            if ((result = parent.SymbolInformationFromTIAProject((channel as CS7AChannel_TIA).Handle, 2)) == 0)
            {
                initialization = false;
                UpdateTimestamps();
            }
            else
            {
                string errMsgText = string.Format("Failed to reload the selected TIA project!\nS7ADRV Error message is: {0}", parent.GetS7ADrvErrorMessage(result));
                RadMessageBox.Show(this, errMsgText, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                txtTIAProjectTSCurrent.Text = "";
                initialization = false;
            }
            this.Cursor = (System.Windows.Forms.Cursor)ourStack.Pop();
        }

        private void btnReloadSymbolInfoFromTIAFile_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = "Reloads the selected TIA project and reinitializes the data blocks";
        }

        private void txtSymFilterExpression_Validating(object sender, CancelEventArgs e)
        {
            // A valid expression is written to the channel here, so the expression is stored as
            // soon as the text box loses focus. Applying the filter to the symbols is a separate
            // step, done by btnSymbolFilterApply.
            if ((this.initialization == false) && (this.channel != null))
            {
                // During initialization, or with no channel, the check is skipped and focus may
                // leave the box with any text.
                if ((channel as CS7AChannel_TIA).ValidatePropertyValue(beVerbose: true, 
                                                                       expression: () => (channel as CS7AChannel_TIA).TCPTIASymbolFilterExpr, 
                                                                       value: txtSymFilterExpression.Text) == true)
                {
                    (channel as CS7AChannel_TIA).TCPTIASymbolFilterExpr = txtSymFilterExpression.Text;
                    pictureBoxFilterExprValid.Image = Userinterface.Properties.Resources.OK;
                    e.Cancel = false;
                }
                else
                {
                    pictureBoxFilterExprValid.Image = Userinterface.Properties.Resources.Warning;
                    RadMessageBox.Show(this, "Symbol Filter Expression is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }               
        }

        /// <summary>
        /// Asks the parent to apply the channel's filter for its handle, with a wait cursor shown
        /// while the call runs.
        /// </summary>
        private void btnSymbolFilterApply_Click(object sender, EventArgs e)
        {
            ourStack.Push(this.Cursor);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            int result = 0;
            // Only a non-zero driver result is reported. Success changes nothing visible here.
            if ((result = parent.ApplySymbolFilter((channel as CS7AChannel_TIA).Handle)) != 0)
            {
                string errMsgText = string.Format("Failed to apply the current symbol filter expression!\nS7ADRV Error message is: {0}", parent.GetS7ADrvErrorMessage(result));
                RadMessageBox.Show(this, errMsgText, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
            this.Cursor = (System.Windows.Forms.Cursor)ourStack.Pop();
        }

        private void btnSymbolFilterApply_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = "Applies the current filter expression for the loaded symbols";
        }

        #endregion

        #region Device Grid View functions

        protected override void radGridViewDevices_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // Only the PLC type editor is set up here; this override does not touch the
                // editors of other columns.
                if (e.Column.Name == CN_DEV_PRIM_PLC_TYPE)
                {
                    // For the filter row, the PLC type editor gets no data source. For data rows,
                    // the handlers are removed before they are added, so reusing the editor does
                    // not attach them twice. The selection is cleared so that CellBeginEdit can
                    // set it from the device.
                    RadDropDownListEditor editor = e.ActiveEditor as RadDropDownListEditor;
                    if (e.Row is GridViewFilteringRowInfo)
                    {
                        RadDropDownListEditorElement element = editor.EditorElement as RadDropDownListEditorElement;
                        element.DataSource = null;
                    }
                    else
                    {
                        RadDropDownListEditorElement element = editor.EditorElement as RadDropDownListEditorElement;
                        element.SelectedIndexChanging -= GridViewDevices_DropDownList_SelectedIndexChanging;
                        element.SelectedIndexChanging += GridViewDevices_DropDownList_SelectedIndexChanging;
                        element.SelectedIndexChanged -= GridViewDevices_DropDownList_SelectedIndexChanged;
                        element.SelectedIndexChanged += GridViewDevices_DropDownList_SelectedIndexChanged;
                        element.SelectedValue = null;
                    }
                }
            }
            catch (Exception exp)
            {
                logger.LogException(exp);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_TCP_TIA::radGridViewDevices_CellEditorInitialized", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        protected override void radGridViewDevices_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            try
            {
                // CurrentRow.Tag is expected to hold the row's device. Rows without a
                // CS7ADevice_TIA skip all editor setup, including the base-class call.
                CS7ADevice_TIA device = radGridViewDevices.CurrentRow.Tag as CS7ADevice_TIA;
                if (device != null)
                {
                    // Called before the column-specific setup, so the settings below come after
                    // whatever the base handler applies to the same editor.
                    base.radGridViewDevices_CellBeginEdit(sender, e);

                    String enumName;
                    switch (e.Column.Name)
                    {
                        case CN_DEV_PRIM_IP_ADDR:
                        case CN_DEV_PRIM_SRC_IP_ADDR:
                        case CN_DEV_BACK_IP_ADDR:
                        case CN_DEV_BACK_SRC_IP_ADDR:
                            // The four address columns share one editor setup. The as cast skips
                            // it when the active editor is not a masked edit box.
                            RadMaskedEditBoxEditor editor = e.ActiveEditor as RadMaskedEditBoxEditor;
                            if (editor != null)
                            {
                                // A fixed en-US culture keeps the IP mask's separators independent
                                // of the user's regional settings.
                                editor.MaskTextBox.Culture = new System.Globalization.CultureInfo("en-US");
                                editor.MaskTextBox.KeyDown -= MaskTextBox_KeyDown;  // must be removed first, otherwise its added twice
                                editor.MaskTextBox.KeyDown += MaskTextBox_KeyDown;
                            }
                            break;
                        case CN_DEV_PRIM_PLC_TYPE: // Initializes the editor for the PLC type
                            // editor1 and elem1 are used without a null check, so any failure to
                            // get a drop-down editor ends in the catch block below.
                            RadDropDownListEditor editor1 = radGridViewDevices.ActiveEditor as RadDropDownListEditor;
                            RadDropDownListEditorElement elem1 = editor1.EditorElement as RadDropDownListEditorElement;

                            // The list items are added each time editing begins, and the current
                            // device's PLC type name is then selected. If the flag has no name,
                            // enumName is null and nothing is selected.
                            elem1.Items.Clear();
                            foreach (var plcType in CS7ADevice_TIA.PlcType_Name2FlagDictionary)
                            {
                                RadListDataItem item = new RadListDataItem();
                                item.Text = plcType.Key;
                                item.Tag = (int)plcType.Value;
                                elem1.Items.Add(item);
                            }

                            CS7ADevice_TIA.PlcType_Name2FlagDictionary.TryGetKey(device.TCPTIAPLCTypeFlag, out enumName);
                            elem1.SelectedValue = enumName;

                            break;

                        default:
                            break;
                    }
                }
            }
            catch (Exception exp)
            {
                logger.LogException(exp);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_TCP_TIA::radGridViewDevices_CellBeginEdit!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Validates the four address columns once an edit ends and writes a valid address to the
        /// device. Other columns only get the base end-edit handling.
        /// </summary>
        protected override void radGridViewDevices_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            try
            {
                CS7ADevice_TIA device = radGridViewDevices.CurrentRow.Tag as CS7ADevice_TIA;
                if (device != null)
                {
                    // Base end-edit handling runs first for every column of a device row, before
                    // the address checks.
                    base.radGridViewDevices_CellEndEdit(sender, e);

                    switch (e.Column.Name)
                    {
                        case CN_DEV_PRIM_IP_ADDR:
                            // The IP cells are validated only after editing ends. On failure, the
                            // cell is set back to the device's current value and the device is not
                            // changed.
                            if (device.ValidatePropertyValue(beVerbose: true, expression: () => device.PrimaryIPAddr, value: e.Value) == true)
                            {
                                // The edited value is stored on the device as text.
                                device.PrimaryIPAddr = e.Value.ToString();
                            }
                            else // Property value is out of boundaries
                            {
                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                radGridViewDevices.CurrentCell.Value = device.PrimaryIPAddr;
                            }
                            break;
                        case CN_DEV_PRIM_SRC_IP_ADDR:
                            if (device.ValidatePropertyValue(beVerbose: true, expression: () => device.PrimarySrcIPAddr, value: e.Value) == true)
                            {
                                device.PrimarySrcIPAddr = e.Value.ToString();
                            }
                            else // Property value is out of boundaries
                            {
                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                radGridViewDevices.CurrentCell.Value = device.PrimarySrcIPAddr;
                            }
                            break;
                        // The backup pair repeats the primary steps: validate e.Value, then either
                        // store its text on the device or reset the cell to the stored address.
                        case CN_DEV_BACK_IP_ADDR:
                            if (device.ValidatePropertyValue(beVerbose: true, expression: () => device.BackupIPAddr, value: e.Value) == true)
                            {
                                device.BackupIPAddr = e.Value.ToString();
                            }
                            else // Property value is out of boundaries
                            {
                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                radGridViewDevices.CurrentCell.Value = device.BackupIPAddr;
                            }
                            break;
                        case CN_DEV_BACK_SRC_IP_ADDR:
                            if (device.ValidatePropertyValue(beVerbose: true, expression: () => device.BackupSrcIPAddr, value: e.Value) == true)
                            {
                                device.BackupSrcIPAddr = e.Value.ToString();
                            }
                            else // Property value is out of boundaries
                            {
                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                radGridViewDevices.CurrentCell.Value = device.BackupSrcIPAddr;
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // Without a device on the current row nothing is validated or written. The
                    // error is logged and shown, and the base handler is not called.
                    var errMsgText = string.Format("Runtime error in FormChanCfg_TCP_TIA::radGridViewDevices_CellEndEdit! Device object is null!");
                    logger.LogError(errMsgText);
                    RadMessageBox.Show(this, errMsgText, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception exp)
            {
                logger.LogException(exp);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_TCP_TIA::radGridViewDevices_CellEndEdit!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Validates port and auto-switch-back edits before the grid commits them. It first works
        /// out which column is being edited from the type of sender, then validates the new value
        /// against the device on the current row.
        /// </summary>
        protected override void radGridViewDevices_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                // With initialization true, the base ValueChanging handling is skipped as well.
                if (initialization == false)
                {
                    base.radGridViewDevices_ValueChanging(sender, e);

                    // Get the first object behind the NewValue
                    string columnName = string.Empty;

                    RadCheckBoxEditor checkBoxEditor = null;
                    // The column name is taken from whichever editor or cell raised the event. An
                    // unknown sender leaves it empty, so no case in the switch below matches.
                    if (sender is RadTextBoxEditor)
                    {
                        RadTextBoxEditor textBoxEditor = sender as RadTextBoxEditor;
                        GridDataCellElement cell = textBoxEditor.OwnerElement as GridDataCellElement;
                        columnName = cell.ColumnInfo.Name;
                    }
                    if (sender is GridViewCellInfo)
                    {
                        GridViewCellInfo cellInfo = sender as GridViewCellInfo;
                        columnName = cellInfo.ColumnInfo.Name;
                    }
                    if (sender is RadCheckBoxEditor)
                    {
                        checkBoxEditor = sender as RadCheckBoxEditor;
                        GridCheckBoxCellElement cell = checkBoxEditor.OwnerElement as GridCheckBoxCellElement;
                        columnName = cell.ColumnInfo.Name;
                    }
                    else
                    if (sender is RadDropDownListEditor)
                    {
                        RadDropDownListEditor dropDownEditor = sender as RadDropDownListEditor;
                        GridComboBoxCellElement cell = dropDownEditor.OwnerElement as GridComboBoxCellElement;
                        columnName = cell.ColumnInfo.Name;
                    }
                    else
                    if (sender is GridSpinEditor)
                    {
                        GridSpinEditor spinEditor = sender as GridSpinEditor;
                        GridDataCellElement cell = spinEditor.OwnerElement as GridDataCellElement;
                        columnName = cell.ColumnInfo.Name;
                    }

                    // The device comes from the current row's Tag, not from the sender.
                    CS7ADevice_TIA device = radGridViewDevices.CurrentRow.Tag as CS7ADevice_TIA;
                    if (device != null)
                    {
                        switch (columnName)
                        {
                            // Example: a port typed as 102 is checked as the string "102". The
                            // decimal column has already kept it a whole number and not below 0.
                            case CN_DEV_PRIM_PORT:
                                // Ports are validated as strings before the value is committed. A
                                // rejected value cancels the change.
                                if (device.ValidatePropertyValue(beVerbose: true, expression: () => device.PrimaryPort, value: Convert.ToString(e.NewValue)) == false)
                                {
                                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                    RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                    e.Cancel = true;
                                }
                                break;
                            case CN_DEV_BACK_PORT:
                                if (device.ValidatePropertyValue(beVerbose: true, expression: () => device.BackupPort, value: Convert.ToString(e.NewValue)) == false)
                                {
                                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                    RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                    e.Cancel = true;
                                }
                                break;
                            case CN_DEV_BACK_ASB2PRIM:
                                // The checkbox's boolean value is validated as 1 for checked and 0
                                // for unchecked.
                                if (device.ValidatePropertyValue(true, () => device.AutoSwitchBack, Convert.ToBoolean(e.NewValue) ? (short)1 : (short)0) == false)
                                {
                                    s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                    RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                    e.Cancel = true;
                                }
                                break;
                        }
                    }
                    else
                    {
                        // A current row without a device is reported, but e.Cancel stays unset, so
                        // the value change goes ahead unchecked.
                        var errMsgText = string.Format("Runtime error in FormChanCfg_TCP_TIA::radGridViewDevices_ValueChanging! Device object is null!");
                        logger.LogError(errMsgText);
                        RadMessageBox.Show(this, errMsgText, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (Exception exp)
            {
                logger.LogException(exp);
                RadMessageBox.Show(this, "Runtime error in FormChanCfg_TCP_TIA::radGridViewDevices_ValueChanging!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Forwards to the base handler only; this form adds no formatting of its own.
        /// </summary>
        protected override void radGridViewDevices_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            base.radGridViewDevices_ViewCellFormatting(sender, e);
        }

        /// <summary>
        /// Forwards sort changes to the base handler unchanged.
        /// </summary>
        protected override void radGridViewDevices_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            base.radGridViewDevices_SortChanged(sender, e);
        }

        /// <summary>
        /// Passes the grid's context menu to the shared ChieldObjectGridView_ContextMenuOpening
        /// handler.
        /// </summary>
        private void radGridViewDevices_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            ChieldObjectGridView_ContextMenuOpening(sender, e);
        }

        /// <summary>
        /// The selected name is turned into a flag, and the flag into the enum number, which is
        /// then validated. If either lookup fails, the change is allowed without validation. Any
        /// exception cancels the whole cell edit.
        /// </summary>
        private void GridViewDevices_DropDownList_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            CS7ADevice_TIA.PrimaryPLCTypeFlags_t enumFlags;
            CS7ADevice_TIA.PrimaryPLCTypeNum_t enumNum;
            try
            {
                // The device comes from the current row's Tag. A row without one, or a negative
                // position, lets the change through without validation.
                CS7ADevice_TIA device = radGridViewDevices.CurrentRow.Tag as CS7ADevice_TIA;
                if (device != null)
                {
                    if (e.Position >= 0)
                    {
                        // The column is read from the grid's current cell, not from sender.
                        string columnName = radGridViewDevices.CurrentCell.ColumnInfo.Name;
                        switch (columnName)
                        {
                            case CN_DEV_PRIM_PLC_TYPE:
                                // sender is the editor element that the handler was attached to in
                                // CellEditorInitialized.
                                if (CS7ADevice_TIA.PlcType_Name2FlagDictionary.TryGetValue((sender as RadDropDownListEditorElement).Items[e.Position].Text, out enumFlags) == true)
                                {
                                    if (CS7ADevice_TIA.PLCType_Num2FlagDictionary.TryGetKey(enumFlags, out enumNum) == true)
                                    {
                                        if (device.ValidatePropertyValue(true, () => device.TCPTIAPLCTypeNum, enumNum) == false)
                                        {
                                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                            RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                            e.Cancel = true;
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The exception is not logged. Cancelling the grid edit drops the pending
                // selection.
                radGridViewDevices.CancelEdit();
            }
        }

        /// <summary>
        /// Runs after the PLC type list commits a new item. A row without a device is logged and
        /// shown as an error, while an exception ends the grid edit without a message.
        /// </summary>
        private void GridViewDevices_DropDownList_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            try
            {
                RadListDataItem selectedItem = (sender as RadDropDownListEditorElement).SelectedItem;
                if (selectedItem != null)
                {
                    CS7ADevice_TIA device = radGridViewDevices.CurrentRow.Tag as CS7ADevice_TIA;
                    if (device != null)
                    {
                        string columnName = radGridViewDevices.CurrentCell.ColumnInfo.Name;
                        switch (columnName)
                        {
                            case CN_DEV_PRIM_PLC_TYPE:
                                break;
                        }
                    }
                    else
                    {
                        var errMsgText = string.Format("Runtime error in FormChanCfg_TCP_TIA::radGridViewDevices_DropDownList_SelectedIndexChanged! Device object is null!");
                        logger.LogError(errMsgText);
                        RadMessageBox.Show(this, errMsgText, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (Exception)
            {
                radGridViewDevices.CancelEdit();
            }
        }

        #endregion

        /// <summary>
        /// components is disposed only on an explicit dispose and only when it exists. base.Dispose
        /// then runs for both kinds of call.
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
        /// Designer layout: creates the channel-specific controls and places them in
        /// groupBoxSpecificSettings inside splitPanel1, which is held at an absolute height of 400,
        /// with groupBoxDeviceList moved below. It also wires the Changing, Validating, Click,
        /// FileOk, tooltip and Load handlers used above. The BeginInit and SuspendLayout calls at
        /// the top pair with the EndInit and ResumeLayout calls at the end. Values such as new
        /// decimal(new int[] {500, 0, 0, 0}) are the four-int bit form of a decimal, low part
        /// first, so that one is 500.
        /// </summary>
        private void InitializeComponent()
        {
            this.spinEditorTimeout = new Telerik.WinControls.UI.RadSpinEditor();
            this.dropDownListConnType = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.txtTIAProjectPath = new Telerik.WinControls.UI.RadTextBox();
            this.lblSymbolFilePath = new Telerik.WinControls.UI.RadLabel();
            this.lblTIAProjectPath = new Telerik.WinControls.UI.RadLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnBrowseTiaProject = new Telerik.WinControls.UI.RadButton();
            this.groupBoxSpecificSettings = new Telerik.WinControls.UI.RadGroupBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.lblStatFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDeviceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BasePanel)).BeginInit();
            this.BasePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListConnType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTIAProjectPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSymbolFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIAProjectPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowseTiaProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxSpecificSettings)).BeginInit();
            this.groupBoxSpecificSettings.SuspendLayout();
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
            // groupBoxDeviceList
            // 
            this.groupBoxDeviceList.Location = new System.Drawing.Point(33, 338);
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Size = new System.Drawing.Size(1234, 790);
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.groupBoxSpecificSettings);
            this.splitPanel1.Size = new System.Drawing.Size(1234, 400);
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 400);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.Controls.SetChildIndex(this.groupBoxDeviceList, 0);
            this.splitPanel1.Controls.SetChildIndex(this.groupBoxSpecificSettings, 0);
            // 
            // splitPanel2
            // 
            this.splitPanel2.Size = new System.Drawing.Size(1234, 386);
            // 
            // BasePanel
            // 
            this.BasePanel.Size = new System.Drawing.Size(1234, 790);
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
            60001,
            0,
            0,
            0});
            this.spinEditorTimeout.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditorTimeout.Name = "spinEditorTimeout";
            this.spinEditorTimeout.NullableValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditorTimeout.Size = new System.Drawing.Size(80, 19);
            this.spinEditorTimeout.TabIndex = 45;
            this.spinEditorTimeout.TabStop = false;
            this.spinEditorTimeout.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditorTimeout.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorTimeout_ValueChanging);
            // 
            // dropDownListConnType
            // 
            this.dropDownListConnType.DropDownAnimationEnabled = false;
            this.dropDownListConnType.Font = new System.Drawing.Font("Arial", 9F);
            this.dropDownListConnType.Location = new System.Drawing.Point(321, 25);
            this.dropDownListConnType.Name = "dropDownListConnType";
            this.dropDownListConnType.Size = new System.Drawing.Size(113, 19);
            this.dropDownListConnType.TabIndex = 46;
            this.dropDownListConnType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListConnType_SelectedIndexChanging);
            // 
            // radLabel7
            // 
            this.radLabel7.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel7.Location = new System.Drawing.Point(20, 26);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(55, 17);
            this.radLabel7.TabIndex = 48;
            this.radLabel7.Text = "Timeout:";
            // 
            // radLabel17
            // 
            this.radLabel17.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel17.Location = new System.Drawing.Point(194, 26);
            this.radLabel17.Name = "radLabel17";
            this.radLabel17.Size = new System.Drawing.Size(103, 17);
            this.radLabel17.TabIndex = 49;
            this.radLabel17.Text = "Connection Type:";
            // 
            // txtTIAProjectPath
            // 
            this.txtTIAProjectPath.Font = new System.Drawing.Font("Arial", 9F);
            this.txtTIAProjectPath.Location = new System.Drawing.Point(120, 58);
            this.txtTIAProjectPath.Name = "txtTIAProjectPath";
            this.txtTIAProjectPath.Size = new System.Drawing.Size(604, 19);
            this.txtTIAProjectPath.TabIndex = 58;
            this.txtTIAProjectPath.Validating += new System.ComponentModel.CancelEventHandler(this.txtTIAProjectPath_Validating);
            // 
            // lblSymbolFilePath
            // 
            this.lblSymbolFilePath.Font = new System.Drawing.Font("Arial", 9F);
            this.lblSymbolFilePath.Location = new System.Drawing.Point(20, 92);
            this.lblSymbolFilePath.Name = "lblSymbolFilePath";
            this.lblSymbolFilePath.Size = new System.Drawing.Size(176, 17);
            this.lblSymbolFilePath.TabIndex = 57;
            this.lblSymbolFilePath.Text = "Timestamp of TIA Project File :";
            // 
            // lblTIAProjectPath
            // 
            this.lblTIAProjectPath.Font = new System.Drawing.Font("Arial", 9F);
            this.lblTIAProjectPath.Location = new System.Drawing.Point(20, 59);
            this.lblTIAProjectPath.Name = "lblTIAProjectPath";
            this.lblTIAProjectPath.Size = new System.Drawing.Size(94, 17);
            this.lblTIAProjectPath.TabIndex = 56;
            this.lblTIAProjectPath.Text = "TIA Project File:";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // btnBrowseTiaProject
            // 
            this.btnBrowseTiaProject.Font = new System.Drawing.Font("Arial", 9F);
            this.btnBrowseTiaProject.Location = new System.Drawing.Point(733, 57);
            this.btnBrowseTiaProject.Name = "btnBrowseTiaProject";
            this.btnBrowseTiaProject.Size = new System.Drawing.Size(49, 20);
            this.btnBrowseTiaProject.TabIndex = 59;
            this.btnBrowseTiaProject.Text = "Browse";
            this.btnBrowseTiaProject.Click += new System.EventHandler(this.btnBrowseTiaProject_Click);
            // 
            // groupBoxSpecificSettings
            // 
            this.groupBoxSpecificSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.groupBoxSpecificSettings.Controls.Add(this.btnSymbolFilterApply);
            this.groupBoxSpecificSettings.Controls.Add(this.pictureBoxFilterExprValid);
            this.groupBoxSpecificSettings.Controls.Add(this.txtSymFilterExpression);
            this.groupBoxSpecificSettings.Controls.Add(this.lblSymbolFilter);
            this.groupBoxSpecificSettings.Controls.Add(this.btnReloadSymbolInfoFromTIAFile);
            this.groupBoxSpecificSettings.Controls.Add(this.txtTIAProjectTSSaved);
            this.groupBoxSpecificSettings.Controls.Add(this.btnTSDiff);
            this.groupBoxSpecificSettings.Controls.Add(this.radLabel9);
            this.groupBoxSpecificSettings.Controls.Add(this.btnTransferSymbolInformationIntoS7AConfig);
            this.groupBoxSpecificSettings.Controls.Add(this.dropDownListSymbolSrc);
            this.groupBoxSpecificSettings.Controls.Add(this.radLabel8);
            this.groupBoxSpecificSettings.Controls.Add(this.txtTIAProjectTSCurrent);
            this.groupBoxSpecificSettings.Controls.Add(this.radLabel7);
            this.groupBoxSpecificSettings.Controls.Add(this.btnBrowseTiaProject);
            this.groupBoxSpecificSettings.Controls.Add(this.spinEditorTimeout);
            this.groupBoxSpecificSettings.Controls.Add(this.txtTIAProjectPath);
            this.groupBoxSpecificSettings.Controls.Add(this.dropDownListConnType);
            this.groupBoxSpecificSettings.Controls.Add(this.lblSymbolFilePath);
            this.groupBoxSpecificSettings.Controls.Add(this.radLabel17);
            this.groupBoxSpecificSettings.Controls.Add(this.lblTIAProjectPath);
            this.groupBoxSpecificSettings.Font = new System.Drawing.Font("Arial", 9F);
            this.groupBoxSpecificSettings.HeaderText = "Specific S7 TIA Channel Settings";
            this.groupBoxSpecificSettings.Location = new System.Drawing.Point(33, 145);
            this.groupBoxSpecificSettings.Name = "groupBoxSpecificSettings";
            this.groupBoxSpecificSettings.Size = new System.Drawing.Size(804, 187);
            this.groupBoxSpecificSettings.TabIndex = 60;
            this.groupBoxSpecificSettings.Text = "Specific S7 TIA Channel Settings";
            // 
            // btnSymbolFilterApply
            // 
            this.btnSymbolFilterApply.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btnSymbolFilterApply.Image = Userinterface.Properties.Resources.filter;
            this.btnSymbolFilterApply.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSymbolFilterApply.Location = new System.Drawing.Point(755, 150);
            this.btnSymbolFilterApply.Name = "btnSymbolFilterApply";
            this.btnSymbolFilterApply.Size = new System.Drawing.Size(20, 20);
            this.btnSymbolFilterApply.TabIndex = 70;
            this.btnSymbolFilterApply.TextWrap = true;
            this.btnSymbolFilterApply.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.btnSymbolFilterApply_ToolTipTextNeeded);
            this.btnSymbolFilterApply.Click += new System.EventHandler(this.btnSymbolFilterApply_Click);
            // 
            // pictureBoxFilterExprValid
            // 
            this.pictureBoxFilterExprValid.ErrorImage = Userinterface.Properties.Resources.Warning;
            this.pictureBoxFilterExprValid.Image = Userinterface.Properties.Resources.OK;
            this.pictureBoxFilterExprValid.Location = new System.Drawing.Point(730, 153);
            this.pictureBoxFilterExprValid.Name = "pictureBoxFilterExprValid";
            this.pictureBoxFilterExprValid.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxFilterExprValid.TabIndex = 68;
            this.pictureBoxFilterExprValid.TabStop = false;
            // 
            // txtSymFilterExpression
            // 
            this.txtSymFilterExpression.Font = new System.Drawing.Font("Arial", 9F);
            this.txtSymFilterExpression.Location = new System.Drawing.Point(125, 151);
            this.txtSymFilterExpression.Name = "txtSymFilterExpression";
            this.txtSymFilterExpression.Size = new System.Drawing.Size(604, 19);
            this.txtSymFilterExpression.TabIndex = 59;
            this.txtSymFilterExpression.Validating += new System.ComponentModel.CancelEventHandler(this.txtSymFilterExpression_Validating);
            // 
            // lblSymbolFilter
            // 
            this.lblSymbolFilter.Font = new System.Drawing.Font("Arial", 9F);
            this.lblSymbolFilter.Location = new System.Drawing.Point(20, 152);
            this.lblSymbolFilter.Name = "lblSymbolFilter";
            this.lblSymbolFilter.Size = new System.Drawing.Size(101, 17);
            this.lblSymbolFilter.TabIndex = 58;
            this.lblSymbolFilter.Text = "Sym. Filter Expr.:";
            // 
            // btnReloadSymbolInfoFromTIAFile
            // 
            this.btnReloadSymbolInfoFromTIAFile.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btnReloadSymbolInfoFromTIAFile.Image = Userinterface.Properties.Resources.TIA_Refresh_32x32;
            this.btnReloadSymbolInfoFromTIAFile.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnReloadSymbolInfoFromTIAFile.Location = new System.Drawing.Point(732, 89);
            this.btnReloadSymbolInfoFromTIAFile.Name = "btnReloadSymbolInfoFromTIAFile";
            this.btnReloadSymbolInfoFromTIAFile.Size = new System.Drawing.Size(50, 50);
            this.btnReloadSymbolInfoFromTIAFile.TabIndex = 67;
            this.btnReloadSymbolInfoFromTIAFile.TextWrap = true;
            this.btnReloadSymbolInfoFromTIAFile.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.btnReloadSymbolInfoFromTIAFile_ToolTipTextNeeded);
            this.btnReloadSymbolInfoFromTIAFile.Click += new System.EventHandler(this.btnReloadSymbolInfoFromTIAFile_Click);
            // 
            // txtTIAProjectTSSaved
            // 
            this.txtTIAProjectTSSaved.Font = new System.Drawing.Font("Arial", 9F);
            this.txtTIAProjectTSSaved.Location = new System.Drawing.Point(315, 120);
            this.txtTIAProjectTSSaved.Name = "txtTIAProjectTSSaved";
            this.txtTIAProjectTSSaved.ReadOnly = true;
            this.txtTIAProjectTSSaved.Size = new System.Drawing.Size(131, 19);
            this.txtTIAProjectTSSaved.TabIndex = 66;
            // 
            // btnTSDiff
            // 
            this.btnTSDiff.BackColor = System.Drawing.Color.Transparent;
            this.btnTSDiff.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btnTSDiff.Location = new System.Drawing.Point(450, 107);
            this.btnTSDiff.Name = "btnTSDiff";
            this.btnTSDiff.Size = new System.Drawing.Size(16, 16);
            this.btnTSDiff.TabIndex = 1;
            this.btnTSDiff.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // radLabel9
            // 
            this.radLabel9.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel9.Location = new System.Drawing.Point(20, 122);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(291, 17);
            this.radLabel9.TabIndex = 65;
            this.radLabel9.Text = "Timestamp of symbol information in S7A config file :";
            // 
            // btnTransferSymbolInformationIntoS7AConfig
            // 
            this.btnTransferSymbolInformationIntoS7AConfig.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btnTransferSymbolInformationIntoS7AConfig.Image = Userinterface.Properties.Resources.TIAtoS7A_32x32;
            this.btnTransferSymbolInformationIntoS7AConfig.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTransferSymbolInformationIntoS7AConfig.Location = new System.Drawing.Point(471, 90);
            this.btnTransferSymbolInformationIntoS7AConfig.Name = "btnTransferSymbolInformationIntoS7AConfig";
            this.btnTransferSymbolInformationIntoS7AConfig.Size = new System.Drawing.Size(50, 50);
            this.btnTransferSymbolInformationIntoS7AConfig.TabIndex = 64;
            this.btnTransferSymbolInformationIntoS7AConfig.TextWrap = true;
            this.btnTransferSymbolInformationIntoS7AConfig.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.btnTransferSymbolInformationIntoS7AConfig_ToolTipTextNeeded);
            this.btnTransferSymbolInformationIntoS7AConfig.Click += new System.EventHandler(this.btnTransferSymbolInformationIntoS7AConfig_Click);
            // 
            // dropDownListSymbolSrc
            // 
            this.dropDownListSymbolSrc.DropDownAnimationEnabled = false;
            this.dropDownListSymbolSrc.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.dropDownListSymbolSrc.Font = new System.Drawing.Font("Arial", 9F);
            this.dropDownListSymbolSrc.Location = new System.Drawing.Point(654, 25);
            this.dropDownListSymbolSrc.Name = "dropDownListSymbolSrc";
            this.dropDownListSymbolSrc.Size = new System.Drawing.Size(128, 19);
            this.dropDownListSymbolSrc.TabIndex = 63;
            this.dropDownListSymbolSrc.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListSymbolSrc_SelectedIndexChanging);
            // 
            // radLabel8
            // 
            this.radLabel8.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel8.Location = new System.Drawing.Point(470, 26);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(178, 17);
            this.radLabel8.TabIndex = 62;
            this.radLabel8.Text = "Read symbol information from :";
            // 
            // txtTIAProjectTSCurrent
            // 
            this.txtTIAProjectTSCurrent.Font = new System.Drawing.Font("Arial", 9F);
            this.txtTIAProjectTSCurrent.Location = new System.Drawing.Point(315, 90);
            this.txtTIAProjectTSCurrent.Name = "txtTIAProjectTSCurrent";
            this.txtTIAProjectTSCurrent.ReadOnly = true;
            this.txtTIAProjectTSCurrent.Size = new System.Drawing.Size(131, 19);
            this.txtTIAProjectTSCurrent.TabIndex = 60;
            // 
            // FormChanCfg_TCP_TIA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1234, 790);
            this.Name = "FormChanCfg_TCP_TIA";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "FormChan_TCP_TIA";
            this.Load += new System.EventHandler(this.FormChanCfg_TCP_TIA_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lblStatFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDeviceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BasePanel)).EndInit();
            this.BasePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListConnType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTIAProjectPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSymbolFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIAProjectPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowseTiaProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxSpecificSettings)).EndInit();
            this.groupBoxSpecificSettings.ResumeLayout(false);
            this.groupBoxSpecificSettings.PerformLayout();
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
    }
}
