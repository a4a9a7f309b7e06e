/*
 * Configures the symbol grid of a TIA-type data block and keeps it in step with the data block and
 * the generation connection. Initialize loads the driver's signal-condition strings, resolves the
 * owning device, starts the gRPC server on parent.EDA when block generation is enabled, and then
 * fills the grid with root symbols. The Load handler binds the single BindingList
 * collectionOfSymbols to the small grid, builds the context menu and hands the same list to a
 * large grid form. Child rows are loaded only when a row is expanded, replacing a placeholder item
 * whose last-level name ends with "Dummy". Cell formatting hides check marks for symbols whose RW
 * is empty or "DIS", and edits to TagName or Generate are written back to the data block.
 */
using EvraBex;
#pragma warning disable 1591

namespace Userinterface
{
    public partial class CFormDataBlockCfg_TIA : CFormDataBlockCfg_Common
    {
        #region Fields

        /// <summary>
        /// Created in the constructor on gridView; its Initialization flag is raised and lowered
        /// together with the form's own flag in Initialize and Load.
        /// </summary>
        private CFormPopUpEditors popUpEditors;
        /// <summary>
        /// Rebuilt on every Initialize from the driver's strings and also published through the
        /// static CSymbolGridItemBase.SignalCondList, so all grid items read the same list.
        /// </summary>
        private System.Collections.Generic.List<CSigCondEntry> signalCondList;
        /// <summary>
        /// Built in the Load handler; the generation and prefix items are added only when
        /// iFIXBlockGenEnabled is true.
        /// </summary>
        private Telerik.WinControls.UI.RadContextMenu symbolContextMenu;
        private string symbolContextMenu_ColumnClicked;
        /// <summary>
        /// Set once from the constructor argument; it decides whether the Generate button is shown,
        /// whether generation menu items exist and whether Initialize tries to start the gRPC
        /// server.
        /// </summary>
        private bool iFIXBlockGenEnabled;
        /// <summary>
        /// True only when StartGrpcServer returned OK; together with the connection state it
        /// decides whether btnGenerate is enabled.
        /// </summary>
        private bool gRPCServerStarted;
        private bool gridViewExpanded;
        private string tagNamePrefix;
        private bool ignoreFirstLevel;
        private Telerik.WinControls.UI.Docking.DocumentWindow blockErrorListDocumentWindow;
        private CFormBlockErrorList blockErrorListForm;
        private int splitPanel1_OldHeight;
        private Telerik.WinControls.UI.GridViewColumnGroup blockGenColumnGroup;
        private Telerik.WinControls.UI.RadGroupBox gbAddress;
        private Telerik.WinControls.UI.RadGridView gridView;
        private System.Windows.Forms.Timer timerWatch;
        private Telerik.WinControls.UI.RadSplitContainer splitContainerIOAddress;
        private Telerik.WinControls.UI.SplitPanel splitPanelIOAddressUpper;
        private Telerik.WinControls.UI.SplitPanel splitPanelIOAddressLower;
        private Telerik.WinControls.UI.RadButton btnEnterFullScreen;
        private Telerik.WinControls.UI.RadCheckBox cbFilterHMIvisible;
        private Telerik.WinControls.UI.RadCheckBox cbFilterTags;
        private Telerik.WinControls.UI.RadCheckBox cbFilterBlocks;
        private Telerik.WinControls.UI.RadLabel lblBracketClose;
        private Telerik.WinControls.UI.RadLabel lblOr;
        private Telerik.WinControls.UI.RadLabel lblAndBracketOpen;
        private Telerik.WinControls.UI.RadLabel lblFilter;
        private Telerik.WinControls.UI.RadButton btnGenerate;
        private Telerik.WinControls.UI.RadButton btnShowBlockErrors;
        private Telerik.WinControls.UI.RadButton btnExpandGridView;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelColumns;
        private Telerik.WinControls.UI.RadButton btnAddColumnTemplate;
        private Telerik.WinControls.UI.RadLabel lblHiddenColumns;
        private Telerik.WinControls.UI.RadLabel lblHiddenColumnGroups;
        private Telerik.WinControls.UI.RadButton btnAddColumnGroupTemplate;
        private Telerik.WinControls.UI.RadWaitingBar waitingBar;
        private Telerik.WinControls.UI.LineRingWaitingBarIndicatorElement lineRingWaitingBarIndicatorElement1;
        /// <summary>
        /// Single data source for both grids: gridView binds to it in Load and largeGridForm
        /// receives the same instance, so adding or removing items shows in both.
        /// </summary>
        private System.ComponentModel.BindingList<CSymbolGridItemTia> collectionOfSymbols = new System.ComponentModel.BindingList<CSymbolGridItemTia>();
        private JalveRia.CClientError lastEdaGrpcClientError = null;
        private string lastEdaGrpcClientError_Message = null;
        private CFormLargeTiaSymbolTreeList largeGridForm = null;
        /// <summary>
        /// May stay null; every use is null-checked, and its toggle state is saved and restored
        /// around child loading.
        /// </summary>
        private CSymbolWatchHeaderCellElement symbolWatchHeaderCell = null;
        private bool suppressToggleStateChangingProcessing = false;
        private int numberHiddenColumns = 0;
        private int numberHiddenColumnGroups = 0;
        /// <summary>
        /// Initialize appends one empty CReplaceGridItem on every call, before the data block type
        /// is checked.
        /// </summary>
        private System.ComponentModel.BindingList<CReplaceGridItem> gridItemListReplace = new System.ComponentModel.BindingList<CReplaceGridItem>();
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor, destructor and general form methods

        /// <summary>
        /// Both arguments are taken as given: parent goes to the base form and the EDA interface is
        /// read from it later, while iFIXBlockGenEnabled defaults to false.
        /// </summary>
        public CFormDataBlockCfg_TIA(CFormMain parent, bool iFIXBlockGenEnabled = false) : base(parent)
        {
            InitializeComponent();
            cbFilterBlocks.CheckState = System.Windows.Forms.CheckState.Checked;
            cbFilterTags.CheckState = System.Windows.Forms.CheckState.Checked;
            cbFilterHMIvisible.CheckState = System.Windows.Forms.CheckState.Checked;
            // Scroll and selection handlers are attached here, before any data is bound, so they
            // are active from the first Load.
            gridView.TableElement.RowScroller.ScrollerUpdated += RowScroller1_ScrollerUpdated;
            gridView.SelectionChanged += gridView_SelectionChanged;
            this.iFIXBlockGenEnabled = iFIXBlockGenEnabled;
            // The Generate button is hidden when block generation is disabled; no shown code makes
            // it visible again.
            if (!this.iFIXBlockGenEnabled)
                btnGenerate.Visible = false;
            gridViewExpanded = false;
            // The pop-up editors are tied to gridView, and successful validations are reported
            // back to this form.
            popUpEditors = new CFormPopUpEditors(gridView);
            popUpEditors.ValidationSuccessfull += PopUpEditors_ValidationSuccessfull;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Static, so the value is shared by every instance of this form rather than kept per
        /// window.
        /// </summary>
        public static bool SupressCurrentRowChangedEvent
        {
            get; set;
        }

        public Telerik.WinControls.UI.RadGridView SmallGridView
        {
            get { return gridView; }
        }

        /// <summary>
        /// Exposes the inherited initialization flag so other objects can set or test it.
        /// </summary>
        public bool Initialization
        {
            set { initialization = value; }
            get { return initialization; }
        }
        #endregion

        #region Overrides

        public override Telerik.WinControls.UI.RadSplitContainer SplitContainer => splitContainer;
        /// <summary>
        /// Returns the upper split container
        /// </summary>
        public override Telerik.WinControls.UI.SplitPanel SplitPanelUpper => splitPanel1;
        /// <summary>
        /// Returns the lower split container
        /// </summary>
        public override Telerik.WinControls.UI.SplitPanel SplitPanelLower => splitPanel2;
        /// <summary>
        /// Initializes the form and its controls
        /// </summary>
        /// <param name="dataBlockID"></param>
        /// <param name="objectTreeViewNode"></param>
        public override void Initialize(uint dataBlockID, Telerik.WinControls.UI.RadTreeNode objectTreeViewNode)
        {
            // Any exception is logged as a generic error; the finally block always clears both
            // initialization flags, whichever return path is taken.
            try
            {
                base.Initialize(dataBlockID, objectTreeViewNode);
                System.Collections.Generic.List<System.String> newSignalCondEntries = new System.Collections.Generic.List<System.String>();
                signalCondList = new System.Collections.Generic.List<CSigCondEntry>();
                // The driver fills the list through the ref argument; each string becomes one
                // CSigCondEntry.
                dataBlock.Device.Channel.DrvObject.GetSigCondList(ref newSignalCondEntries);
                foreach (string s in newSignalCondEntries)
                {
                    signalCondList.Add(new CSigCondEntry(s));
                }
                // Assigned before the grid is filled so that items created afterwards already see
                // the new list.
                CSymbolGridItemBase.SignalCondList = signalCondList;
                S7AClassLibrary.CS7ADataBlock_TIA dataBlockTiaTemp = dataBlock as S7AClassLibrary.CS7ADataBlock_TIA;
                gridItemListReplace.Add(new CReplaceGridItem());
                if (dataBlockTiaTemp != null)
                {
                    // The device ID is the block ID rounded down to a multiple of 10000, e.g.
                    // block ID 30017 gives 30000; the object found there is used as the block's
                    // device, or null if it is not a CS7ADevice.
                    dataBlockTiaTemp.Device = CFormMain.GetObjectByIDStatic((this.dataBlockID / 10000) * 10000) as CS7ADevice;
                    if (dataBlockTiaTemp.Device != null)
                    {
                        // Both flags are cleared in the finally block, so they only cover this
                        // setup pass.
                        initialization = true;
                        popUpEditors.Initialization = true;
                        dataBlockTiaTemp.Device.GetPropertyValues("Configuration");
                        // An empty TCP PLC name means no symbols can be read, so the grid is not
                        // filled and only a message box is shown.
                        if ((dataBlockTiaTemp.Device as S7AClassLibrary.CS7ADevice_TIA).TCPTIAPLCNameInUse != string.Empty)
                        {
                            if (iFIXBlockGenEnabled)
                            {
                                if (parent.EDA != null)
                                {
                                    // A failed start is logged together with the returned
                                    // exception and leaves gRPCServerStarted false, which keeps
                                    // the Generate button disabled.
                                    JalveRia.CClientError error = parent.EDA.StartGrpcServer();
                                    if (error.Status == JalveRia.EBaseStatusCode.OK)
                                        gRPCServerStarted = true;
                                    else
                                    {
                                        CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, "The gRPC server for the EDA interface couldn't be started! Block generation disabled!", error.Exc);
                                        gRPCServerStarted = false;
                                    }
                                }
                                else
                                {
                                    CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, "The EDA interface is not initialized! Block generation disabled!");
                                    gRPCServerStarted = false;
                                }
                            }
                            // The grid is filled even when the server start fails; only generation
                            // depends on gRPCServerStarted.
                            InitializeGridWithRootSymbols();
                            if (symbolWatchHeaderCell != null)
                            {
                                // The watch header check box is enabled only when EnabledNum is
                                // exactly 1; any other value disables it.
                                symbolWatchHeaderCell.SetCheckBoxEnableState(dataBlock.EnabledNum == 1 ? true : false);
                            }
                            DisplayMemPoolStatistics();
                            lblStatDemandedFragments.Text = Properties.Strings.StatisticsLabelRequestedSymbols;
                            // Removing before adding keeps repeated Initialize calls from
                            // attaching the same handler twice, which would run it twice per
                            // change.
                            dataBlock.PropertyValueChanged -= DataBlock_PropertyValueChanged;
                            dataBlock.PropertyValueChanged += DataBlock_PropertyValueChanged;
                            if (dataBlock.Device != null)
                            {
                                dataBlock.Device.PropertyChanged -= Device_PropertyChanged;
                                dataBlock.Device.PropertyChanged += Device_PropertyChanged;
                            }
                        }
                        else
                        {
                            System.Windows.Forms.DialogResult result = Telerik.WinControls.RadMessageBox.Show(this, Properties.Strings.NoPLCNameOrSymbolsLoades_Error, "", System.Windows.Forms.MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                        // This return skips the two error logs below; the finally block still
                        // runs.
                        return;
                    }
                    // Reached only when the device lookup above returned null.
                    CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(false) + Properties.Strings.DeviceObjInvalid_Error);
                    return;
                }
                // Reached only when dataBlock is not a CS7ADataBlock_TIA.
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(false) + Properties.Strings.DataBlockObjInvalid_Error);
                return;
            }
            catch (System.Exception exc)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc);
            }
            finally
            {
                initialization = false;
                popUpEditors.Initialization = false;
            }
        }
        /// <summary>
        /// Handles the statistics read response
        /// </summary>
        /// <param name="s7aObject">Must be a DataBlock in this case</param>
        /// <param name="requestType"></param>
        public override void ProcessStatisticsObject(CS7AObjectBase s7aObject, CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
        {
            // Request types other than ReadStatistics are ignored completely, including the base
            // handling.
            if (requestType == CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.ReadStatistics)
            {
                base.ProcessStatisticsObject(s7aObject, requestType);
                // Adds the TIA-specific requested-symbols count to the statistics the base method
                // has already shown.
                txtStatDemandedFragments.Text = (s7aObject as S7AClassLibrary.CS7ADataBlock_TIA).DemandedSymbols.ToString();
            }
        }
        #endregion

        #region Cell formatting of the RadGridView
        public void gridView_ViewCellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            // Header text wraps so long column titles fit into narrow columns.
            if (e.CellElement is Telerik.WinControls.UI.GridHeaderCellElement)
            {
                e.CellElement.TextWrap = true;
            }
            else if (e.Row != null && e.Row.DataBoundItem != null)
            {
                CSymbolGridItemTia symbolGridItemTia = e.Row.DataBoundItem as CSymbolGridItemTia;
                // Column identity is checked with GetPropertyName on the static dummy item, so a
                // renamed property still matches its column.
                if (e.CellElement.ColumnInfo.FieldName == CExtensionMethods.GetPropertyName<bool?>(gridView, () => CSymbolGridItemTia.dummy.Selected))
                {
                    string rw = (e.Row.DataBoundItem as CSymbolGridItemTia).RW;
                    // Only leaf symbols get a two-state check box here; non-leaf rows are left
                    // unchanged by this branch.
                    if (symbolGridItemTia.IsLeaf)
                    {
                        // The ThreeState change is bracketed by the same inherited flag that
                        // Initialize and Load set.
                        initialization = true;
                        ((e.CellElement as Telerik.WinControls.UI.GridCheckBoxCellElement).Editor as Telerik.WinControls.UI.RadCheckBoxEditor).ThreeState = false;
                        initialization = false;
                        Telerik.WinControls.Primitives.CheckPrimitive checkPrimitive = (e.CellElement.Children[0] as Telerik.WinControls.UI.RadCheckBoxEditorElement).Checkmark.CheckElement;
                        // The local ForeColor is reset because RadGridView reuses cell elements
                        // while scrolling, and a color set for another row would otherwise stay.
                        checkPrimitive.ResetValue(Telerik.WinControls.VisualElement.ForeColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                        // An RW of empty or "DIS" hides the check mark; any other value shows it
                        // and makes the cell editable.
                        if (rw == "" || rw == "DIS")
                        {
                            (e.CellElement.Children[0] as Telerik.WinControls.UI.RadCheckBoxEditorElement).Checkmark.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                        }
                        else
                        {
                            (e.CellElement.Children[0] as Telerik.WinControls.UI.RadCheckBoxEditorElement).Checkmark.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            e.CellElement.Enabled = true;
                            // ReadOnly is cleared on the data cell of this row, not only on the
                            // visual element.
                            e.Row.Cells[e.Column.FieldName].ReadOnly = false;
                        }
                    }
                }
                else if (e.CellElement.ColumnInfo.FieldName == CExtensionMethods.GetPropertyName(gridView, () => CSymbolGridItemTia.dummy.HMI_accessible) || e.CellElement.ColumnInfo.FieldName == CExtensionMethods.GetPropertyName(gridView, () => CSymbolGridItemTia.dummy.HMI_visible))
                {
                    // The HMI columns follow the same RW rule as the selection column but never
                    // change editability.
                    string rw = (e.Row.DataBoundItem as CSymbolGridItemTia).RW;
                    if (rw == "" || rw == "DIS")
                    {
                        (e.CellElement.Children[0] as Telerik.WinControls.UI.RadCheckBoxEditorElement).Checkmark.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                    }
                    else
                    {
                        (e.CellElement.Children[0] as Telerik.WinControls.UI.RadCheckBoxEditorElement).Checkmark.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                    }
                }
                else if (e.CellElement.ColumnInfo.FieldName == CExtensionMethods.GetPropertyName<int?>(gridView, () => CSymbolGridItemTia.dummy.DataBlockNumber))
                {
                    if (e.CellElement.Value != null)
                    {
                        // A data block number of 0 is shown as an empty cell, e.g. value 0 becomes
                        // null while 5 is left as is; null values are not touched.
                        if (System.Convert.ToInt32(e.CellElement.Value) == 0)
                        {
                            e.CellElement.Value = null;
                        }
                    }
                }
                else if (e.CellElement.ColumnInfo.FieldName == CExtensionMethods.GetPropertyName(gridView, () => CSymbolGridItemTia.dummy.CurrentValue))
                {
                    // The value is compared with the localized bad-quality string; a match is
                    // drawn red, and anything else drops the local color so reused cells are not
                    // left red.
                    if (e.CellElement.Value == (object)Properties.Strings.QualBad)
                    {
                        e.CellElement.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        e.CellElement.ResetValue(Telerik.WinControls.VisualElement.ForeColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                    }
                }
            }
        }
        #endregion


        /// <summary>
        /// Loads all tags of the selected block and displays them within the grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void gridView_ChildViewExpanding(object sender, Telerik.WinControls.UI.ChildViewExpandingEventArgs e)
        {
            // true marks the call as coming from the small grid, which also selects the expanded
            // parent row.
            ChildViewExpanding(true, e);
        }

        private void gridView_ChildViewExpanded(object sender, Telerik.WinControls.UI.ChildViewExpandedEventArgs e)
        {
            // Timestamps are written as seconds and fractions only, so the ChildViewExpanding
            // traces can be compared against each other.
            System.Diagnostics.Trace.WriteLine(System.String.Format("{0:ss.FFF}: ChildViewExpanded", System.DateTime.Now));
        }

        /// <summary>
        /// Processes the ChildViewExpanding event of both grids
        /// </summary>
        /// <param name="smallGridView"></param>
        /// <param name="e"></param>
        public void ChildViewExpanding(bool smallGridView, Telerik.WinControls.UI.ChildViewExpandingEventArgs e)
        {
            try
            {
                // IsExpanded false means the row is about to open; the else branch handles rows
                // that are closing.
                if (!e.IsExpanded)
                {
                    System.Diagnostics.Trace.WriteLine(System.String.Format("{0:ss.FFF}: ChildViewExpanding", System.DateTime.Now));
                    // The wait cursor is shown for the whole load and restored when the using
                    // block ends.
                    using (GalvaVan.Utilities.UI.CWaitCursor waitCursor = new GalvaVan.Utilities.UI.CWaitCursor())
                    {
                        S7AClassLibrary.CS7ADataBlock_TIA s7aDataBlockTia = dataBlock as S7AClassLibrary.CS7ADataBlock_TIA;
                        // The parent's full symbol name is the path passed to GetTiaSymbols for
                        // its children.
                        string name = e.ParentRow.Cells["FullSymbolName"].Value.ToString();

                        //Filter out tags with dummy entries
                        int group_id = System.Convert.ToInt32(e.ParentRow.Cells["ID"].Value);
                        // The whole list is scanned for children of group_id whose last-level name
                        // ends with "Dummy"; if there are several, the last one found is kept.
                        bool isDummy = false;
                        CSymbolGridItemTia dummyEntry = null;
                        foreach (CSymbolGridItemTia s in collectionOfSymbols)
                        {
                            if (s.ParentID == group_id)
                            {
                                if (s.LastLevelSymbolName.EndsWith("Dummy"))
                                {
                                    isDummy = true;
                                    dummyEntry = s;
                                }
                            }
                        }

                        // Only rows that still hold a placeholder load children; rows loaded
                        // earlier just open with the children they already have.
                        if (isDummy)
                        {

                            string[] names = null;
                            byte[] PLCDataTypes = null;
                            string[] dataTypes = null;
                            uint[] arrIndicesLo = null;
                            int[] arrIndicesHi = null;
                            int[] dbNumbers = null;
                            string[] startDBDB = null;
                            int numberOfRecords;

                            // GetTiaSymbols fills parallel arrays through ref arguments, where
                            // index i of each array describes the same symbol, and returns the
                            // record count; a count of 0 or less goes to the else branch.
                            if ((numberOfRecords = GetTiaSymbols(GetFilterSettings(), name, ref names, ref PLCDataTypes, ref dataTypes, ref arrIndicesLo, ref arrIndicesHi, ref dbNumbers, ref startDBDB)) > 0)
                            {
                                System.Diagnostics.Trace.WriteLine(System.String.Format("{0:ss.FFF}: ChildViewExpanding.SymbolRead", System.DateTime.Now));
                                // Grid updates are suspended until EndUpdate below, so adding many
                                // items does not redraw the grid for each one.
                                gridView.MasterTemplate.BeginUpdate();
                                //Remember scroll bar state
                                Telerik.WinControls.UI.RadScrollBarElement vScrollbarElement = gridView.TableElement.VScrollBar;
                                // The vertical scroll position is saved so the view does not jump
                                // once the new rows have been added.
                                int scroll = vScrollbarElement.Value;

                                // The header check box state is saved and written back at the end,
                                // so inserting children does not leave it showing a different
                                // state.
                                Telerik.WinControls.Enumerations.ToggleState toggleState = Telerik.WinControls.Enumerations.ToggleState.Indeterminate;
                                if (symbolWatchHeaderCell != null)
                                    toggleState = symbolWatchHeaderCell.GetCheckBoxState();

                                // The placeholder is removed before the real children are added;
                                // in the no-records branch it stays, so a later expand tries
                                // again.
                                collectionOfSymbols.Remove(dummyEntry);

                                System.Collections.Generic.List<CSymbolGridItemTia> sortList = new System.Collections.Generic.List<CSymbolGridItemTia>();

                                // Every new item gets group_id as its parent, which ties it to the
                                // expanded row.
                                for (int i = 0; i < numberOfRecords; i++)
                                {
                                    AddSymbolToCollection((int)arrIndicesLo[i], group_id, names[i], dataTypes[i], dbNumbers[i], arrIndicesHi[i], PLCDataTypes[i], startDBDB[i]);
                                }

                                System.Diagnostics.Trace.WriteLine(System.String.Format("{0:ss.FFF}: ChildViewExpanding.SymbolAddedToCollection", System.DateTime.Now));

                                // New children take on the selection state of the symbol whose
                                // path was expanded.
                                UpdateSelectStateOfSymbolAndItsChildren(name);

                                System.Diagnostics.Trace.WriteLine(System.String.Format("{0:ss.FFF}: ChildViewExpanding.SelectStateUpdated", System.DateTime.Now));

                                // Only the small grid moves the selection and current row to the
                                // expanded parent.
                                if (smallGridView)
                                {
                                    e.ParentRow.IsSelected = true;
                                    e.ParentRow.IsCurrent = true;
                                }

                                gridView.MasterTemplate.Refresh();
                                // The large grid is refreshed too, because it shows the same
                                // collection.
                                largeGridForm.LargeGridView.MasterTemplate.Refresh();
                                SetRowHeight();
                                gridView.MasterTemplate.EndUpdate();
                                gridView.TableElement.RowScroller.UpdateScrollRange();
                                // The saved position is clamped to the new range, e.g. Minimum 0,
                                // Maximum 1000 and LargeChange 200 allow at most 801, so a saved
                                // 900 becomes 801.
                                gridView.TableElement.VScrollBar.Value = ClampValue(scroll, vScrollbarElement.Minimum, vScrollbarElement.Maximum - vScrollbarElement.LargeChange + 1);
                                if (symbolWatchHeaderCell != null)
                                    symbolWatchHeaderCell.SetCheckBoxState(toggleState);
                            }
                            else
                            {
                                // With no children to show, the user gets a message and the expand
                                // is cancelled, so the row stays closed.
                                Telerik.WinControls.RadMessageBox.Show(this, Properties.Strings.NoVisibleHMIChildNodes_Error, Properties.Strings.NoVisibleHMIChildNodesCaption_Error, System.Windows.Forms.MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                // The cursor is reset before returning.
                                Cursor = System.Windows.Forms.Cursors.Default;
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                }
                else
                {
                    // When a row closes, selection handling runs again and the first selected row
                    // of the large grid is collapsed too.
                    gridView_SelectionChanged(gridView, new System.EventArgs());
                    if (largeGridForm.LargeGridView.SelectedRows.Count > 0)
                        largeGridForm.LargeGridView.SelectedRows[0].IsExpanded = false;
                }
            }
            catch (System.Exception exc)
            {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc);
            }
            finally
            {
                // Cleared on every exit path, including the cancelled expand.
                initialization = false;
            }
            System.Diagnostics.Trace.WriteLine(System.String.Format("{0:ss.FFF}: ChildViewExpanding.Finished", System.DateTime.Now));
        }



        /// <summary>
        /// Returns all radGroupBox object of this form via reference parameter.  This methods is used to set the theme string of one radGroupBox via the global initialization file later
        /// </summary>
        /// <param name="gbes">List of radGroupBoxes where the radGroupBox object reference wiull be written into.</param>
        public override void GetAllGroupBoxesOfForm(ref System.Collections.Generic.List<Telerik.WinControls.UI.RadGroupBox> gbes)
        {
            // Base group boxes come first, then this form's own; group boxes that are null are
            // skipped.
            base.GetAllGroupBoxesOfForm(ref gbes);
            if (gbAddress != null)
                gbes.Add(gbAddress);
            if (gbStatistics != null)
                gbes.Add(gbStatistics);
        }

        private void OnIFixConnectionStateChanged(object sender, JalveRia.EIFixConnectionState state)
        {
            // The event can come from a non-UI thread, so the call is posted to the UI thread and
            // the same method runs again there.
            if (this.InvokeRequired)
                BeginInvoke(new JalveRia.CEdaGrpcClient.ConnectionStateChangedEventHandler(OnIFixConnectionStateChanged), new object[] { sender, state });
            else
            {
                if (parent.EDA != null)
                    btnGenerate.Enabled = parent.EDA.IFixConnectionState == JalveRia.EIFixConnectionState.Connected && gRPCServerStarted;
                // Every top-level row is invalidated so it repaints with the new connection state.
                foreach (Telerik.WinControls.UI.GridViewRowInfo row in gridView.Rows)
                    row.InvalidateRow();
            }
        }

        #region Private helper methods

        /// <summary>
        /// Binds the collectionOfSymbols collection to the grid and sets up all gridView related settings like row height and the context menu
        /// </summary>
        private void FormDataBlockCfg_TIA_Load(object sender, System.EventArgs e)
        {
            // Both flags stay raised during the whole setup and are lowered at the end of this
            // handler.
            initialization = true;
            popUpEditors.Initialization = true;
            // The splitter of the IO address container and the upper panel's border are hidden, so
            // the two panels look like a single area.
            splitContainerIOAddress.Splitters[0].Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            (splitPanelIOAddressUpper.SplitPanelElement.Children[1] as Telerik.WinControls.Primitives.BorderPrimitive).Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            gridView.UseScrollbarsInHierarchy = true;
            gridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            InitGridView();
            // Binding happens after InitGridView has set up the columns, and before the row height
            // and context menu are set.
            gridView.DataSource = collectionOfSymbols;
            SetRowHeight();
            timerWatch.Tick += timerWatch_Tick;

            // Each menu item's Name is the same localized string as its text.
            symbolContextMenu = new Telerik.WinControls.UI.RadContextMenu();
            Telerik.WinControls.UI.RadMenuItem symbol2ClipboardItem = new Telerik.WinControls.UI.RadMenuItem(Properties.Strings.CopySymbolClipBoard);
            symbol2ClipboardItem.Name = Properties.Strings.CopySymbolClipBoard;
            symbol2ClipboardItem.Click += Symbol2ClipBoard_Click;
            ((Telerik.WinControls.RadItemCollection)symbolContextMenu.Items).Add(symbol2ClipboardItem);

            Telerik.WinControls.UI.RadMenuItem symbolExpandItem = new Telerik.WinControls.UI.RadMenuItem(Properties.Strings.ExpandNodesSelectesSymbols);
            symbolExpandItem.Name = Properties.Strings.ExpandNodesSelectesSymbols;
            symbolExpandItem.Click += ExpandSelected_Click;
            ((Telerik.WinControls.RadItemCollection)symbolContextMenu.Items).Add(symbolExpandItem);

            // Prefix, replace, generate and reload items exist only when block generation is
            // enabled.
            if (iFIXBlockGenEnabled)
            {
                Telerik.WinControls.UI.RadMenuItem tagNamePrefixItem = new Telerik.WinControls.UI.RadMenuItem(Properties.Strings.TagNamePrefix);
                tagNamePrefixItem.Name = Properties.Strings.TagNamePrefix;
                tagNamePrefixItem.Click += ShowTagNamePrefixDlg_Click;
                ((Telerik.WinControls.RadItemCollection)symbolContextMenu.Items).Add(tagNamePrefixItem);

                Telerik.WinControls.UI.RadMenuItem replaceTextInTagNamesItem = new Telerik.WinControls.UI.RadMenuItem(Properties.Strings.ReplaceTextInTagNames);
                replaceTextInTagNamesItem.Name = Properties.Strings.ReplaceTextInTagNames;
                replaceTextInTagNamesItem.Click += ShowReplaceTextInTagNamesDlg_Click;
                ((Telerik.WinControls.RadItemCollection)symbolContextMenu.Items).Add(replaceTextInTagNamesItem);

                ((Telerik.WinControls.RadItemCollection)symbolContextMenu.Items).Add(new Telerik.WinControls.UI.RadMenuSeparatorItem());

                Telerik.WinControls.UI.RadMenuItem generateBlockItem = new Telerik.WinControls.UI.RadMenuItem(Properties.Strings.GenerateBlock);
                generateBlockItem.Name = Properties.Strings.GenerateBlock;
                generateBlockItem.Click += GenerateBlock_Click;
                ((Telerik.WinControls.RadItemCollection)symbolContextMenu.Items).Add(generateBlockItem);

                Telerik.WinControls.UI.RadMenuItem reloadBlockItem = new Telerik.WinControls.UI.RadMenuItem(Properties.Strings.ReloadBlock);
                reloadBlockItem.Name = Properties.Strings.ReloadBlock;
                reloadBlockItem.Click += ReloadBlock_Click;
                ((Telerik.WinControls.RadItemCollection)symbolContextMenu.Items).Add(reloadBlockItem);

                if (parent.EDA != null)
                {
                    // After subscribing, the handler is called once with the current state so the
                    // Generate button matches it at once.
                    parent.EDA.ConnectionStateChanged += OnIFixConnectionStateChanged;
                    OnIFixConnectionStateChanged(this, parent.EDA.IFixConnectionState);
                }
            }

            ((Telerik.WinControls.RadItemCollection)symbolContextMenu.Items).Add(new Telerik.WinControls.UI.RadMenuSeparatorItem());

            Telerik.WinControls.UI.RadMenuItem hideColumnItem = new Telerik.WinControls.UI.RadMenuItem(Properties.Strings.HideColumn);
            hideColumnItem.Name = Properties.Strings.HideColumn;
            hideColumnItem.Click += HideColumn_Click;
            ((Telerik.WinControls.RadItemCollection)symbolContextMenu.Items).Add(hideColumnItem);

            // A custom grid behavior replaces the default one for the small grid.
            gridView.GridViewElement.GridBehavior = new CMyGridBehavior();
            largeGridForm = new CFormLargeTiaSymbolTreeList();
            // The large grid form gets this form and the same symbol list, so both grids show the
            // same items.
            largeGridForm.Initialize(this, collectionOfSymbols);

            // Removing before adding keeps a repeated Load from attaching the server handler
            // twice.
            parent.LogViewerServer.ServerObjectPropertyChanged -= Server_ObjectPropertyChanged;
            parent.LogViewerServer.ServerObjectPropertyChanged += Server_ObjectPropertyChanged;
            // Attached last, so items added during setup do not trigger write-backs to the data
            // block.
            collectionOfSymbols.ListChanged += CollectionOfSymbols_ListChanged;

            initialization = false;
            popUpEditors.Initialization = false;
        }

        private void CollectionOfSymbols_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Only changes to a single item's property are handled; adds, removes and resets are
            // ignored.
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged)
            {
                // Only TagName and Generate changes are written back; edits to other columns are
                // not.
                if (e.PropertyDescriptor.Name == CExtensionMethods.GetPropertyName<string>(gridView, () => CSymbolGridItemTia.dummy.TagName) ||
                    e.PropertyDescriptor.Name == CExtensionMethods.GetPropertyName<bool>(gridView, () => CSymbolGridItemTia.dummy.Generate))
                {
                    System.Diagnostics.Trace.WriteLine(System.String.Format("Item iFIX tag name or generate flag has been changed"));
                    // NewIndex is the position of the changed item in the list that raised the
                    // event.
                    CSymbolGridItemTia tia = (sender as System.ComponentModel.BindingList<CSymbolGridItemTia>)[e.NewIndex];
                    S7AClassLibrary.CS7ADataBlock_TIA db = dataBlock as S7AClassLibrary.CS7ADataBlock_TIA;
                    if (tia != null && db != null)
                    {
                        // A false Generate writes an empty tag name, so turning generation off
                        // clears the stored name; turning it on stores the current TagName, e.g.
                        // "Pump1".
                        if (tia.Generate == false)
                        {
                            db.SetSymbolFixTagName(tia.FullSymbolName, "");
                        }
                        else
                        {
                            db.SetSymbolFixTagName(tia.FullSymbolName, tia.TagName);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
