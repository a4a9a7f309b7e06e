/*
 * Configuration form for an S7 TIA device reached over TCP. It loads the device's primary and
 * backup addresses and ports, PLC type and name, symbol filter, symbol load and update modes,
 * password and secure-connection settings into the controls, and lists the device's symbols. Each
 * user edit is sent back through the device's ValidatePropertyValue. The initialization flag is
 * shared state: Initialize and every refresh path set it while filling controls, and every change
 * handler returns early while it is set, so values set by code are not written back. Changes
 * reported by the device, its channel or the log-viewer server refresh the matching controls, and
 * nested refreshes save and restore the flag on ourStack.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using BriraVan;
using ICSUserinterface.DeviceForms;
using S7AClassLibrary;
using S7AUserinterface.DeviceForms;
using ICSUserinterface;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Telerik.WinControls;
using ICSErrorLogger;
using ICSCommonUI;

namespace S7AUserinterface
{
    public partial class CS7AFormDevCfg_TCP_TIA : CICSFormDevCfg_Polled
    {
        #region Constructor

        /// <summary>
        /// Parameterless constructor: only builds the controls, then records the height of the
        /// secure-connection panel right after InitializeComponent, while the designer still has
        /// that panel collapsed.
        /// </summary>
        public CS7AFormDevCfg_TCP_TIA() : base()
        {
            InitializeComponent();

            collapsiblePanelSecuredConnectionCollapsedHeight = collapsiblePanelSecureConnection.Height;
           
        }

        /// <summary>
        /// Main constructor: builds the controls, moves the backup-device panel into its own group
        /// box, fills the three drop-down lists from the device-type dictionaries and registers the
        /// expanders and help topics. No device is touched here; Initialize supplies one later, and
        /// every handler below depends on it.
        /// </summary>
        public CS7AFormDevCfg_TCP_TIA(CICSFormMain parent) : base(parent)
        {
            // InitializeComponent assigns a new container to components as its first step, and the
            // tool tip is created inside that container.
            this.components = null;     // initialized in thread context. The references to the components should not be used in base class constructor

            InitializeComponent();  // this is automatically generated code

            // remove backup device group from the ICSForm and place into new group box
            this.Controls.Remove(collapsiblePanelBackupDevice);
            // The panel is first removed from the form's own control collection, because a control
            // can have only one parent; from here on it belongs to gbBackDevSettings and starts
            // collapsed.
            gbBackDevSettings.Controls.Add(collapsiblePanelBackupDevice);
            collapsiblePanelBackupDevice.IsExpanded = false;

            #region Initialize Device Settings

            // Plc type
            dropDownListPrimPLCType.Items.Clear();
            // The items created by the designer are thrown away and rebuilt from
            // PlcType_Name2FlagDictionary. Each item shows the dictionary key and keeps the enum
            // flag as an int in Tag; dropDownListPLCType_SelectedIndexChanging converts that Tag
            // back, and InitializePlcType selects an item by its key text.
            foreach (KeyValuePair<string, CS7ADevice_TIA.EPrimaryPLCTypeFlags_t> plcType in CS7ADevice_TIA.PlcType_Name2FlagDictionary)
            {
                RadListDataItem dropDownItem = new RadListDataItem();
                dropDownItem.Text = plcType.Key;
                dropDownItem.Tag = (int)plcType.Value;
                dropDownListPrimPLCType.Items.Add(dropDownItem);
            }

            this.dropDownListTIASymbolLoadMode.Items.Clear();
            // Same pattern for the symbol load mode: the key is the item text and the enum number,
            // as an int, is the Tag, which dropDownListTIASymbolLoadMode_SelectedIndexChanging
            // reads back.
            foreach (KeyValuePair<string, CS7ADevice_TIA.ESymbolLoadModeNum_t> symbolLoadMode in CS7ADevice_TIA.SymbolLoadMode_Name2NumDictionary)
            {
                RadListDataItem dropDownItem = new RadListDataItem();
                dropDownItem.Text = symbolLoadMode.Key;
                dropDownItem.Tag = (int)symbolLoadMode.Value;
                this.dropDownListTIASymbolLoadMode.Items.Add(dropDownItem);
            }

            this.dropDownListTIASymbolUpdateMode.Items.Clear();
            // Same pattern for the symbol update mode, read back in
            // dropDownListTIASymbolUpdateMode_SelectedIndexChanging.
            foreach (KeyValuePair<string, CS7ADevice_TIA.ESymbolUpdateModeNum_t> symbolUpdateMode in CS7ADevice_TIA.SymbolUpdateMode_Name2NumDictionary)
            {
                RadListDataItem dropDownItem = new RadListDataItem();
                dropDownItem.Text = symbolUpdateMode.Key;
                dropDownItem.Tag = (int)symbolUpdateMode.Value;
                this.dropDownListTIASymbolUpdateMode.Items.Add(dropDownItem);
            }

            #endregion

            // set the controls to be used for expanding/collapsing panels
            AddGroupBoxExpander(new CGroupBoxExpander(this.gbPrimDevSettings, this.collapsiblePanelSecureConnection, null, false));
            // Two expanders are registered. The secure-connection panel in the primary settings
            // box gets no inner control and false. The alias panel gets the symbols user control
            // and true.
            AddGroupBoxExpander(new CGroupBoxExpander(this.gbAliases, this.collapsiblePanelAliases, this.userControlDrvSymbols, true));

            // Set topic Ids of the help dialog
            // they consist of predefined part (based on the form name) + postfix given in this function
            string topicPostfix = "S7_1200_1500_TCP_IP_Symbolic";
            // This calls the override further down, which first runs the base registration and
            // then maps this form's controls. With this postfix the control prefix becomes
            // Device_S7_1200_1500_TCP_IP_Symbolic.
            AddHelpControls(topicPostfix);

            // set the same topic postfix for statistics panel
            userControlDevStat_TCP_TIA.AddHelpControls(topicPostfix);
        }
        #endregion

        #region Device Initialization
        /// <summary>
        /// Loads the device with the given ID into the form. The whole body runs with
        /// initialization set, so assigning control values does not start the validation handlers.
        /// The finally block clears the flag even after a logged exception, so a failed load does
        /// not leave the form ignoring user input.
        /// </summary>
        public override void Initialize(uint deviceID, RadTreeNode objectTreeViewNode)
        {           
            try
            {
                this.initialization = true;    // initializing fields, do not validate           
                // Everything below reads this.device, which this method never assigns itself; the
                // base call also receives the backup-device panel.
                base.Initialize(deviceID, objectTreeViewNode, this.collapsiblePanelBackupDevice);

                #region  Backup device settings               

                // Backup delay, retries and timeout belong to controls of the base form; retries
                // is converted to Decimal because a spin editor holds decimal values.
                this.txtBackDelay.Text = device.BackupDelay;
                this.spinEditorBackRetries.Value = (Decimal)device.BackupRetries;
                this.txtBackTimeout.Text = device.BackupReplyTimeout;

                #endregion Backup device settings

                // Primary device settings
                this.txtPrimDestIPAddr.Text = (this.device as CS7ADevice_TIA).PrimaryIPAddr;
                this.txtPrimSrcIPAddr.Text = (this.device as CS7ADevice_TIA).PrimarySrcIPAddr;
                // PrimaryPortNum is converted to decimal for the spin editor, whose designer range
                // is 1 to 65535.
                this.spinEditorPrimTCPPort.Value = Convert.ToDecimal((this.device as CS7ADevice_TIA).PrimaryPortNum);
                this.txtPrimSymFilterExpression.Text = (this.device as CS7ADevice_TIA).TCPTIASymbolFilterExpr;
                // The stored validity flag of the filter expression chooses the icon: OK when
                // true, Warning when false. Later, txtPrimSymFilterExpression_Validating keeps the
                // icon in step with each edit.
                if ((this.device as CS7ADevice_TIA).TCPTIASymbolFilterExprVal)
                {
                    this.pictureBoxPrimFilterExprValid.Image = IconsSymbolFilter.OK;
                }
                else
                {
                    this.pictureBoxPrimFilterExprValid.Image = IconsSymbolFilter.Warning;
                }
                // A channel that is not a CS7AChannel_TIA is replaced by one built from the old
                // channel's driver object and handle. This has to come before InitializePlcName
                // and the symbol-mode initializers, because they cast the channel to
                // CS7AChannel_TIA and read its symbol source.
                if (this.device.Channel as CS7AChannel_TIA == null)
                {
                    this.device.Channel = new CS7AChannel_TIA(this.device.Channel.DrvObject as CS7ADrv, this.device.Channel.Handle);  // this is required in the case that wizard crated a device
                }                
                // These helpers set SelectedValue, which raises the SelectedIndexChanging
                // handlers; those handlers return at once because initialization is still set.
                InitializePlcType();
                InitializePlcName();

                InitializeSymbolLoadMode();
                InitializeSymbolUpdateMode();

                InitializeTiaPasswordButtonTextBox();

                // Any positive TCPTIASecuredConnectionN counts as checked, and the same test
                // enables the certificates panel in InitializeCertificatesPanel.
                this.cbSecureConnection.Checked = ((this.device as CS7ADevice_TIA).TCPTIASecuredConnectionN > 0) ? true : false;
                InitializeCertificatesPanel();

                // Any positive TCPTIATrustCertsAutoN checks the box;
                // cbTrustAutomatically_CheckStateChanging writes back 1 or 0.
                this.cbTrustAutomatically.Checked = ((this.device as CS7ADevice_TIA).TCPTIATrustCertsAutoN > 0) ? true : false;

                // The trust-list user control receives the main form and the TIA device, so it
                // works on the same device object as this form.
                userControlDevCfg_TIA_SecuredConn.InitializeTrustListUserControl(parent, this.device as CS7ADevice_TIA);

                #region  Channel specific fields
                InitializeConnectionTypeSpecificFields();

                // addditional fields - backup device settings
                this.txtBackDestIPAddr.Text = (this.device as CS7ADevice_TIA).BackupIPAddr;
                this.txtBackSrcIPAddr.Text = (this.device as CS7ADevice_TIA).BackupSrcIPAddr;
                this.spinEditorBackTCPPort.Value = Convert.ToDecimal((this.device as CS7ADevice_TIA).BackupPortNum);
                // Only the value 1 checks the box; 0 or any other value leaves it unchecked.
                this.cbPrimAutoBackToPrimary.CheckState = ((this.device as CS7ADevice_TIA).AutoSwitchBack == 1) ? CheckState.Checked : CheckState.Unchecked;
                #endregion

                // Removing the handler before adding it keeps exactly one subscription of this
                // form on the channel when Initialize runs again.
                if (this.device.Channel != null)
                {
                    this.device.Channel.PropertyValueChanged -= Channel_PropertyValueChanged;
                    this.device.Channel.PropertyValueChanged += Channel_PropertyValueChanged;
                }
                // The alias list is built last, after the channel has been settled above, because
                // it reads symbols through the device and the channel's driver object.
                InitializeAliasList();
            }
            catch (Exception exc)
            {
                // Any failure while loading is logged as critical and not rethrown, so the form
                // stays open with whatever fields were filled before the failure.
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.CRITICAL, CErrorLogger.GetGenericError(true), exc, false, false);
            }
            finally
            {
                this.initialization = false;
            }
        }

        /// <summary>
        /// Masks the password by default and fills the box from TCPTIAPassword. It also adds a
        /// button on the right that shows the password only while the mouse is held down: MouseDown
        /// turns masking off and MouseUp turns it back on. The button's fill and border are
        /// collapsed, so only its glyph is visible.
        /// </summary>
        private void InitializeTiaPasswordButtonTextBox()
        {
            // Hides the password when the user is typing
            this.btnTxtBoxTiaPassword.UseSystemPasswordChar = true;
            this.btnTxtBoxTiaPassword.Text = (this.device as CS7ADevice_TIA).TCPTIAPassword;

            // Set up right button to show password when clicked on
            RadButtonElement btn = new RadButtonElement();
            btn.MouseDown += btnTxtBoxTiaPassword_MouseDown;
            btn.MouseUp += btnTxtBoxTiaPassword_MouseUp;
            btnTxtBoxTiaPassword.RightButtonItems.Add(btn);
            btn.ButtonFillElement.Visibility = ElementVisibility.Collapsed;
            btn.BorderElement.Visibility = ElementVisibility.Collapsed;
            // The font family is looked up by name from the theme service; the button text below
            // is a glyph code point in that font, used as the button's icon.
            System.Drawing.FontFamily fnt = ThemeResolutionService.GetCustomFont("TelerikWebUI");
            btn.CustomFont = fnt.Name;
            btn.Text = "\ue13d";

        }

        /// <summary>
        /// Reqest all alias records for the requested data block and initialize group box
        /// </summary>
        private void InitializeAliasList()
        {
            // The symbols control is hidden before its table is replaced.
            this.userControlDrvSymbols.Hide();

            List<UInt32> symbolHandles = new List<uint>();
            List<string> symbolNames = new List<string>();
            #region Symbols
            // A new table is created on every call, so entries from an earlier load never carry
            // over.
            this.aliasTable = new BindListWithRemoving<CSymbolGridItemPhys>(new System.ComponentModel.BindingList<CSymbolGridItemPhys>());
            // GetSymbols fills two parallel lists. The handle at index n belongs to the name at
            // index n, which is why the counter i advances once per handle in the loop below.
            this.device.GetSymbols("", false, ref symbolHandles, ref symbolNames);
            if ((symbolHandles != null) && (symbolHandles.Count > 0))
            {
                int i = 0;
                foreach (UInt32 handle in symbolHandles)
                {
                    // Example: for handles [h0, h1] and names [A, B], the first entry gets name A
                    // and handle h0, and the second gets B and h1.
                    CSymbolGridItemPhys symbolGridEntry = new CSymbolGridItemPhys(device.Channel.DrvObject, parent, device, symbolNames[i++]);
                    symbolGridEntry.Handle = handle;
                    CICSDrvSymbol symbol = new CICSDrvSymbol();
                    symbol.Handle = (int)symbolGridEntry.Handle;
                    // A symbol is added only when its Configuration properties can be read; if the
                    // read fails, that symbol is left out of the table without a message.
                    if (symbol.GetPropertyValues("Configuration"))
                    {
                        // A non-empty FullAddress takes priority; if it is empty or null, the
                        // plain Address goes into PhysAddress instead.
                        if (!string.IsNullOrEmpty(symbol.FullAddress))
                        {
                            symbolGridEntry.FullAddress = symbol.FullAddress;    // back compatibility, the Address was set in Alias
                        }
                        else
                        {
                            symbolGridEntry.PhysAddress = symbol.Address;    // back compatibility, the Address was set in Alias
                        }
                        
                        this.aliasTable.Add(symbolGridEntry);
                    }
                }
            }

            //Column selection
            CUserControlDrvSymbols.EGridColumns gridColums = CUserControlDrvSymbols.EGridColumns.Tag
                | CUserControlDrvSymbols.EGridColumns.Symbol
                | CUserControlDrvSymbols.EGridColumns.Address;

            // Tag, Symbol and Address columns are always shown. The DataType column is added only
            // when the driver's TIADBNameIsPartOfIOAddress is positive, and that property is
            // fetched first so the test reads a current value.
            if ((this.device != null) && (this.device.Channel != null) && (this.device.Channel.DrvObject != null))
            {
                (this.device.Channel.DrvObject as CS7ADrv).GetPropertyValue<Int16>(() => (this.device.Channel.DrvObject as CS7ADrv).TIADBNameIsPartOfIOAddress);
                if ((this.device.Channel.DrvObject as CS7ADrv).TIADBNameIsPartOfIOAddress > 0)
                    gridColums |= CUserControlDrvSymbols.EGridColumns.DataType;
            }


            // The control receives the main form, the driver, the column mask, the device and the
            // new table; from here on aliasTable is the list the grid shows.
            this.userControlDrvSymbols.InitializeData(this.parent, this.device.Channel.DrvObject, gridColums, this.device as CICSDrvObjectBase, this.aliasTable);

            #endregion
        }
        #endregion Device Initialization

        #region Base Class Modifiers
        /// <summary>
        /// Process a new data object which belongs to this device
        /// This method can be overriden, if device type has different objects to be displayed in the Statistics panel
        /// In such cases the method should first call the base class method (this method)
        /// </summary>
        /// <param name="s7aObject">Object to be processed</param>
        public override void ProcessStatisticsObject(CICSDrvObjectBase s7aObject, CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
        {
            (this.userControlDevStat_TCP_TIA as ICSUserinterface.BaseForms.BaseStatUserControl).ProcessStatisticsObject(s7aObject, requestType);
        }

        /// <summary>
        /// These overrides give the base form this form's own alias group box and dock-window
        /// button as its symbol area.
        /// </summary>
        public override RadGroupBox SymbolGroupBox
        {
            get
            {
                return this.gbAliases;
            }
        }

        public override RadButton SymbolDockWindowButton
        {
            get
            {
                return this.btnSymbolDocWindow;
            }
        }

        /// <summary>
        /// The symbol table's column headers are taken from the resource strings, so they follow
        /// the UI language.
        /// </summary>
        public override string SymbolTableSymbolColumnHeaderText
        {
            get
            {
                return Properties.Strings.HeaderText_SymbolAlias;
            }
        }

        public override string SymbolTableAddressColumnHeaderText
        {
            get
            {
                return Properties.Strings.HeaderText_SymbolPath;
            }
        }

        /// <summary>
        /// The alias group box is added after the base form's boxes. The null check skips it if it
        /// has not been created yet, for example when called before InitializeComponent.
        /// </summary>
        public override void GetAllGroupBoxesOfForm(ref List<RadGroupBox> gbes)
        {
            base.GetAllGroupBoxesOfForm(ref gbes);

            if (gbAliases != null)
                gbes.Add(gbAliases);

        }

        /// <summary>
        /// Set topic IDs for help dialog
        /// Built from: predefined beginning (Device_) + device type + postfix given in the argument
        /// </summary>
        /// <param name="topicPostfix"></param>
        protected override void AddHelpControls(string topicPostfix)
        {
            // call of the base class method. It will create id beginnning which is common for all devices
            base.AddHelpControls(topicPostfix);

            // get the id of the panel
            string helpIdPrefixExpression = "Device_" + topicPostfix;

            // the init prefix is already padded by the base class method 
            EvraBex.CHelpHandler.AddHelpControls(helpIdPrefixExpression,
              new Dictionary<System.Windows.Forms.Control, string>
                           {
                               // device controls
                               { txtPrimDestIPAddr, "PRIM_PLC_IP_ADDRESS"},
                               { lblPrimDestIPAddr, "PRIM_PLC_IP_ADDRESS"},

                               { txtPrimSrcIPAddr, "PRIM_SOURCE_IP_ADDRESS"},
                               { lblPrimSrcIPAddr, "PRIM_SOURCE_IP_ADDRESS"},

                               { spinEditorPrimTCPPort, "PRIM_TCP_PORT"},
                               { lblPrimTCPPort, "PRIM_TCP_PORT"},

                               { dropDownListPrimTIAPlcName, "PRIM_TIA_PLC_NAME"},
                               { lblPrimTIAPlcName, "PRIM_TIA_PLC_NAME"},

                               { btnPlcSymbolUpload, "PRIM_UPLOAD_SYMBOLS"},

                               { dropDownListPrimPLCType, "PRIM_TIA_PLC_TYPE"},
                               { lblPrimPLCType, "PRIM_TIA_PLC_TYPE"},

                               { txtPrimSymFilterExpression, "PRIM_SYMBOL_FILTER"},
                               { lblPrimSymFilterExpression, "PRIM_SYMBOL_FILTER"},
                               { pictureBoxPrimFilterExprValid, "PRIM_SYMBOL_FILTER"},
                               { btnSymbolFilterApply, "PRIM_SYMBOL_FILTER"},

                               // General group - backup device controls
                               { txtBackDestIPAddr, "BACK_PLC_IP_ADDRESS"},
                               { lblBackDestIPAddr, "BACK_PLC_IP_ADDRESS"},

                               { txtBackSrcIPAddr, "BACK_SOURCE_IP_ADDRESS"},
                               { lblBackSrcIPAddr, "BACK_SOURCE_IP_ADDRESS"},

                               { spinEditorBackTCPPort, "BACK_TCP_PORT"},
                               { lblBackTCPPort, "BACK_TCP_PORT"},

                               { cbPrimAutoBackToPrimary, "BACK_AUTO_SWITCHBACK_PRIM_DEVICE"},

                           }
                  );

        } // AddHelpControls

        /// <summary>
        /// Process changes of the device object
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        protected override bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // call base class method
            if (base.Device_PropertyValueChanged(sender, e))
                return true;

            // stack the status of the initialization flag (disable validation of the newly set values by the update from the server).
            // The values have already been validated at the destination object
            this.ourStack.Push(this.initialization);
            // The previous flag value was pushed on ourStack just above. This lets the method run
            // while another refresh already holds initialization true and still give it back
            // unchanged at the end.
            this.initialization = true;
            // GetPropertyName turns each lambda into the property's name, which is compared with
            // e.Property.Name. Only the first match updates its control, and a property not listed
            // leaves the controls unchanged.
            if (e.Property.Name == (CICSDrvObjectBase.GetPropertyName<String>(() => this.device.BackupReplyTimeout)))
            {
                this.txtBackTimeout.Text = device.BackupReplyTimeout;
            }
            else if (e.Property.Name == (CICSDrvObjectBase.GetPropertyName<String>(() => this.device.BackupDelay)))
            {
                this.txtBackDelay.Text = device.BackupDelay;
            }
            else if (e.Property.Name == (CICSDrvObjectBase.GetPropertyName<Int32>(() => this.device.BackupRetries)))
            {
                this.spinEditorBackRetries.Value = (Decimal)device.BackupRetries;
            }
            else if (e.Property.Name == (CICSDrvObjectBase.GetPropertyName<String>(() => (this.device as CS7ADevice_TIA).PrimaryIPAddr)))
            {
                this.txtPrimDestIPAddr.Text = (this.device as CS7ADevice_TIA).PrimaryIPAddr;
            }
            else if (e.Property.Name == (CICSDrvObjectBase.GetPropertyName<String>(() => (this.device as CS7ADevice_TIA).PrimarySrcIPAddr)))
            {
                this.txtPrimSrcIPAddr.Text = (this.device as CS7ADevice_TIA).PrimarySrcIPAddr;
            }
            else if (e.Property.Name == (CICSDrvObjectBase.GetPropertyName<Int32>(() => (this.device as CS7ADevice_TIA).PrimaryPortNum)))
            {
                this.spinEditorPrimTCPPort.Value = Convert.ToDecimal((this.device as CS7ADevice_TIA).PrimaryPortNum);
            }
            else if (e.Property.Name == (CICSDrvObjectBase.GetPropertyName<CS7ADevice_TIA.EPrimaryPLCTypeNum_t>(() => (this.device as CS7ADevice_TIA).TCPTIAPLCTypeNum)))
            {
                // A PLC type change reselects the drop-down item through the reverse lookup in
                // InitializePlcType instead of copying a single value.
                this.InitializePlcType();
            }
            else if (e.Property.Name == (CICSDrvObjectBase.GetPropertyName<String>(() => (this.device as CS7ADevice_TIA).BackupIPAddr)))
            {
                this.txtBackDestIPAddr.Text = (this.device as CS7ADevice_TIA).BackupIPAddr;
            }
            else if (e.Property.Name == (CICSDrvObjectBase.GetPropertyName<String>(() => (this.device as CS7ADevice_TIA).BackupSrcIPAddr)))
            {
                this.txtBackSrcIPAddr.Text = (this.device as CS7ADevice_TIA).BackupSrcIPAddr;
            }
            else if (e.Property.Name == (CICSDrvObjectBase.GetPropertyName<Int32>(() => (this.device as CS7ADevice_TIA).BackupPortNum)))
            {
                this.spinEditorBackTCPPort.Value = Convert.ToDecimal((this.device as CS7ADevice_TIA).BackupPortNum);
            }
            else if (e.Property.Name == (CICSDrvObjectBase.GetPropertyName<Int16>(() => (this.device as CS7ADevice_TIA).AutoSwitchBack)))
            {
                this.cbPrimAutoBackToPrimary.CheckState = ((this.device as CS7ADevice_TIA).AutoSwitchBack == 1) ? CheckState.Checked : CheckState.Unchecked;
            }

            // restore the status of the initialization flag
            this.initialization = (Boolean)this.ourStack.Pop();

            // Reports the change as handled in every case, including properties not matched above.
            return true;
        }

        #endregion Base Class Modifiers

        #region EventHandlers
        /// <summary>
        /// Wires keyboard handling for the four IP-address boxes and the server notification. Each
        /// handler is removed before it is added, so loading the form again never registers it
        /// twice.
        /// </summary>
        private void FormDevCfg_TCP_TIA_Load(object sender, EventArgs e)
        {

            this.txtPrimDestIPAddr.KeyDown -= new System.Windows.Forms.KeyEventHandler(CBaseCfgForm.IP_Address_EditBox_KeyDown);
            this.txtPrimDestIPAddr.KeyDown += new System.Windows.Forms.KeyEventHandler(CBaseCfgForm.IP_Address_EditBox_KeyDown);
            this.txtPrimSrcIPAddr.KeyDown -= new System.Windows.Forms.KeyEventHandler(CBaseCfgForm.IP_Address_EditBox_KeyDown);
            this.txtPrimSrcIPAddr.KeyDown += new System.Windows.Forms.KeyEventHandler(CBaseCfgForm.IP_Address_EditBox_KeyDown);

            this.txtBackDestIPAddr.KeyDown -= new System.Windows.Forms.KeyEventHandler(CBaseCfgForm.IP_Address_EditBox_KeyDown);
            this.txtBackDestIPAddr.KeyDown += new System.Windows.Forms.KeyEventHandler(CBaseCfgForm.IP_Address_EditBox_KeyDown);
            this.txtBackSrcIPAddr.KeyDown -= new System.Windows.Forms.KeyEventHandler(CBaseCfgForm.IP_Address_EditBox_KeyDown);
            this.txtBackSrcIPAddr.KeyDown += new System.Windows.Forms.KeyEventHandler(CBaseCfgForm.IP_Address_EditBox_KeyDown);

            parent.LogViewerServer.ServerObjectPropertyChanged -= Server_ObjectPropertyChanged;
            // Server_ObjectPropertyChanged keeps the PLC name list current when the server reports
            // a change to an object with this device's name.
            parent.LogViewerServer.ServerObjectPropertyChanged += Server_ObjectPropertyChanged;
        }

        /// <summary>
        /// Selects the item whose title maps to the device's current TCPTIAPLCTypeFlag, found by a
        /// reverse lookup in PlcType_Name2FlagDictionary. When no title maps to that flag, the
        /// current selection is left as it is.
        /// </summary>
        private void InitializePlcType()
        {
            string plcTypeTitle;
            if (CS7ADevice_TIA.PlcType_Name2FlagDictionary.TryGetKey((this.device as CS7ADevice_TIA).TCPTIAPLCTypeFlag, out plcTypeTitle))
                this.dropDownListPrimPLCType.SelectedValue = plcTypeTitle;

        }

        /// <summary>
        /// Rebuilds the PLC name list for the channel's symbol source. With the online TIA source
        /// the list holds only the online name and is read-only, and the upload and filter controls
        /// are enabled. With any other source the list holds TIAPLCList and can be edited, and
        /// upload and filter are disabled. Every caller sets initialization first, because setting
        /// SelectedValue would otherwise run dropDownListTIAPlcName_SelectedIndexChanging as if the
        /// user had chosen.
        /// </summary>
        private void InitializePlcName()
        {
            if ((this.device.Channel as CS7AChannel_TIA).TCPTIASymbolSourceNum == CS7AChannel_TIA.ESymbolSourceTCPNum_t.SymbolSourceOnlineTIA)
            {
                this.dropDownListPrimTIAPlcName.Items.Clear();
                this.dropDownListPrimTIAPlcName.Items.Add((this.device as CS7ADevice_TIA).TCPTIAPLCNameOnline);
                this.dropDownListPrimTIAPlcName.SelectedValue = (this.device as CS7ADevice_TIA).TCPTIAPLCNameOnline;
                this.dropDownListPrimTIAPlcName.ReadOnly = true;
                this.btnPlcSymbolUpload.Enabled = true;                                 // available irregardless of the current number of upload tries
                this.btnPlcSymbolUpload.Image = IconsFormDevCfg_TCP_TIA.Device_Upload_24x24;
                this.btnSymbolFilterApply.Enabled = true;
                this.txtPrimSymFilterExpression.Enabled = true;
                this.lblPrimSymFilterExpression.Enabled = true;
            }
            else
            {
                this.dropDownListPrimTIAPlcName.Items.Clear();
                // A null TIAPLCList leaves the list empty, so no name is selected; null names
                // inside the list are skipped.
                if ((this.device as CS7ADevice_TIA).TIAPLCList != null)
                {
                    foreach (String tiaPlcName in (this.device as CS7ADevice_TIA).TIAPLCList)
                    {
                        if (tiaPlcName != null)
                        {
                            this.dropDownListPrimTIAPlcName.Items.Add(tiaPlcName);
                            // The offline name is matched by exact string equality, so a name that
                            // differs only in case is listed but not selected.
                            if (tiaPlcName == (this.device as CS7ADevice_TIA).TCPTIAPLCNameOffline)
                                this.dropDownListPrimTIAPlcName.SelectedValue = tiaPlcName;
                        }
                    }
                }
                this.dropDownListPrimTIAPlcName.ReadOnly = false;                       // the selection of the name is only allowed when some PLC was already uploaded
                this.btnPlcSymbolUpload.Enabled = false;                               // available only, when a plc name is defined
                this.btnPlcSymbolUpload.Image = IconsFormDevCfg_TCP_TIA.Device_Upload_24x24_greyed_out;
                this.btnSymbolFilterApply.Enabled = false;
                this.txtPrimSymFilterExpression.Enabled = false;
                this.lblPrimSymFilterExpression.Enabled = false;
            }
        }

        /// <summary>
        /// Enables the load-mode controls only when the device and channel exist and the symbol
        /// source is online TIA. It then selects the item whose title maps to TCPTIASymbolLoadMode.
        /// In every other case both controls are disabled and the selection is left as it was.
        /// </summary>
        private void InitializeSymbolLoadMode()
        {
            if ((this.device != null) && (this.device.Channel != null) && ((this.device.Channel as CS7AChannel_TIA).TCPTIASymbolSourceNum == CS7AChannel_TIA.ESymbolSourceTCPNum_t.SymbolSourceOnlineTIA))
            {
                this.lblTIASymbolLoadMode.Enabled = true;
                this.dropDownListTIASymbolLoadMode.Enabled = true;
                string symbolLoadModeName;
                if (CS7ADevice_TIA.SymbolLoadMode_Name2NumDictionary.TryGetKey((this.device as CS7ADevice_TIA).TCPTIASymbolLoadMode, out symbolLoadModeName))
                    this.dropDownListTIASymbolLoadMode.SelectedValue = symbolLoadModeName;
            }
            else
            {
                this.lblTIASymbolLoadMode.Enabled = false;
                this.dropDownListTIASymbolLoadMode.Enabled = false;
            }
        }

        /// <summary>
        /// Same rule as InitializeSymbolLoadMode, applied to TCPTIASymbolUpdateMode and its
        /// dictionary.
        /// </summary>
        private void InitializeSymbolUpdateMode()
        {
            if ((this.device != null) && (this.device.Channel != null) && ((this.device.Channel as CS7AChannel_TIA).TCPTIASymbolSourceNum == CS7AChannel_TIA.ESymbolSourceTCPNum_t.SymbolSourceOnlineTIA))
            {
                this.lblTIASymbolUpdateMode.Enabled = true;
                this.dropDownListTIASymbolUpdateMode.Enabled = true;
                string symbolUpdateModeName;
                if (CS7ADevice_TIA.SymbolUpdateMode_Name2NumDictionary.TryGetKey((this.device as CS7ADevice_TIA).TCPTIASymbolUpdateMode, out symbolUpdateModeName))
                    this.dropDownListTIASymbolUpdateMode.SelectedValue = symbolUpdateModeName;
            }
            else
            {
                this.lblTIASymbolUpdateMode.Enabled = false;
                this.dropDownListTIASymbolUpdateMode.Enabled = false;
            }
        }

        /// <summary>
        /// The certificates panel is enabled for any positive TCPTIASecuredConnectionN and disabled
        /// for zero or below. Initialize and cbSecureConnection_CheckStateChanging both call this
        /// so the panel follows the stored value.
        /// </summary>
        private void InitializeCertificatesPanel()
        {
            if ((this.device as CS7ADevice_TIA).TCPTIASecuredConnectionN > 0)
            {
                this.collapsiblePanelSecureConnection.Enabled = true;
            }
            else
            {
                this.collapsiblePanelSecureConnection.Enabled = false;                               
            }
        }

        /// <summary>
        /// Process server message for the changed object used in this call panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool Server_ObjectPropertyChanged(object sender, CServerObjectPropertyChangedEventArgs e)
        {
            // Notifications that arrive after the form is disposed are ignored.
            if (!IsDisposed)
            {
                // A call from another thread is queued to the UI thread with BeginInvoke and
                // returns true at once. The queued call runs this method again on the UI thread,
                // where InvokeRequired is false.
                if (InvokeRequired)
                {
                    BeginInvoke(new ObjectPropertyChangedHelper(Server_ObjectPropertyChanged), new Object[] { sender, e });
                    return true;
                }

                // Only notifications for this device's name are handled, and only while no
                // initialization is running, so a refresh cannot overwrite controls that are still
                // being filled.
                if (e.ObjectName == this.device.Name)
                {
                    if (!this.initialization)
                    {
                        // The PLC list and online name are fetched from the device before the list
                        // is rebuilt. The flag is set around InitializePlcName so the new
                        // selection is not sent back as a user edit.
                        this.device.GetPropertyValue<Object[]>(() => (this.device as CS7ADevice_TIA).TIAPLCList);
                        this.device.GetPropertyValue<String>(() => (this.device as CS7ADevice_TIA).TCPTIAPLCNameOnline);
                        this.initialization = true;
                        this.InitializePlcName();
                        this.initialization = false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Reacts to two channel properties. A connection type change reruns
        /// InitializeConnectionTypeSpecificFields, and a symbol source change rebuilds the PLC name
        /// list, switching it between online and offline behaviour. Returns true in every case.
        /// </summary>
        private bool Channel_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            if (e.Property.Name == (CICSDrvObjectBase.GetPropertyName<CS7AChannel_TIA.EConnTypeTCPNum_t>(() => (this.device.Channel as CS7AChannel_TIA).TCPTIAConnTypeNum)))
                this.InitializeConnectionTypeSpecificFields();
            else if (e.Property.Name == (CICSDrvObjectBase.GetPropertyName<CS7AChannel_TIA.ESymbolSourceTCPNum_t>(() => (this.device.Channel as CS7AChannel_TIA).TCPTIASymbolSourceNum)))
            {
                // The flag is saved and restored instead of cleared, so a caller that already had
                // it set gets it back unchanged.
                this.ourStack.Push(this.initialization);
                this.initialization = true; // not to overwrite the user input
                this.InitializePlcName();
                this.initialization = (bool)this.ourStack.Pop();
            }
            return true;
        }                

        /// <summary>
        /// Initailizes connection type specific fields for each cahnnel name
        /// </summary>
        private void InitializeConnectionTypeSpecificFields()
        {
            // Refreshes the channel's TCPTIAConnTypeNum through GetPropertyValue; a failure is
            // logged as critical and not rethrown.
            try
            {
                this.device.Channel.GetPropertyValue<CS7AChannel_TIA.EConnTypeTCPNum_t>(() => (this.device.Channel as CS7AChannel_TIA).TCPTIAConnTypeNum);                                
            }
            catch (Exception exc)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.CRITICAL, CErrorLogger.GetGenericError(true), exc, false, false);
            }
        }


        /// <summary>
        /// The validation handlers below share one pattern. Nothing happens while initialization is
        /// set; otherwise GetCurrentObject runs, the device is checked for null, and the new value
        /// is passed to ValidatePropertyValue. A rejected value shows the device's
        /// PropertiesWithErrors and sets Cancel, which keeps focus in the control; an accepted
        /// value clears Cancel.
        /// </summary>
        private void txtPrimDestIPAddress_Validating(object sender, CancelEventArgs e)
        {
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    // Validation runs only when the text differs from the stored address. Leaving
                    // the box with an unchanged value does not call the device and leaves Cancel
                    // as it came.
                    if ((this.device as CS7ADevice_TIA).PrimaryIPAddr != this.txtPrimDestIPAddr.Text)
                    {
                        if (!this.device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_TIA).PrimaryIPAddr, this.txtPrimDestIPAddr.Text))
                        {
                            parent.ShowPropertyErrorMessage(this.device.PropertiesWithErrors);
                            e.Cancel = true;
                        }
                        else
                        {
                            e.Cancel = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Save modified device primary source IP address
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPrimSrcIPAddress_Validating(object sender, CancelEventArgs e)
        {
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    // As with the destination address, an unchanged source address is not
                    // validated.
                    if ((this.device as CS7ADevice_TIA).PrimarySrcIPAddr != this.txtPrimSrcIPAddr.Text)
                    {
                        if (!this.device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_TIA).PrimarySrcIPAddr, this.txtPrimSrcIPAddr.Text))
                        {
                            parent.ShowPropertyErrorMessage(this.device.PropertiesWithErrors);
                            e.Cancel = true;
                        }
                        else
                        {
                            e.Cancel = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Save modified device primary TCP port
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spinEditorPrimTCPPort_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // The new port is validated before the spin editor accepts it; e.NewValue is converted
            // to Int32, and setting Cancel keeps the old value in the editor.
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    if (!this.device.ValidatePropertyValue<Int32>(true, () => (this.device as CS7ADevice_TIA).PrimaryPortNum, Convert.ToInt32(e.NewValue)))
                    {
                        parent.ShowPropertyErrorMessage(this.device.PropertiesWithErrors);
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
        }

        /// <summary>
        /// Save modified symbol filter expression
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPrimSymFilterExpression_Validating(object sender, CancelEventArgs e)
        {
            // Unlike the other handlers, this one also writes the text to TCPTIASymbolFilterExpr
            // itself after a successful validation. The icon follows the result: Warning when the
            // value is rejected, OK when it is accepted.
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    if (!this.device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_TIA).TCPTIASymbolFilterExpr, this.txtPrimSymFilterExpression.Text))
                    {
                        this.pictureBoxPrimFilterExprValid.Image = IconsSymbolFilter.Warning;
                        parent.ShowPropertyErrorMessage(this.device.PropertiesWithErrors);
                        e.Cancel = true;
                    }
                    else
                    {
                        (this.device as CS7ADevice_TIA).TCPTIASymbolFilterExpr = this.txtPrimSymFilterExpression.Text;
                        this.pictureBoxPrimFilterExprValid.Image = IconsSymbolFilter.OK;
                        e.Cancel = false;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the device's symbol filter through the main form while the wait cursor is shown;
        /// the previous cursor is kept on ourStack and restored at the end. A result of 0 means
        /// success and clears the device's symbol set. Any other value is turned into text by
        /// GetICSDrvErrorMessage and shown in a message box.
        /// </summary>
        private void btnSymbolFilterApply_Click(object sender, EventArgs e)
        {
            this.ourStack.Push(this.Cursor);
            this.Cursor = Cursors.WaitCursor;

            Int32 iErr = 0;
            if ((iErr = (this.parent as CS7AFormMain).ApplySymbolFilter(this.device.Handle)) == 0)
            {
                (this.device as CS7ADevice_TIA).ClearSymbolSet();
            }
            else
            {
                string msg = String.Format(Properties.Strings.SymbolFilterApplyFailed, this.parent.GetICSDrvErrorMessage(iErr));
                RadMessageBox.Show(this, msg, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }

            // restore cursor
            this.Cursor = (Cursor)this.ourStack.Pop();
        }

        /// <summary>
        /// The tool tip text is read from the resources each time the button asks for it.
        /// </summary>
        private void btnSymbolFilterApply_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = Properties.Strings.ToolTip_btnSymbolFilterApply;
        }
             

        /// <summary>
        /// Save modified PLC type value
        /// </summary>
        private void dropDownListPLCType_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            // Converts the chosen item's Tag back to an EPrimaryPLCTypeFlags_t. It then maps that
            // flag to its EPrimaryPLCTypeNum_t by a reverse lookup in PLCType_Num2FlagDictionary
            // and validates the number as TCPTIAPLCTypeNum.
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    // A negative position means no item is being selected, so nothing is validated
                    // and the change goes through.
                    if (e.Position >= 0)
                    {
                        CS7ADevice_TIA.EPrimaryPLCTypeFlags_t primaryPLCTypeFlag = (CS7ADevice_TIA.EPrimaryPLCTypeFlags_t)Convert.ToInt32(this.dropDownListPrimPLCType.Items[e.Position].Tag);
                        CS7ADevice_TIA.EPrimaryPLCTypeNum_t primaryPLCType;
                        CS7ADevice_TIA.PLCType_Num2FlagDictionary.TryGetKey(primaryPLCTypeFlag, out primaryPLCType);
                        if (!this.device.ValidatePropertyValue<CS7ADevice_TIA.EPrimaryPLCTypeNum_t>(true, () => (this.device as CS7ADevice_TIA).TCPTIAPLCTypeNum, primaryPLCType))
                        {
                            parent.ShowPropertyErrorMessage(this.device.PropertiesWithErrors);
                            e.Cancel = true;
                        }
                        else
                        {
                            e.Cancel = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Before the list opens, the PLC list and the offline name are fetched from the device and
        /// the list is rebuilt. The flag is set and cleared directly rather than stacked, so after
        /// this handler initialization is always false.
        /// </summary>
        private void dropDownListTIAPlcName_PopupOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.device.GetPropertyValue<Object[]>(() => (this.device as CS7ADevice_TIA).TIAPLCList);
            this.device.GetPropertyValue<String>(() => (this.device as CS7ADevice_TIA).TCPTIAPLCNameOffline);
            this.initialization = true;
            this.InitializePlcName();
            this.initialization = false;
        }

        /// <summary>
        /// Name changes are handled only when the symbol source is not online TIA; with the online
        /// source the list holds one read-only entry.
        /// </summary>
        private void dropDownListTIAPlcName_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (!this.initialization)
            {
                if ((this.device.Channel as CS7AChannel_TIA).TCPTIASymbolSourceNum != CS7AChannel_TIA.ESymbolSourceTCPNum_t.SymbolSourceOnlineTIA)
                {
                    this.GetCurrentObject();

                    if (this.device != null)
                    {
                        if (e.Position >= 0)
                        {
                            DialogResult clearConfirmQuestion = DialogResult.Yes;
                            // If the device already has data blocks, the user must answer a Yes/No
                            // question first; with no data blocks the answer counts as Yes.
                            if (this.device.DataBlockList.Count > 0)
                                clearConfirmQuestion = Telerik.WinControls.RadMessageBox.Show(this,
                                                                                              Properties.Strings.SelectedSymbolsMightBeDeleted,
                                                                                              Properties.Strings.SelectedSymbolsMightBeDeletedCaption,
                                                                                              MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            // No cancels the selection. Yes validates the item's text as
                            // TCPTIAPLCNameOffline and, when that succeeds, reads
                            // TCPTIAPLCNameInUse back from the device.
                            if (clearConfirmQuestion == DialogResult.Yes)
                            {
                                if (!this.device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_TIA).TCPTIAPLCNameOffline, this.dropDownListPrimTIAPlcName.Items[e.Position].Text))
                                {
                                    parent.ShowPropertyErrorMessage(this.device.PropertiesWithErrors);
                                    e.Cancel = true;
                                }
                                else
                                {
                                    this.device.GetPropertyValue<String>(() => (this.device as CS7ADevice_TIA).TCPTIAPLCNameInUse);
                                    e.Cancel = false;
                                }
                            }
                            else
                            {
                                e.Cancel = true;
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Acts only when the channel's symbol source is online TIA; with other sources
        /// InitializePlcName has already disabled the button. The upload goes through validating
        /// TIASymbolUpload with the value true. Its result is not checked, and the device's symbol
        /// set is cleared right after. A missing device is logged, and any exception is logged as
        /// critical.
        /// </summary>
        private void btnPlcSymbolUpload_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.device.Channel as CS7AChannel_TIA).TCPTIASymbolSourceNum == CS7AChannel_TIA.ESymbolSourceTCPNum_t.SymbolSourceOnlineTIA)
                {
                    this.GetCurrentObject();
                    if (this.device != null)
                    {
                        this.device.ValidatePropertyValue<Boolean>(true, () => (this.device as CS7ADevice_TIA).TIASymbolUpload, true);
                        (this.device as CS7ADevice_TIA).ClearSymbolSet();                        
                    }
                    else
                    {
                        CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.CRITICAL, CErrorLogger.GetGenericError(false) + Properties.Strings.DeviceObjInvalid_Error, null, false, false);     // LOG - device lost without reason from the UI
                    }
                }                                            
            }
            catch (Exception exc)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.CRITICAL, CErrorLogger.GetGenericError(true), exc, false, false);
            }
        }

        private void btnPlcSymbolUpload_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = Properties.Strings.ToolTip_btnSymbolUpload;
        }

        /// <summary>
        /// Holding the mouse on the right button shows the plain password; releasing it masks the
        /// password again.
        /// </summary>
        private void btnTxtBoxTiaPassword_MouseDown(object sender, EventArgs e)
        {
            this.btnTxtBoxTiaPassword.UseSystemPasswordChar = false;
        }

        private void btnTxtBoxTiaPassword_MouseUp(object sender, EventArgs e)
        {
            this.btnTxtBoxTiaPassword.UseSystemPasswordChar = true;
        }

        /// <summary>
        /// The password is validated as typed; the designer limits the box to 32 characters.
        /// </summary>
        private void btnTxtBoxTiaPassword_Validating(object sender, CancelEventArgs e)
        {
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    if (!this.device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_TIA).TCPTIAPassword, this.btnTxtBoxTiaPassword.Text))
                    {
                        parent.ShowPropertyErrorMessage(this.device.PropertiesWithErrors);
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
        }

        /// <summary>
        /// Save modified device backup IP address
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBackDestIPAddress_Validating(object sender, CancelEventArgs e)
        {
            // Unlike the primary address handlers, the backup addresses are validated every time
            // focus leaves the box, even when the text is unchanged.
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    if (!this.device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_TIA).BackupIPAddr, this.txtBackDestIPAddr.Text))
                    {
                        parent.ShowPropertyErrorMessage(this.device.PropertiesWithErrors);
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
        }

        /// <summary>
        /// Save modified device backup source IP address
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBackSrcIPAddress_Validating(object sender, CancelEventArgs e)
        {
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    if (!this.device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_TIA).BackupSrcIPAddr, this.txtBackSrcIPAddr.Text))
                    {
                        parent.ShowPropertyErrorMessage(this.device.PropertiesWithErrors);
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
        }

        /// <summary>
        /// Save modified device backup TCP port
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spinEditorBackTCPPort_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Same rule as the primary port. The designer's start value of 1000 is replaced by
            // BackupPortNum in Initialize.
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    if (!this.device.ValidatePropertyValue<Int32>(true, () => (this.device as CS7ADevice_TIA).BackupPortNum, Convert.ToInt32(e.NewValue)))
                    {
                        parent.ShowPropertyErrorMessage(this.device.PropertiesWithErrors);
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
        }

        /// <summary>
        /// Save modified AutoBackToPrimary promperty
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void cbPrimAutoBackToPrimary_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            // Checked maps to 1 and every other state, Unchecked or Indeterminate, maps to 0. This
            // matches the == 1 test used when the box is filled from AutoSwitchBack.
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    Int16 autoBackToPrimary = (args.NewValue == CheckState.Checked) ? (Int16)1 : (Int16)0;
                    if (!this.device.ValidatePropertyValue<Int16>(true, () => (this.device as CS7ADevice_TIA).AutoSwitchBack, autoBackToPrimary))
                    {
                        parent.ShowPropertyErrorMessage(this.device.PropertiesWithErrors);
                        args.Cancel = true;
                    }
                    else
                    {
                        args.Cancel = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same 1/0 mapping for TCPTIASecuredConnectionN. After acceptance, the certificates panel
        /// is enabled or disabled again from the device value.
        /// </summary>
        private void cbSecureConnection_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    Int16 useSecureConnection = (args.NewValue == CheckState.Checked) ? (Int16)1 : (Int16)0;
                    if (!this.device.ValidatePropertyValue<Int16>(true, () => (this.device as CS7ADevice_TIA).TCPTIASecuredConnectionN, useSecureConnection))
                    {
                        parent.ShowPropertyErrorMessage(this.device.PropertiesWithErrors);
                        args.Cancel = true;
                    }
                    else
                    {
                        this.InitializeCertificatesPanel();
                        args.Cancel = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same 1/0 mapping for TCPTIATrustCertsAutoN, which Initialize reads back with a
        /// greater-than-zero test.
        /// </summary>
        private void cbTrustAutomatically_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    Int16 trustAutomatically = (args.NewValue == CheckState.Checked) ? (Int16)1 : (Int16)0;
                    if (!this.device.ValidatePropertyValue<Int16>(true, () => (this.device as CS7ADevice_TIA).TCPTIATrustCertsAutoN, trustAutomatically))
                    {
                        parent.ShowPropertyErrorMessage(this.device.PropertiesWithErrors);
                        args.Cancel = true;
                    }
                    else
                    {
                        args.Cancel = false;
                    }
                }
            }
        }

        private void collapsiblePanelSecureConnection_Expanded(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Maps the chosen item's Tag back to ESymbolLoadModeNum_t, as the constructor stored it,
        /// and validates it as TCPTIASymbolLoadMode; a negative position is ignored.
        /// </summary>
        private void dropDownListTIASymbolLoadMode_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    if (e.Position >= 0)
                    {
                        CS7ADevice_TIA.ESymbolLoadModeNum_t tiaSymbolLoadMode = (CS7ADevice_TIA.ESymbolLoadModeNum_t)Convert.ToInt32(this.dropDownListTIASymbolLoadMode.Items[e.Position].Tag);
                        if (!this.device.ValidatePropertyValue<CS7ADevice_TIA.ESymbolLoadModeNum_t>(true, () => (this.device as CS7ADevice_TIA).TCPTIASymbolLoadMode, tiaSymbolLoadMode))
                        {
                            this.parent.ShowPropertyErrorMessage(this.device.PropertiesWithErrors);
                            e.Cancel = true;
                        }
                        else
                        {
                            e.Cancel = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same as the load mode, using ESymbolUpdateModeNum_t and TCPTIASymbolUpdateMode.
        /// </summary>
        private void dropDownListTIASymbolUpdateMode_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    if (e.Position >= 0)
                    {
                        CS7ADevice_TIA.ESymbolUpdateModeNum_t tiaSymbolUpdateMode = (CS7ADevice_TIA.ESymbolUpdateModeNum_t)Convert.ToInt32(this.dropDownListTIASymbolUpdateMode.Items[e.Position].Tag);
                        if (!this.device.ValidatePropertyValue<CS7ADevice_TIA.ESymbolUpdateModeNum_t>(true, () => (this.device as CS7ADevice_TIA).TCPTIASymbolUpdateMode, tiaSymbolUpdateMode))
                        {
                            this.parent.ShowPropertyErrorMessage(this.device.PropertiesWithErrors);
                            e.Cancel = true;
                        }
                        else
                        {
                            e.Cancel = false;
                        }
                    }
                }
            }
        }
        #endregion EventHandlers

        #region Variables

        // connected UI symbol table
        private BindListWithRemoving<CSymbolGridItemPhys> aliasTable;

        /// <summary>
        /// Height of the secure-connection panel right after InitializeComponent; only the
        /// parameterless constructor sets it.
        /// </summary>
        int collapsiblePanelSecuredConnectionCollapsedHeight;

        /// <summary>
        /// Matches the signature of Server_ObjectPropertyChanged so that method can be passed to
        /// BeginInvoke as a delegate.
        /// </summary>
        private delegate bool ObjectPropertyChangedHelper(object sender, CServerObjectPropertyChangedEventArgs e);

        #endregion


    }
}
