/*
 * Shows and edits, in a Telerik grid, the symbol list of a driver, channel or device. The
 * constructor builds the row context menu, hooks the grid's drag-and-drop service, swaps in a
 * custom data-row behavior and wires the pop-up editors and the watch timer. InitializeData must
 * follow the constructor. It stores the owning objects, copies the driver's signal-condition and
 * hardware-option strings into static lists on CSymbolGridItemBase, and then loads or accepts a
 * symbol table. It binds that table to the grid, subscribes to item and device-name events and
 * makes sure the grid has at least one row. The Initialization flag stays true until
 * InitializeData ends and is mirrored into the pop-up editors.
 */
using ICSErrorLogger;
using S7AClassLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Localization;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;

namespace Userinterface
{
    public partial class CUserControlDrvSymbols : UserControl
    {
        /// <summary>
        /// Row context menu filled by the constructor; each item's Name is set to one of the
        /// SYMBOL_ROW_CONTEXT_ITEM_ constants below.
        /// </summary>
        private Telerik.WinControls.UI.RadContextMenu ctMenu = new Telerik.WinControls.UI.RadContextMenu();

        /// <summary>
        /// Item names are protected, so classes derived from this control can use them too.
        /// </summary>
        protected const string SYMBOL_ROW_CONTEXT_ITEM_APPEND = "SYMBOL_APPEND";
        protected const string SYMBOL_ROW_CONTEXT_ITEM_DUPLICATE = "SYMBOL_DUPLICATE";
        protected const string SYMBOL_ROW_CONTEXT_ITEM_INSERT_ABOVE = "SYMBOL_INSERT_ABOVE";

        protected const string SYMBOL_ROW_CONTEXT_ITEM_INSERT_BELOW = "SYMBOL_INSERT_BELOW";
        protected const string SYMBOL_ROW_CONTEXT_ITEM_DELETE = "SYMBOL_DELETE";

        protected const string SYMBOL_ROW_CONTEXT_ITEM_CUT = "SYMBOL_CUT";
        protected const string SYMBOL_ROW_CONTEXT_ITEM_PASTE_ABOVE = "SYMBOL_PASTE_ABOVE";

        protected const string SYMBOL_ROW_CONTEXT_ITEM_COPY = "SYMBOL_COPY";

        private const string COLUMN_NAME_DATA_TYPE = "DataTypeColumn";
        private const string COLUMN_NAME_CURRENT_VALUE = "CurrentValueColumn";

        /// <summary>
        /// Passed as the name argument when InitializeData creates the placeholder row for an empty
        /// table.
        /// </summary>
        private const string SN_DUMMY = "";

        private enum EClipboardActions { none, cut, copy };
        /// <summary>
        /// Records whether the last clipboard action was a cut or a copy; it starts as none,
        /// matching the empty clipboard.
        /// </summary>
        private EClipboardActions lastClipboardAction = EClipboardActions.none;

        /// <summary>
        /// Data source of the grid, exposed through SymbolTable; InitializeData either fills it
        /// through GetSymbolTable or takes the table passed in.
        /// </summary>
        private BindListWithRemoving<CSymbolGridItemPhys> symbolTable;
        private List<CSymbolGridItemPhys> backingSymbolList;

        /// <summary>
        /// Created empty in the constructor, so it is never null once the control exists.
        /// </summary>
        private List<CSymbolGridItemPhys> symbolClipBoard;
        /// <summary>
        /// Both lists are rebuilt by InitializeData from the driver's strings and then assigned to
        /// static properties of CSymbolGridItemBase. All items therefore share whichever lists the
        /// most recent InitializeData call produced.
        /// </summary>
        private List<CSigCondEntry> signalCondList;
        private List<CHwoEntry> hwoList;

        private CSymbolWatchHeaderCellElement symbolWatchHeaderCell = null;
        private CFormPopUpEditors popUpEditors;

        /// <summary>
        /// Each of these three is set with an 'as' cast of the same argument, so each one is null
        /// unless the object passed in has that type.
        /// </summary>
        private CS7AObjectsWhSymbolList driverOrChannelOrDevice;
        private CS7ADrv driver;

        private CFormMain parent;

        /// <summary>
        /// Devices whose ObjectsNameChanged event this control has already subscribed to. The list
        /// limits it to one subscription per device, even when many symbols point to the same
        /// device.
        /// </summary>
        private List<CS7AObjectBase> objectNameChangedEventSubsriberList;

        private CS7ADevice device;
        private CS7AChannel channel;

        /// <summary>
        /// True from construction until the finally block of InitializeData; the property setter
        /// also pushes the value into popUpEditors.
        /// </summary>
        private bool initialization = true;
        private bool suppressChangingEvent = false;

        /// <summary>
        /// The constructor uses these designer fields right after InitializeComponent, so
        /// InitializeComponent must create them first.
        /// </summary>
        public Telerik.WinControls.UI.RadGridView gridViewSymbols;
        private Telerik.WinControls.UI.RadDropDownList dropDownList1;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private System.Windows.Forms.Timer timerWatch;
        private System.ComponentModel.IContainer components = null;

        #region ::: ProjectInit
        public CUserControlDrvSymbols()
        {
            ThemeResolutionService.ApplyThemeToControlTree(this, "IxvaLia");
            InitializeComponent();
            radPanel1.BackColor = Color.FromArgb(51, 102, 153);
            radPanel1.PanelElement.BackColor = Color.FromArgb(51, 102, 153);
            // Each menu item follows the same pattern: localized text, a Name constant, a click
            // handler and a 24x24 icon drawn before the text. The order of the Add calls is the
            // order shown in the menu.
            RadMenuItem miDuplicateSymbol = new RadMenuItem(Userinterface.Properties.Strings.DuplicateSymbol);
            miDuplicateSymbol.Name = CUserControlDrvSymbols.SYMBOL_ROW_CONTEXT_ITEM_DUPLICATE;
            miDuplicateSymbol.Click += new EventHandler(this.ListAction_Duplicate);
            miDuplicateSymbol.Image = IconsSymbolEditor.Duplicate_24x24;
            miDuplicateSymbol.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ctMenu.Items.Add(miDuplicateSymbol);

            RadMenuItem miInsertAbove = new RadMenuItem(Userinterface.Properties.Strings.InsertSymbolAbove);
            miInsertAbove.Name = CUserControlDrvSymbols.SYMBOL_ROW_CONTEXT_ITEM_INSERT_ABOVE;
            miInsertAbove.Click += new EventHandler(this.ListAction_InsertAbove);
            miInsertAbove.Image = IconsSymbolEditor.Insert_above_24x24;
            miInsertAbove.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ctMenu.Items.Add(miInsertAbove);

            RadMenuItem miInsertBelow = new RadMenuItem(Userinterface.Properties.Strings.InsertSymbolBelow);
            miInsertBelow.Name = CUserControlDrvSymbols.SYMBOL_ROW_CONTEXT_ITEM_INSERT_BELOW;
            miInsertBelow.Click += new EventHandler(this.ListAction_InsertBelow);
            miInsertBelow.Image = IconsSymbolEditor.Insert_below_24x24;
            miInsertBelow.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ctMenu.Items.Add(miInsertBelow);

            RadMenuItem miAppendSymbol = new RadMenuItem(Userinterface.Properties.Strings.AppendSymbol);
            miAppendSymbol.Name = CUserControlDrvSymbols.SYMBOL_ROW_CONTEXT_ITEM_APPEND;
            miAppendSymbol.Click += new EventHandler(this.ListAction_Append);
            miAppendSymbol.Image = IconsSymbolEditor.Append_24x24;
            miAppendSymbol.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ctMenu.Items.Add(miAppendSymbol);

            // Separators split the menu into row editing, clipboard actions and delete.
            this.ctMenu.Items.Add(new RadMenuSeparatorItem());

            RadMenuItem miListCut = new RadMenuItem(Userinterface.Properties.Strings.SymbolCut);
            miListCut.Name = CUserControlDrvSymbols.SYMBOL_ROW_CONTEXT_ITEM_CUT;
            miListCut.Click += new EventHandler(this.ListAction_Cut);
            miListCut.Image = IconsSymbolEditor.List_Cut_24x24;
            miListCut.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ctMenu.Items.Add(miListCut);

            RadMenuItem miListCopy = new RadMenuItem(Userinterface.Properties.Strings.SymbolCopy);
            miListCopy.Name = CUserControlDrvSymbols.SYMBOL_ROW_CONTEXT_ITEM_COPY;
            miListCopy.Click += new EventHandler(this.ListAction_Copy);
            miListCopy.Image = IconsSymbolEditor.List_Copy_24x24;
            miListCopy.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ctMenu.Items.Add(miListCopy);

            RadMenuItem miListPaste = new RadMenuItem(Userinterface.Properties.Strings.SymbolPaste);
            miListPaste.Name = CUserControlDrvSymbols.SYMBOL_ROW_CONTEXT_ITEM_PASTE_ABOVE;
            miListPaste.Click += new EventHandler(this.ListAction_Paste);
            miListPaste.Image = IconsSymbolEditor.List_Paste_24x24;
            miListPaste.TextImageRelation = TextImageRelation.ImageBeforeText;
            // Paste starts disabled, in line with the empty clipboard and the none clipboard
            // action.
            miListPaste.Enabled = false;
            this.ctMenu.Items.Add(miListPaste);

            this.ctMenu.Items.Add(new RadMenuSeparatorItem());

            RadMenuItem miDeleteSymbol = new RadMenuItem(Userinterface.Properties.Strings.DeleteSymbol);
            miDeleteSymbol.Name = CUserControlDrvSymbols.SYMBOL_ROW_CONTEXT_ITEM_DELETE;
            miDeleteSymbol.Click += new EventHandler(this.ListAction_Delete);
            miDeleteSymbol.Image = IconsSymbolEditor.Delete_24x24;
            miDeleteSymbol.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ctMenu.Items.Add(miDeleteSymbol);
            
            // Hooks the preview stages of the grid element's drag-and-drop service (start, over,
            // hint, drop), so this control's handlers run before each stage completes.
            RadDragDropService dragDropService = this.gridViewSymbols.GridViewElement.GetService<RadDragDropService>();
            dragDropService.PreviewDragStart += new EventHandler<PreviewDragStartEventArgs>(dragDropService_PreviewDragStart);
            dragDropService.PreviewDragDrop += new EventHandler<RadDropEventArgs>(dragDropService_PreviewDragDrop);
            dragDropService.PreviewDragOver += new EventHandler<RadDragOverEventArgs>(dragDropService_PreviewDragOver);
            dragDropService.PreviewDragHint += new EventHandler<PreviewDragHintEventArgs>(dragDropService_PreviewDragHint);

            // Replaces the grid's default behavior for data rows with CRowSelectionGridBehavior.
            // The 'as' cast needs GridBehavior to be a BaseGridBehavior; otherwise the next line
            // has a null to work on.
            BaseGridBehavior gridBehavior = this.gridViewSymbols.GridBehavior as BaseGridBehavior;
            gridBehavior.UnregisterBehavior(typeof(GridViewDataRowInfo));
            gridBehavior.RegisterBehavior(typeof(GridViewDataRowInfo), new CRowSelectionGridBehavior());

            this.symbolClipBoard = new List<CSymbolGridItemPhys>();
            this.objectNameChangedEventSubsriberList = new List<CS7AObjectBase>();

            // The pop-up editors are bound to the same grid. Their changing events and
            // ValidationSuccessfull are routed to handlers in this control.
            this.popUpEditors = new CFormPopUpEditors(this.gridViewSymbols);
            this.popUpEditors.dropDownListArrayPopupDataType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListArrayPopupDataType_SelectedIndexChanging);
            this.popUpEditors.spinEditorArrayPopupMaxIndex.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorArrayPopupMaxIndex_ValueChanging);
            this.popUpEditors.spinEditorStringOptionPopupStringLen.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorStringOptionPopupStringLen_ValueChanging);
            this.popUpEditors.dropDownListStringOptions.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListStringOptions_SelectedIndexChanging);
            this.popUpEditors.ValidationSuccessfull += new CFormPopUpEditors.ValidationSuccEventHandler(this.PopUpEditors_ValidationSuccessfull);

            this.timerWatch.Tick += new EventHandler(this.timerWatch_Tick);
        }

        /// <summary>
        /// Call once after construction. If symbolTable is null, the table is read by
        /// GetSymbolTable, which also reports whether it came from the configuration file, and the
        /// table's Removing and ListChanged events are hooked. A table passed in gets no such hooks
        /// and is treated as coming from the file. Any exception is logged rather than thrown, and
        /// Initialization is cleared in every case.
        /// </summary>
        public void InitializeData(CFormMain parent, CS7ADrv driver, CS7AObjectBase driverOrChannelOrDevice,
            BindListWithRemoving<CSymbolGridItemPhys> symbolTable = null)
        {
            // Defaults to true, so a table passed by the caller also goes through the per-item
            // update loop below.
            Boolean tmpIsFromCfgFile = true;
            List<String> sigCondList = new List<String>();
            List<String> hwoOptionList = new List<String>();
            this.parent = parent;
            this.driver = driver;
            this.driverOrChannelOrDevice = driverOrChannelOrDevice as CS7AObjectsWhSymbolList;
            this.device = driverOrChannelOrDevice as CS7ADevice;
            this.channel = driverOrChannelOrDevice as CS7AChannel;
            // The setting is compared in upper case, so "true", "True" and "TRUE" all turn on the
            // debug entry (for example a driver name followed by the object name).
            if (this.parent.AppConfig.Gp_Debug_Mode.ToUpper() == "TRUE")
            {
                String str = this.driver.Name;
                if(driverOrChannelOrDevice != null) {
                    str += " " + driverOrChannelOrDevice.Name;
                } else {
                    str += " (driverOrChannelOrDevice == null)";
                }
                CErrorLogger.LogDebug1(str);
            }
            // Only "de" in any casing switches the grid texts to German. CurrentProvider is a
            // static property, so the switch affects every RadGridView in the process, and other
            // languages leave it as it is.
            if (this.parent.AppConfig.Language.ToUpper() == "DE")
            {
                LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider = new MyGermanRadGridLocalizationProvider();
            }

            try
            {
                // The driver fills the string list through a ref parameter, and each string is
                // wrapped in a CSigCondEntry; the hardware-option list below is built the same
                // way.
                signalCondList = new List<CSigCondEntry>();
                { 
                    this.driver.GetSigCondList(ref sigCondList);
                    foreach(String s in sigCondList) {
                        signalCondList.Add(new CSigCondEntry(s));
                    }
                }
                CSymbolGridItemBase.SignalCondList = signalCondList;

                hwoList = new List<CHwoEntry>();
                { 
                    this.driver.GetHardwareOptionList(ref hwoOptionList);
                    foreach (String s in hwoOptionList) {
                        hwoList.Add(new CHwoEntry(s));
                    }
                }
                CSymbolGridItemBase.HardwareOptionList = hwoList;

                if (symbolTable == null)
                {
                    tmpIsFromCfgFile = this.GetSymbolTable();
                    this.symbolTable.Removing += new EventHandler<ListChangedEventArgs>(this.symbolTable_ItemRemoving);
                    this.symbolTable.ListChanged += new ListChangedEventHandler(
                        this.symbolTable_ListChanged);
                }
                else
                {
                    this.SymbolTable = symbolTable;
                }
                // Columns are set up before DataSource is assigned, so the binding finds them
                // already defined.
                this.InitializeGridViewColums();

                this.gridViewSymbols.DataSource = this.SymbolTable;

                // Each item is refreshed from its driver symbol, its physical address is validated
                // and its PropertyChanged event is hooked. Its device's name-change event is
                // hooked only if that device is not yet in the subscriber list.
                if (tmpIsFromCfgFile)
                {
                    foreach (CSymbolGridItemPhys fo in this.SymbolTable)
                    {
                        this.UpdateSymbolEntryFromDrvSymbol(fo, false);
                        ValidatePhysAddress(fo, fo.PhysAddress);
                        fo.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(
                            this.symbolEntry_PropertyChanged);
                        if (fo.DeviceObject != null)
                        {
                            if (!objectNameChangedEventSubsriberList.Contains((CS7AObjectBase)fo.DeviceObject))
                            {
                                ((CS7AObjectBase)fo.DeviceObject).ObjectsNameChanged +=
                                    new ObjectsNameChangedEventHandler(this.symbolEntry_DeviceNameChanged);
                                objectNameChangedEventSubsriberList.Add((CS7AObjectBase)fo.DeviceObject);
                            }
                        }
                    }
                    // Rebinds after the items were updated, then sets a fixed row height of 25 and
                    // enables vertical scrolling.
                    this.gridViewSymbols.DataSource = this.SymbolTable;
                    this.gridViewSymbols.TableElement.RowHeight = 25;
                    this.gridViewSymbols.VerticalScroll.Enabled = true;
                }

                // An empty table gets one placeholder item with the same PropertyChanged hook as
                // loaded items, so the grid never starts with zero rows; the control height is
                // then matched to the grid.
                if (this.SymbolTable.Count == 0) 
                {
                    CSymbolGridItemPhys fm = new CSymbolGridItemPhys(this.driver, this.parent, this.driverOrChannelOrDevice,
                        SN_DUMMY);
                    fm.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.symbolEntry_PropertyChanged);
                    this.SymbolTable.Add(fm);
                    this.AdaptOurHeightToHeightOfGridView();
                }

                // The grid sizes itself, but its width is capped to the control's width. The
                // SizeChanged hook keeps the two in step when the control is resized later.
                this.gridViewSymbols.AutoSize = true;
                this.gridViewSymbols.MaximumSize = new Size(this.Width, this.MaximumSize.Height);
                this.gridViewSymbols.Width = this.Width;
                this.SizeChanged += new EventHandler(this.CUserControlDrvSymbols_SizeChanged);
            }
            catch (Exception ex)
            {
                // After logging, the control stays in whatever state it had reached when the
                // exception was thrown; the finally block below still runs.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
            finally
            {
                this.Initialization = false;
            }
        }
        
        #endregion

        /// <summary>
        /// Plain access to the bound list; setting it does not rebind the grid or hook the list's
        /// events.
        /// </summary>
        public BindListWithRemoving<CSymbolGridItemPhys> SymbolTable
        {
            get
            {
                return this.symbolTable;
            }
            set
            {
                this.symbolTable = value;
            }
        }

        /// <summary>
        /// The setter keeps popUpEditors in step with this control's flag, so the constructor must
        /// have created popUpEditors before the flag is set.
        /// </summary>
        private Boolean Initialization
        {
            get
            {
                return this.initialization;
            }
            set
            {
                this.initialization = value;
                this.popUpEditors.Initialization = value;
            }
        }

    }
}
