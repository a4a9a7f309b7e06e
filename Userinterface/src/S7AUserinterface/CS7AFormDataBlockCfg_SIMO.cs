/*
 * Shows a symbol tree read from a SIMOTION data block in a Telerik grid, lets the user select
 * symbols for the driver, and polls current values of selected symbols. The tree is loaded lazily:
 * each branch row gets a "Dummy" child, and expanding the branch swaps that child for the real
 * children read from the device. Ticking a Selected checkbox calls the data block's SelectSymbol.
 * The driver's reply, one "name;state;handle" string per symbol, updates the select states, the
 * symbol handles and the memory pool text. While the watch header checkbox is checked, a
 * one-second timer reads runtime values for visible rows that have a handle. A shared
 * initialization flag keeps grid event handlers from acting on changes the code makes itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using ICSCommonUI;
using BriraVan;
using ICSErrorLogger;
using EvraBex;
using ICSUserinterface;
using ICSUserinterface.BaseForms;
using ICSUserinterface.DataBlockForms;

using S7AClassLibrary;

using S7AUserinterface.DatablockForms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using S7AUserinterface.Properties;

namespace S7AUserinterface
{
    public partial class CS7AFormDataBlockCfg_SIMO : CICSFormDataBlockCfg_Polled
    {
        #region Fields

        /// <summary>
        /// Flat list bound to the grid; the BgsId/BgsParentId self-reference set up in InitGridView
        /// turns it into a tree, so every item's BgsId must be unique for the SingleOrDefault
        /// lookups used here.
        /// </summary>
        BindingList<CSymbolGridItemTia>             collectionOfSymbols = new BindingList<CSymbolGridItemTia>();
        DataTable                                   dataSource = null;
        /// <summary>
        /// Captured in gridView_CreateCell when the CurrentValue header is built; stays null until
        /// then, so every use checks for null first.
        /// </summary>
        CSymbolWatchHeaderCellElement               symbolWatchHeaderCell = null;
        /// <summary>
        /// Set while the code writes the checkbox editor's value itself, so the nested
        /// ValueChanging event returns at once instead of calling SelectSymbol a second time.
        /// </summary>
        bool                                        supressToggleStateChangigProcessing = false;

        private const string                        CONTEXT_ITEM_NAME_SYMBOL_TO_CLIPBOARD = "CTIN_SYMBOL_TO_CLIPBOARD";
        private const string                        CONTEXT_ITEM_NAME_EXPAND_SELECTED = "CTIN_EXPAND_SELECTED";
        private RadContextMenu                      symbolContextMenu;
        private bool                                gridViewExpanded;                 // if true, the visibility of all groupboxes above local/remote operations and statistics are false
        /// <summary>
        /// Height of splitPanel1 saved when the grid is expanded; the shrink branch of
        /// btnExpandGridView_Click restores it.
        /// </summary>
        private int                                 splitPanel1_OldHeight;

        private RadGroupBox                         gbSymbolSelect;
        private RadGridView                         gridView;
        private System.Windows.Forms.Timer          timerWatch;
        private RadLabel                            lblMemPoolStatistics;
        private RadTextBox                          txtMemPoolStatistics;
        private RadSplitContainer                   splitContainerIOAddress;
        private SplitPanel                          splitPanelIOAddressUpper;
        private SplitPanel                          splitPanelIOAddressLower;
        private RadButton                           btnEnterFullScreen;
        private RadButton                           btnExpandGridView;
        private S7AUserControlDataBlockStat_SIMO    userControlDataBlockStat_SIMO;
        private System.ComponentModel.IContainer    components = null;

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Constructor which is really called 
        /// </summary>
        /// <param name="parent">Reference to parent form</param>
        public CS7AFormDataBlockCfg_SIMO(CICSFormMain parent)
            :base(parent)
        {
            // Controls must exist before the handlers below are attached to gridView.
            InitializeComponent();

            // The handlers are attached only here, so a form built with the designer constructor
            // has neither of them.
            this.gridView.TableElement.RowScroller.ScrollerUpdated += new System.EventHandler(this.RowScroller1_ScrollerUpdated);
            this.gridView.SelectionChanged += new System.EventHandler(gridView_SelectionChanged);

            gridViewExpanded = false;

            // Becomes part of the help topic name; AddHelpControls turns it into
            // "Data_Block_SIMOTION_via_Ethernet".
            string helpTopicPostfix = "SIMOTION_via_Ethernet";
            AddHelpControls(helpTopicPostfix);
            ((CICSUserControlDataBlockStat_Common)userControlDataBlockStat_SIMO).AddHelpControls(helpTopicPostfix);
        }


        /// <summary>
        /// Void Constructor for VS Designer
        /// </summary>
        public CS7AFormDataBlockCfg_SIMO () : base ()
        {
            // Builds the controls only; it skips the event hookups and help setup that the
            // parent-taking constructor does.
            InitializeComponent();
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds only designer-created components such as timerWatch; base.Dispose
            // still runs when it is null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Exposes the symbol grid to other code that works with this form.
        /// </summary>
        public RadGridView SmallGridView
        {
            get
            {
                return gridView;
            }
        }

        /// <summary>
        /// Exposes the form's shared initialization flag; while it is true, gridView_ValueChanging
        /// and gridView_SelectionChanged do nothing.
        /// </summary>
        public bool Initialization
        {
            get { return initialization; }
            set { initialization = value; }
        }

        public override RadSplitContainer SplitContainer
        {
            get { return splitContainer; }
        }

        public override SplitPanel SplitPanelUpper
        {
            get { return splitPanel1; }
        }


        public override SplitPanel SplitPanelLower
        {
            get { return splitPanel2; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Updates the an item of the statistics groupbox.
        /// </summary>
        /// <param name="s7aObject"></param>
        /// <param name="requestType"></param>
        public override void ProcessStatisticsObject(CICSDrvObjectBase s7aObject, CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
        {
            // Only Statistics requests are passed to the statistics user control; other request
            // types are dropped here.
            if (requestType == CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.Statistics)
            {
                userControlDataBlockStat_SIMO.ProcessStatisticsObject(s7aObject, requestType);
            }
        }

        #endregion

        #region gridView event functions
        /// <summary>
        /// Runs for each visible data cell; because cell elements are reused while scrolling, each
        /// branch sets both the visible and the collapsed state instead of changing only one.
        /// </summary>
        public void gridView_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement is GridHeaderCellElement)
            {
                // Header cells only wrap text; this pairs with the 50-pixel header height set in
                // InitGridView.
                e.CellElement.TextWrap = true;
            }
            else if ((e.Row != null) && (e.Row.DataBoundItem != null))
            {
                // Only leaf rows of the Selected column get extra handling; branch rows keep the
                // column's three-state checkbox so a partial selection can show as indeterminate.
                if (e.CellElement.ColumnInfo.FieldName == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Selected))
                {
                    string rw = (e.Row.DataBoundItem as CSymbolGridItemTia).RW;

                    if ((e.Row.DataBoundItem as CSymbolGridItemTia).IsLeaf)
                    {   // set component Selected as leaf
                        // Leaf symbols can only be fully on or off. The ThreeState switch runs
                        // with initialization set so that gridView_ValueChanging ignores any
                        // change it causes.
                        if ((e.CellElement as GridCheckBoxCellElement).Editor is RadCheckBoxEditor editor)
                        {
                            if (editor.ThreeState)  // if leaf, then default select state is !ThreeState
                            {
                                initialization = true;
                                editor.ThreeState = false;
                                initialization = false;
                            }
                        }
                        CheckPrimitive cbPrim = (e.CellElement.Children[0] as RadCheckBoxEditorElement).Checkmark.CheckElement;

                        // Clears a fore color left over from an earlier use of this cell element.
                        cbPrim.ResetValue(VisualElement.ForeColorProperty, Telerik.WinControls.ValueResetFlags.All);

                        // RW is "" for flag value 0 and "DIS" for 1 (see
                        // InitializeAttributeFlags); such symbols get no visible checkmark.
                        if ((rw == "") || (rw == "DIS"))
                        {
                            (e.CellElement.Children[0] as RadCheckBoxEditorElement).Checkmark.Visibility = ElementVisibility.Collapsed;
                        }
                        else
                        {
                            (e.CellElement.Children[0] as RadCheckBoxEditorElement).Checkmark.Visibility = ElementVisibility.Visible;
                            // Only symbols with access R, W or RW get their cell re-enabled.
                            e.CellElement.Enabled = true;
                        }
                    }
                }
                else if (e.CellElement.ColumnInfo.FieldName == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.CurrentValue))
                {
                    // Values that the watch timer marked with the QualBad text show in red; any
                    // other value gets the default color back.
                    if ((e.CellElement.Value is string s) && (s == S7AUserinterface.Properties.Strings.QualBad))
                    {
                        e.CellElement.ForeColor = Color.Red;
                    }
                    else
                    {
                        e.CellElement.ResetValue(VisualElement.ForeColorProperty, ValueResetFlags.All);
                    }
                }
                else if ((e.CellElement.ColumnInfo.FieldName == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.HMI_accessible)) ||
                    (e.CellElement.ColumnInfo.FieldName == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.HMI_visible)))
                {
                    // The HMI columns follow the same rule as the Selected column: no visible
                    // checkmark when RW is "" or "DIS".
                    if ((e.Row != null) && (e.Row.DataBoundItem != null))
                    {
                        string rw = (e.Row.DataBoundItem as CSymbolGridItemTia).RW;

                        if ((rw == "") || (rw == "DIS"))
                        {
                            (e.CellElement.Children[0] as RadCheckBoxEditorElement).Checkmark.Visibility = ElementVisibility.Collapsed;
                        }
                        else
                        {
                            (e.CellElement.Children[0] as RadCheckBoxEditorElement).Checkmark.Visibility = ElementVisibility.Visible;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// The grid's own expand event always counts as coming from the small grid, so the parent
        /// row becomes selected and current after loading.
        /// </summary>
        public void gridView_ChildViewExpanding(object sender, ChildViewExpandingEventArgs e)
        {
            ChildViewExpanding(true, e);
        }


        /// <summary>
        /// Lazy loading: only a parent whose child list still holds its "Dummy" placeholder is read
        /// from the device. An already loaded branch just expands. If the device returns no
        /// children, the expansion is cancelled, so the arrow does nothing and the Dummy stays.
        /// When the row is already expanded, only the selection handler runs.
        /// </summary>
        public void ChildViewExpanding(bool smallGridView, ChildViewExpandingEventArgs e)
        {
            string[] symbolNames = null;
            byte[] branchesOrLeafs = null;
            string[] symbolTypes = null;
            UInt32[] symbolAddresses = null;
            int[] symbolFlags = null;
            int[] symbolDBNos = null;
            string parentNode;
            int numSymbols;
            UInt32 bgsId, bgsSubId, bgsDataBlockId;
            bool updateBegun = false;

            try
            {
                if (!e.IsExpanded)
                {
                    Cursor = Cursors.WaitCursor;
                    CS7ADataBlock_SIMO dataBlock_SIMO = (CS7ADataBlock_SIMO)dataBlock;

                    // The hidden FullSymbolName cell is the path passed to the device, and the
                    // hidden BgsId cell links children to this parent.
                    parentNode = e.ParentRow.Cells["FullSymbolName"].Value.ToString();
                    bgsDataBlockId = Convert.ToUInt32(e.ParentRow.Cells["BgsId"].Value);
                    bool dummyNeedsToBeRemoved = false;
                    CSymbolGridItemTia dummyToBeRemoved = null;

                    // Searches the whole flat list for a Dummy whose parent is this row; if
                    // several match, the last one found is removed.
                    foreach (CSymbolGridItemTia item in collectionOfSymbols)
                    {   // find the row where ChildViewExpanding was called and check, 
                        // whether expanding children is necessary and Dummy child needs to be removed
                        if (item.BgsParentId == bgsDataBlockId)
                        {
                            if (item.LastLevelSymbolName == "Dummy")
                            {
                                dummyNeedsToBeRemoved = true;
                                dummyToBeRemoved = item;
                            }
                        }
                    }

                    if (dummyNeedsToBeRemoved == true)
                    {
                        if ((numSymbols = GetSimoSymbols(CS7ADevice_SIMO.ESymbolFilter_t.AllComponents,
                            parentNode, ref symbolNames, ref branchesOrLeafs, ref symbolTypes, ref symbolAddresses, ref symbolFlags, ref symbolDBNos)) > 0)
                        {
                            Trace.WriteLine(string.Format("ChildViewExpanding(BeginUpdate) at {0}", DateTime.Now.Millisecond));
                            // All list changes happen inside BeginUpdate/EndUpdate so the grid
                            // rebuilds once. updateBegun lets the finally block close the update
                            // if an exception is thrown partway.
                            gridView.MasterTemplate.BeginUpdate();
                            updateBegun = true;
                            RadScrollBarElement scrollbar = gridView.TableElement.VScrollBar;
                            // Scroll position and the watch checkbox state are saved now because
                            // the refresh below resets both.
                            int savedValue = scrollbar.Value;
                            ToggleState checkBoxState = ToggleState.Indeterminate;

                            if (symbolWatchHeaderCell != null)
                            {   // remember the state of the M_I_R_R_O_R/CurrentValue checkbox for later restore, see below
                                checkBoxState = symbolWatchHeaderCell.GetCheckBoxState();
                            }
                            collectionOfSymbols.Remove(dummyToBeRemoved);

                            for (int i = 0; i < numSymbols; i++)
                            {
                                // The symbol's address becomes its BgsId, and address + 1 is used
                                // as the id of its own Dummy child; for example address 100 gives
                                // a Dummy with BgsId 101 and BgsParentId 100.
                                bgsId = symbolAddresses[i];
                                bgsSubId = bgsId + 1;

                                CSymbolGridItemTia newSimoSymbol = new CSymbolGridItemTia(dataBlock.Device.Channel.DrvObject as CS7ADrv, parent, bgsId, bgsDataBlockId,
                                    symbolNames[i],
                                    symbolTypes[i], symbolDBNos[i]);

                                collectionOfSymbols.Add(newSimoSymbol);
                                // Attribute flags are applied after the item is added, so RW is
                                // already set when the grid formats the new row.
                                InitializeAttributeFlags(newSimoSymbol, symbolFlags[i]);

                                // Bit 0 of branchesOrLeafs marks a branch: for example 0x03 has
                                // bit 0 set and gets a Dummy child, 0x02 does not and becomes a
                                // leaf.
                                if ((branchesOrLeafs[i] & 1) != 0)
                                {   // append element and add a Dummy
                                    newSimoSymbol.IsLeaf = false;
                                    collectionOfSymbols.Add(new CSymbolGridItemTia(dataBlock.Device.Channel.DrvObject as CS7ADrv, parent, bgsSubId, bgsId, 
                                        "Dummy",
                                        "Dummy",
                                        0));
                                }
                                else
                                {
                                    newSimoSymbol.IsLeaf = true;
                                }
                            }
                            // Runs after all children exist, because the driver's select-state
                            // list is matched to items by FullSymbolName.
                            UpdateSelectStateOfSymbolAndItsChildren(parentNode);

                            if (smallGridView)
                            {
                                e.ParentRow.IsSelected = true;
                                e.ParentRow.IsCurrent = true;
                            }

                            gridView.MasterTemplate.Refresh();
                            Trace.WriteLine(string.Format("ChildViewExpanding(vor EndUpdate) at {0}", DateTime.Now.Millisecond));
                            // Closed here rather than in finally so the scroll range can be
                            // updated and the scroll value restored once the rows exist;
                            // updateBegun is cleared so finally does not end the update twice.
                            gridView.MasterTemplate.EndUpdate();
                            updateBegun = false;
                            Trace.WriteLine(string.Format("ChildViewExpanding(nach EndUpdate) at {0}", DateTime.Now.Millisecond));

                            gridView.TableElement.RowScroller.UpdateScrollRange();
                            // The largest allowed scroll value is Maximum - LargeChange + 1; for
                            // Maximum 1000 and LargeChange 200, a saved value of 900 becomes 801.
                            gridView.TableElement.VScrollBar.Value = ClampValue(savedValue, scrollbar.Minimum, (scrollbar.Maximum - scrollbar.LargeChange + 1));

                            if (symbolWatchHeaderCell != null)
                            {
                                symbolWatchHeaderCell.SetCheckBoxState(checkBoxState);    // restore the state since it gets lost when refreshing the grid
                            }
                        }
                        else
                        {
                            Cursor = Cursors.Default;
                            // Nothing to show: the expansion is cancelled and the Dummy stays, so
                            // a later expand asks the device again.
                            e.Cancel = true;
                            return;
                        }
                    }
                    Cursor = Cursors.Default;
                }
                else
                {
                    // Runs the selection handler when the row is already expanded.
                    gridView_SelectionChanged(gridView, new EventArgs());
                }
            }
            catch (Exception Ex)
            {
                // Errors are only logged; the finally block still ends any open grid update and
                // resets the cursor.
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.Error, CErrorLogger.GetGenericError(true), Ex);
            }
            finally
            {
                if (updateBegun)
                {
                    gridView.MasterTemplate.EndUpdate();
                }
                Cursor = Cursors.Default;
                // Clears the flag that the leaf-formatting code may have set, whatever path was
                // taken.
                initialization = false;
            }
        }

        #endregion

        #region Form event functions and other overridden functions


        /// <summary>
        /// Adds this form's symbol and statistics group boxes after those collected by the base
        /// form, skipping any that are null.
        /// </summary>
        public override void GetAllGroupBoxesOfForm(ref List<RadGroupBox> gbes)
        {
            base.GetAllGroupBoxesOfForm(ref gbes);
            if (gbSymbolSelect != null)
            {
                gbes.Add(gbSymbolSelect);
            }
            if (gbStatistics != null)
            {
                gbes.Add(gbStatistics);
            }
        }


        /// <summary>
        /// Grid setup order matters: columns and the tree relation are created before the data
        /// source is bound, and row heights are set after binding, when rows exist.
        /// </summary>
        private void FormDataBlockCfg_SIMO_Load(object sender, EventArgs e)
        {
            // Held true for the whole setup so grid events raised by it are ignored.
            initialization = true;
            // hide Splitter between gridview and MemPoolStatistics
            splitContainerIOAddress.Splitters[0].Visibility = ElementVisibility.Collapsed;
            (splitPanelIOAddressUpper.SplitPanelElement.Children[1] as BorderPrimitive).Visibility = ElementVisibility.Hidden;
            // The splitter and border between the memory pool area and the grid are hidden before
            // the grid is built.
            InitGridView();

            gridView.DataSource = collectionOfSymbols;
            SetRowHeight();

            // Only the Tick handler is attached here; the timer is started by the watch header
            // checkbox.
            this.timerWatch.Tick += new System.EventHandler(this.timerWatch_Tick);

            symbolContextMenu = new RadContextMenu();
            // Builds the symbol context menu; its items are found by name in
            // gridView_ContextMenuOpening, so the names must match the constants.
            RadMenuItem itemExpand = new RadMenuItem(Strings.Grid_CM_Text_ExpandNodesSelectesSymbols);
            itemExpand.Name = CONTEXT_ITEM_NAME_EXPAND_SELECTED;
            itemExpand.Click += ExpandSelected_Click;
            symbolContextMenu.Items.Add(itemExpand);
            RadMenuItem itemClipboard = new RadMenuItem(Strings.Grid_CM_Text_CopySymbol2ClipBoardWhPrefix);
            itemClipboard.Name = CONTEXT_ITEM_NAME_SYMBOL_TO_CLIPBOARD;
            itemClipboard.Click += Symbol2ClipBoard_Click;
            symbolContextMenu.Items.Add(itemClipboard);

            // Custom grid behavior used for row handling; see the note on SetRowHeight.
            gridView.GridViewElement.GridBehavior = new CMyGridBehavior();

            initialization = false;
        }

        /// <summary>
        /// Initialize the gridView for symbol selection
        /// </summary>
        private void InitGridView()
        {
            // Auto sizing is switched off while columns are added and set back to Fill at the end,
            // so widths are applied to the whole set at once.
            gridView.UseScrollbarsInHierarchy = true;
            gridView.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            gridView.AutoGenerateColumns = false;
            gridView.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.None;

            // The self-reference turns the flat symbol list into a tree by matching each item's
            // BgsParentId to another item's BgsId; it is added only once, even if the form loads
            // again.
            if (gridView.Relations.Count == 0)
            {
                gridView.Relations.AddSelfReference(gridView.MasterTemplate, gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.BgsId), gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.BgsParentId));
            }

            //clear the columns since each time you load the page collection will grow
            gridView.MasterTemplate.Columns.Clear();

            gridView.ShowRowHeaderColumn = false;
            gridView.TableElement.TableHeaderHeight = 50;

            // BgsId, BgsParentId and FullSymbolName stay as hidden columns because
            // ChildViewExpanding reads their cells by name.
            GridViewDecimalColumn colBgsId = new GridViewDecimalColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.BgsId));
            colBgsId.IsVisible = false;
            gridView.Columns.Add(colBgsId);
            GridViewDecimalColumn colBgsParentId = new GridViewDecimalColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.BgsParentId));
            colBgsParentId.IsVisible = false;
            gridView.Columns.Add(colBgsParentId);

            GridViewTextBoxColumn colFullSymbolName = new GridViewTextBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.FullSymbolName));
            colFullSymbolName.IsVisible = false;
            gridView.Columns.Add(colFullSymbolName);

            GridViewTextBoxColumn colCurrentLevelSymbolName = new GridViewTextBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.LastLevelSymbolName));
            colCurrentLevelSymbolName.ReadOnly = true;
            colCurrentLevelSymbolName.HeaderText = Strings.EDA_ErrorList_HeaderText_Symbol;
            colCurrentLevelSymbolName.MinWidth = 200;
            colCurrentLevelSymbolName.Width = 400;
            gridView.Columns.Add(colCurrentLevelSymbolName);

            GridViewTextBoxColumn colDataType = new GridViewTextBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.DataType));
            colDataType.ReadOnly = true;
            colDataType.HeaderText = Strings.HeaderText_DataType_SIMO;
            colDataType.HeaderTextAlignment = ContentAlignment.MiddleCenter;
            colDataType.MinWidth = 80;
            colDataType.Width = 100;
            gridView.Columns.Add(colDataType);

            GridViewTextBoxColumn colRW = new GridViewTextBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.RW));
            colRW.ReadOnly = true;
            colRW.HeaderText = Strings.HeaderText_Access;
            colRW.HeaderTextAlignment = ContentAlignment.MiddleCenter;
            // Access and Flags columns are fixed to the header text width plus padding (12 and 20
            // pixels), measured with the grid's font.
            colRW.MaxWidth = TextRenderer.MeasureText(colRW.HeaderText, gridView.Font).Width + 12;
            colRW.MinWidth = TextRenderer.MeasureText(colRW.HeaderText, gridView.Font).Width + 12;
            colRW.TextAlignment = ContentAlignment.MiddleCenter;
            gridView.Columns.Add(colRW);

            // The checkbox column is three-state so branch rows can show "P" (partially selected)
            // as indeterminate; leaf rows switch this off while formatting.
            GridViewCheckBoxColumn colSelected = new GridViewCheckBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Selected));
            colSelected.HeaderText = Strings.HeaderText_Selected;
            colSelected.MaxWidth = 57;
            colSelected.MinWidth = 57;
            // OnValueChange makes a click raise ValueChanging at once, where the click is sent to
            // the driver.
            colSelected.EditMode = EditMode.OnValueChange;
            colSelected.ThreeState = true;
            gridView.Columns.Add(colSelected);

            GridViewTextBoxColumn colFlags = new GridViewTextBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Flags));
            colFlags.ReadOnly = true;
            colFlags.HeaderText = Strings.HeaderText_Flags;
            colFlags.MaxWidth = TextRenderer.MeasureText(colFlags.HeaderText, gridView.Font).Width + 20;
            colFlags.MinWidth = TextRenderer.MeasureText(colFlags.HeaderText, gridView.Font).Width + 20;
            colBgsParentId.IsVisible = false;
            gridView.Columns.Add(colFlags);

            // Filled by the watch timer; the header of this column is replaced by the watch
            // checkbox header in gridView_CreateCell.
            GridViewTextBoxColumn colCurrentValue = new GridViewTextBoxColumn(gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.CurrentValue));
            colCurrentValue.TextAlignment = ContentAlignment.MiddleRight;
            colCurrentValue.ReadOnly = true;
            colCurrentValue.HeaderText = Strings.HeaderText_CurrentValue;
            colCurrentValue.MaxWidth = 150;
            colCurrentValue.MinWidth = 150;
            gridView.Columns.Add(colCurrentValue);

            gridView.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
        }


        /// <summary>
        /// gridView.Rows.Item[i].Height = 30 did not work, since row height of GridBehavior still being overwritten.
        /// So the behavior has been derived from the original GridBehavior and now using the derived GridBehavior
        /// </summary>
        private void SetRowHeight()
        {
            // Sets a fixed height of 25 on the rows present at call time, right after binding in
            // the Load handler.
            foreach (GridViewRowInfo row in gridView.Rows)
            {
                row.Height = 25;
            }
        }


        private void RowScroller1_ScrollerUpdated(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Update of the SelectState(ToggleState) of a tree of symbols.
        /// Is performed once when expanding a symbol branch.
        /// Calls the DP driver (S7a interface) function GetSymbolSelectState
        /// </summary>
        /// <param name="parentSymbol">
        /// Name of the parent symbol whose select state and that of its children is retrieved
        /// </param>
        private void UpdateSelectStateOfSymbolAndItsChildren(string parentSymbol)
        {
            // Starts empty so the loop below does nothing when the driver call fails.
            string[] selectedSymbols = new string[0];
            int numSymbols = 0;

            if ((CS7ADataBlock_SIMO)dataBlock != null)
            {
                // The driver returns one string per symbol under parentSymbol, in the form
                // "name;state" or "name;state;handle".
                if (((CS7ADataBlock_SIMO)dataBlock).GetSymbolSelectState(parentSymbol, ref selectedSymbols, ref numSymbols))
                {
                    foreach (string strSymbolInfo in selectedSymbols)
                    {
                        string[] splittedSymbolInfo = strSymbolInfo.Split(new char[] { ';' });
                        // Entries with fewer than two fields are skipped; names that are not
                        // loaded in the grid are ignored.
                        if (splittedSymbolInfo.Count() < 1) continue;
                        string symbolName = splittedSymbolInfo[0];
                        if (splittedSymbolInfo.Count() < 2) continue;
                        string selectState = splittedSymbolInfo[1];
                        CSymbolGridItemTia newSymbol = collectionOfSymbols.SingleOrDefault(x => x.FullSymbolName == symbolName);
                        if (newSymbol != null)
                        {
                            InitializeSelectedState(newSymbol, selectState);
                            if (splittedSymbolInfo.Count() >= 3)
                            {
                                // The handle is read as hex only when exactly three fields exist;
                                // for example "A.B;F;1A2B" gives handle 6699, and four or more
                                // fields give 0.
                                newSymbol.Handle = (UInt32)((splittedSymbolInfo.Count() == 3) ? Convert.ToUInt32(splittedSymbolInfo[2], 16) : 0);
                                if (newSymbol.Handle != 0)
                                {
                                    // Only symbols with a nonzero handle ask the driver for
                                    // configuration values.
                                    UpdateSymbolGridItemFromDrvObject(newSymbol, true);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads "Configuration" values through a load object keyed by the item's handle; returns
        /// false only when an exception is caught and logged.
        /// </summary>
        private bool UpdateSymbolGridItemFromDrvObject(CSymbolGridItemBase symbolGridItem, bool showErrorMsgBox)
        {
            bool ret = true;

            try
            {
                CTiaSymbolLoadObject loadObject = new CTiaSymbolLoadObject();
                loadObject.Handle = (int)symbolGridItem.Handle;
                if (loadObject.GetPropertyValues("Configuration"))
                {
                }
            }
            catch (Exception Ex)
            {
                ret = false;
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.Error, CErrorLogger.GetGenericError(true), Ex);
            }

            return ret;
        }



        /// <summary>
        /// This function updates the select state and the symbol handle of the symbols
        /// whose select states have been returned by the PLC.
        /// </summary>
        private void UpdateSelectStatAndSetSymbolHandle(string[] selectedSymbols)
        {
            // Used after SelectSymbol: entries are "name;state[;handle]" with at least two fields
            // expected, and symbols not loaded in the grid are skipped.
            string[] splittedSymbolInfo;
            CSymbolGridItemTia newSymbol;

            foreach (string symbol in selectedSymbols)
            {
                splittedSymbolInfo = symbol.Split(new char[] { ';' });
                newSymbol = collectionOfSymbols.SingleOrDefault(x => x.FullSymbolName == splittedSymbolInfo[0]);
                if (newSymbol != null)
                {
                    // Unlike UpdateSelectStateOfSymbolAndItsChildren, this overwrites the handle
                    // every time, setting 0 when there is no third field.
                    newSymbol.Handle = (UInt32)((splittedSymbolInfo.Count() == 3) ? Convert.ToUInt32(splittedSymbolInfo[2], 16) : 0);
                    UpdateSymbolGridItemFromDrvObject(newSymbol, false);
                    InitializeSelectedState(newSymbol, splittedSymbolInfo[1]);
                }
            }
        }

        /// <summary>
        /// Displays memory pool information of actual data block.
        /// </summary>
        private void DisplayMemPoolStatistics()
        {
            (dataBlock as CS7ADataBlock_SIMO).GetPropertyValue<int>(() => (dataBlock as CS7ADataBlock_SIMO).MemPoolTotal);
            (dataBlock as CS7ADataBlock_SIMO).GetPropertyValue<int>(() => (dataBlock as CS7ADataBlock_SIMO).MemPoolFree);
            // The two calls above refresh MemPoolTotal and MemPoolFree from the data block first;
            // the text reads total then free, for example "4096 / 1024".
            txtMemPoolStatistics.Text = string.Format("{0} / {1}", (dataBlock as CS7ADataBlock_SIMO).MemPoolTotal, (dataBlock as CS7ADataBlock_SIMO).MemPoolFree);
        }

        /// <summary>
        /// Maps a driver state letter to the checkbox: "F" gives true, "P" gives null (shown as
        /// indeterminate), anything else false. For "F" and "P" the symbol and each ancestor up to
        /// the root get HasSelectedChildren, which ExpandSelected_Click follows.
        /// </summary>
        private void InitializeSelectedState(CSymbolGridItemTia newSymbol, string selectState)
        {
            CS7ADataBlock_SIMO simoDatablock = (CS7ADataBlock_SIMO)dataBlock;
            try
            {
                if (selectState == "F")
                {   // fully selected
                    newSymbol.Selected = true;
                    while (newSymbol != null)
                    {
                        newSymbol.HasSelectedChildren = true;
                        // The walk goes up by BgsParentId until no parent matches; SingleOrDefault
                        // throws if two items share a BgsId, and that ends up in the catch below.
                        newSymbol = collectionOfSymbols.SingleOrDefault(x => x.BgsId == newSymbol.BgsParentId);
                    }
                }
                else if (selectState == "P")
                {   // partially selected
                    newSymbol.Selected = null;
                    while (newSymbol != null)
                    {
                        newSymbol.HasSelectedChildren = true;
                        newSymbol = collectionOfSymbols.SingleOrDefault(x => x.BgsId == newSymbol.BgsParentId);
                    }
                }
                else
                {
                    // A deselected symbol does not clear HasSelectedChildren on itself or its
                    // ancestors.
                    newSymbol.Selected = false;
                }
            }
            catch (Exception Ex)
            {
                CErrorLogger.LogException(Ex);
                // Errors are logged and also shown in a message box.
                DialogResult result = RadMessageBox.Show(this, "Runtime error in FormDataBlockCfg_SIMO::InitializeSelectedState", "",
                    MessageBoxButtons.OK, RadMessageIcon.Error);
            }

        }

        /// <summary>
        /// Only the low three bits decide access: for example flags 0x0C &amp; 7 = 4 gives "RW".
        /// Values 5 to 7 match no case and leave RW unchanged.
        /// </summary>
        private void InitializeAttributeFlags(CSymbolGridItemTia newSimoSymbol, int symbolFlags)
        {
            int flags = symbolFlags & 7;
            switch (flags)
            {
                case 0: newSimoSymbol.RW = ""; break;
                case 1: newSimoSymbol.RW = "DIS"; break;
                case 2: newSimoSymbol.RW = "R"; break;
                case 3: newSimoSymbol.RW = "W"; break;
                case 4: newSimoSymbol.RW = "RW"; break;
            }
        }


        /// <summary>
        /// In normal mode the group boxes are stacked upward from the splitter with 10-pixel gaps.
        /// For example, SplitY 600 with heights 80, 60 and 100 puts Logging at 510, OtherSettings
        /// at 440 and Polling at 330, and the symbol box ends at 320. In expanded mode only the
        /// symbol box is resized, to end 10 pixels above the splitter.
        /// </summary>
        private void splitContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {
            if (gridViewExpanded == false)
            {
                // arrange other groupboxes
                gbLogging.Top = e.SplitY - gbLogging.Height - 10;
                gbOtherSettings.Top = gbLogging.Top - gbOtherSettings.Height - 10;
                gbPolling.Top = gbOtherSettings.Top - gbPolling.Height - 10;

                int newHeightGbSymbolSelect = gbPolling.Top - 10;
                gbSymbolSelect.Height = newHeightGbSymbolSelect - gbSymbolSelect.Top;
            }
            else
            {   // ExpandStatus active
                gbSymbolSelect.Height = e.SplitY - gbSymbolSelect.Top - 10;
            }
        }
        #endregion

        /// <summary>
        /// Calls through the ICSDrv driver to GetSymbols, dependent on the symbol filter type
        /// </summary>
        private int GetSimoSymbols(CS7ADevice_SIMO.ESymbolFilter_t filter, string parentNode, ref string[] symbolNames, ref byte[] branchesOrLeafs, ref string[] symbolTypes,
            ref UInt32[] symbolAddresses, ref int[] symbolFlags, ref int[] symbolDBNos)
        {
            // Stays 0 when there is no device, the device is not a SIMO device, or an exception is
            // thrown, which makes ChildViewExpanding cancel the expansion.
            int numSymbols = 0;

            try
            {
                if (dataBlock.Device != null)
                {
                    if (dataBlock.Device is CS7ADevice_SIMO)
                    {
                        // On driver failure the message comes from the device's last COM HRESULT
                        // and is shown in a box; the count filled in by the driver is still
                        // returned.
                        if (!(dataBlock.Device as CS7ADevice_SIMO).GetSymbols(filter, parentNode,
                            ref symbolNames, ref branchesOrLeafs, ref symbolTypes, ref symbolAddresses, ref symbolFlags, ref symbolDBNos,
                            ref numSymbols))
                        {
                            string msg = parent.GetICSDrvErrorMessage(dataBlock.Device.Last_COM_HResult);
                            DialogResult result = RadMessageBox.Show(this, msg, "",
                                MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.Error, CErrorLogger.GetGenericError(true), Ex);
            }

            return numSymbols;
        }


        /// <summary>
        /// Function to be called when the connection state of the PLC changes.
        /// Does not initiate the change by doing a command at the PLC
        /// </summary>
        private void Device_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }


        /// <summary>
        /// This function performs the actual actions associated with changing PLC property values. 
        /// </summary>
        protected override bool DataBlock_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // The local shadows the field so the SIMO type can be used in the property-name
            // expression below.
            CS7ADataBlock_SIMO dataBlock = (CS7ADataBlock_SIMO)this.dataBlock;
            bool ret = true;

            // The previous flag value is saved on the stack and restored at the end, so nested
            // property changes do not clear a flag set by an outer caller.
            ourStack.Push(initialization);
            initialization = true;
            // Only changes the base handler did not handle go on; here that is just EnabledNum,
            // which enables or disables the watch header checkbox.
            if (!base.DataBlock_PropertyValueChanged(sender, e))
            {
                /* Property-Identifier dataBlock.EnabledNum is set when
                 * a) dataBlock was enabled or disabled
                 */
                if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => dataBlock.EnabledNum))
                {
                    symbolWatchHeaderCell?.SetCheckBoxEnableState((((CICSDrvDataBlock)dataBlock).EnabledNum == (short)CICSDrvDataBlock.EEnabledNum.Enabled));
                }
            }
            initialization = (bool)ourStack.Pop();
            return ret;
        }

        #region GridViewEventFunctions & Toggle change handling
        /// <summary>
        /// Swaps the CurrentValue header for the custom watch header. The reference is kept so
        /// ChildViewExpanding can save and restore its checkbox state, and property changes can
        /// enable or disable it.
        /// </summary>
        private void gridView_CreateCell(object sender, GridViewCreateCellEventArgs e)
        {   // CustomGridCellElements are used in column and row headers.
            // Creating a custom header cell to align the header caption to bottom, if needed
            if ((e.Column.Name == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.CurrentValue)) && (e.CellType == typeof(GridHeaderCellElement)))
            {
                e.CellType = typeof(CSymbolWatchHeaderCellElement);
                e.CellElement = new CSymbolWatchHeaderCellElement(e.Column, e.Row, Strings.HeaderText_GridView_WatchSelected);
                (e.CellElement as CSymbolWatchHeaderCellElement).WatchToggleStateChanged += new EventHandler<EventArgs>(SymbolWatchHeaderCellElement_WatchCheckStateChanged);
                symbolWatchHeaderCell = e.CellElement as CSymbolWatchHeaderCellElement;
            }
        }


        /// <summary>
        /// Checked starts polling. Unchecked stops the timer and clears CurrentValue on visible
        /// rows whose Selected value is true; rows that are indeterminate or off are left as they
        /// are.
        /// </summary>
        void SymbolWatchHeaderCellElement_WatchCheckStateChanged(object sender, EventArgs e)
        {
            if ((sender as CSymbolWatchHeaderCellElement).cbWatch != null)
            {
                (sender as CSymbolWatchHeaderCellElement).cbWatch.TextElement.ForeColor = Color.Black;
                if ((sender as CSymbolWatchHeaderCellElement).cbWatch.CheckState == CheckState.Checked)
                {
                    timerWatch.Start();
                }
                else
                {
                    timerWatch.Stop();
                    foreach (GridRowElement rowElement in gridView.TableElement.VisualRows)
                    {
                        if ((rowElement.RowInfo.Cells[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Selected)].Value is bool) &&
                            ((bool)rowElement.RowInfo.Cells[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Selected)].Value))
                        {
                            rowElement.RowInfo.Cells[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.CurrentValue)].Value = "";
                        }
                    }
                }
            }
        }
        private void gridView_SelectionChanged(object sender, EventArgs e)
        {
            if (!initialization)
            {
            }
        }


        /// <summary>
        /// Keeps value at or above minimum, and at or below maximum only when maximum is positive;
        /// for example a maximum of 0 or less leaves any value at or above minimum unchanged.
        /// </summary>
        private int ClampValue(int value, int minimum, int maximum)
        {
            if (value < minimum)
            {
                return minimum;
            }
            else
            {
                if (maximum > 0 && value > maximum)
                {
                    return maximum;
                }
            }
            return value;
        }

        /// <summary>
        /// Event-Handler of gridView for changing select-state of symbols, 
        /// which have been changed in the symbol/gridView, eg. if
        /// user wants to select or unselect a symbol by using the mouse to click the checkbox
        /// </summary>
        private void gridView_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Every handled click ends with e.Cancel set: the grid's own change is discarded and
            // the checkbox is set from the driver's result instead.
            CSymbolGridItemTia newSymbol = null;
            string[] selectedSymbols = new string[0];
            int numSymbols = 0;

            try
            {
                if (!initialization)
                {
                    CSymbolGridItemTia symbol = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;
                    if (sender is RadCheckBoxEditor)
                    {   // Checkbox-gridView-editor was pressed with mouse
                        if (gridView.CurrentColumn.Name == gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.Selected))
                        {
                            // Returns while the code itself is setting the editor value below, so
                            // SelectSymbol is not called twice.
                            if (supressToggleStateChangigProcessing) return;

                            newSymbol = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;
                            List<string> selectedSymbolsList;
                            bool newSelectState, oldSelectState;

                            selectedSymbolsList = new List<string>();
                            selectedSymbolsList.Add(newSymbol.FullSymbolName);
                            // Convert.ToBoolean turns a null value into false, so an unset or new
                            // box counts as unselected.
                            newSelectState = Convert.ToBoolean(e.NewValue);
                            oldSelectState = Convert.ToBoolean(e.OldValue);
                            // Old false selects the symbol whether the new value is true or false,
                            // so clicking an unselected box always selects. Only old true with new
                            // false deselects; true to true is just cancelled.
                            if ((newSelectState == true && oldSelectState == false) || (newSelectState == false && oldSelectState == false))
                            {
                                if ((dataBlock as CS7ADataBlock_SIMO).SelectSymbol(selectedSymbolsList[0], true, ref selectedSymbols, ref numSymbols))
                                {   // handler of DP driver was called successfully, check for testmode and adjust symbol show state checkbox not possible.
                                    supressToggleStateChangigProcessing = true;
                                    (sender as RadCheckBoxEditor).Value = ToggleState.On;
                                    supressToggleStateChangigProcessing = false;
                                    e.Cancel = true;
                                }
                                else
                                {   // application of DP driver function SelectSymbol not successful
                                    string msg = parent.GetICSDrvErrorMessage(dataBlock.Last_COM_HResult);
                                    // The driver message is a format string that receives the
                                    // symbol name.
                                    icsDrvErrorMsg = string.Format(msg, selectedSymbolsList[0]);
                                    RadMessageBox.Show(this, icsDrvErrorMsg, "",
                                        MessageBoxButtons.OK, RadMessageIcon.Error);
                                    e.Cancel = true;
                                }
                            }
                            else if (newSelectState == false && oldSelectState == true)
                            {
                                if ((dataBlock as CS7ADataBlock_SIMO).SelectSymbol(selectedSymbolsList[0], false, ref selectedSymbols, ref numSymbols))
                                {
                                    supressToggleStateChangigProcessing = true;
                                    (sender as RadCheckBoxEditor).Value = ToggleState.Off;
                                    supressToggleStateChangigProcessing = false;
                                    // A deselected symbol's watch value is cleared right away.
                                    gridView.CurrentRow.Cells[gridView.GetPropertyName(() => CSymbolGridItemTia.dummy.CurrentValue)].Value = "";
                                    e.Cancel = true;
                                }
                                else
                                {   // application of DP driver function SelectSymbol not successful
                                    string msg = parent.GetICSDrvErrorMessage(dataBlock.Last_COM_HResult);
                                    icsDrvErrorMsg = string.Format(msg, selectedSymbolsList[0]);
                                    RadMessageBox.Show(this, icsDrvErrorMsg, "",
                                        MessageBoxButtons.OK, RadMessageIcon.Error);
                                    e.Cancel = true;
                                }
                            }
                            else
                            {
                                e.Cancel = true;
                            }
                            // Runs after every outcome; the driver's reply may update the select
                            // state and handle of related symbols too. When the call failed or was
                            // skipped, selectedSymbols is still empty and nothing changes.
                            UpdateSelectStatAndSetSymbolHandle(selectedSymbols);
                            DisplayMemPoolStatistics();
                            gridView.Invalidate();
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.Error, CErrorLogger.GetGenericError(true), Ex);
            }
            finally
            {
                // Clears the flag whatever path was taken, including the early return from the
                // suppress check.
                initialization = false;
            }
        }


        private void gridView_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            try
            {
                // Filter cells keep the grid's default menu.
                if (e.ContextMenuProvider is GridFilterCellElement)
                {
                }
                else
                {
                    // The symbol menu replaces the default one only for hierarchy rows.
                    if (gridView.CurrentRow is GridViewHierarchyRowInfo)
                    {   // activate context menu item for symbol 2 clipboard action only for symbol items (which are GridViewHierarchyRowInfo rows)
                        (symbolContextMenu.Items[CONTEXT_ITEM_NAME_SYMBOL_TO_CLIPBOARD]).Enabled = true; ;
                        e.ContextMenu = symbolContextMenu.DropDown;
                    }
                }
            }
            catch (Exception Ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.Error, CErrorLogger.GetGenericError(true), Ex);
            }
        }

        #endregion
        #region Timer ticking and related functions
        /// <summary>
        /// Stopping the timer first keeps ticks from piling up while values are read; finally
        /// restarts it even after an exception, which is ignored.
        /// </summary>
        private void timerWatch_Tick(object sender, EventArgs e)
        {
            try
            {
                timerWatch.Stop();
                CS7ADataBlock_SIMO casteddataBlock = (CS7ADataBlock_SIMO)dataBlock;

                // Only rows currently shown that have a nonzero handle are polled, so scrolling
                // changes which symbols are read.
                List<CSymbolGridItemTia> atomicSimoSymbols = new List<CSymbolGridItemTia>(gridView.TableElement.VisualRows.Count);
                foreach (GridRowElement rowElement in gridView.TableElement.VisualRows)
                {
                    if (rowElement.RowInfo.DataBoundItem != null)
                    {
                        if ((rowElement.RowInfo.DataBoundItem as CSymbolGridItemTia).Handle != 0)
                        {
                            atomicSimoSymbols.Add(rowElement.RowInfo.DataBoundItem as CSymbolGridItemTia);
                        }
                    }
                }
                CTiaSymbolLoadObject loadObject = new CTiaSymbolLoadObject();
                foreach (CSymbolGridItemTia item in atomicSimoSymbols)
                {
                    loadObject.Handle = (int)item.Handle;
                    // Each item gets QualBad unless the "Runtime" read succeeds, the HRESULT is 0
                    // and DataQuality equals 0xC0; then the value is shown as text.
                    if (loadObject.GetPropertyValues("Runtime"))
                    {
                        if (loadObject.Last_COM_HResult == 0)
                        {
                            if (loadObject.DataQuality == 0xC0)
                            {
                                item.CurrentValue = ((object)loadObject.CurrentValue).ToString();
                            }
                            else
                            {
                                item.CurrentValue = Strings.QualBad;
                            }
                        }
                        else
                        {
                            item.CurrentValue = Strings.QualBad;
                        }
                    }
                    else
                    {
                        item.CurrentValue = Strings.QualBad;
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                timerWatch.Start();
            }
        }
        #endregion

        private void Symbol2ClipBoard_Click(object sender, EventArgs e)
        {
            try
            {
                string symbolForClipBoard;
                // Clipboard text is "<device name>:<FullSymbolName>", for example
                // "Device1:Block.Var".
                symbolForClipBoard = ((dataBlock.Device) as CICSDrvObjectBase).Name + ":";
                CSymbolGridItemTia rowInfoSymbol = (CSymbolGridItemTia)gridView.CurrentRow.DataBoundItem;
                if (rowInfoSymbol != null)
                {
                    symbolForClipBoard += rowInfoSymbol.FullSymbolName;
                    Clipboard.SetText(symbolForClipBoard);
                }
            }
            catch (Exception Ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.Error, CErrorLogger.GetGenericError(true), Ex);
            }
        }

        /// <summary>
        /// Only acts when the current row's symbol has HasSelectedChildren, which
        /// InitializeSelectedState sets on ancestors of selected symbols.
        /// </summary>
        private void ExpandSelected_Click(object sender, EventArgs e)
        {   // recursive expansion of symbol rows with selected symbols
            try
            {
                GridViewHierarchyRowInfo viewRow = (GridViewHierarchyRowInfo)gridView.CurrentRow;
                CSymbolGridItemTia rowInfoSymbol = (CSymbolGridItemTia)gridView.CurrentRow.DataBoundItem;
                if (rowInfoSymbol != null)
                {
                    if (rowInfoSymbol.HasSelectedChildren)
                    {
                        ExpandRowWhSelectedSymbols(viewRow);
                    }
                }
            }
            catch (Exception Ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.Error, CErrorLogger.GetGenericError(true), Ex);
            }
        }

        /// <summary>
        /// Expands the row, then recurses only into children flagged HasSelectedChildren, so
        /// branches without selected symbols stay collapsed.
        /// </summary>
        private void ExpandRowWhSelectedSymbols(GridViewHierarchyRowInfo row)
        {
            CSymbolGridItemTia symbol = null;
            row.IsExpanded = true;
            foreach (GridViewHierarchyRowInfo childRow in row.ChildRows)
            {
                symbol = (CSymbolGridItemTia)childRow.DataBoundItem;
                if (symbol != null)
                {
                    if (symbol.HasSelectedChildren)
                    {
                        ExpandRowWhSelectedSymbols(childRow);
                    }
                }
            }
        }

        #region Full screen
        private void btnEnterFullScreen_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Help and expand button
        /// <summary>
        /// Adds this form's controls to help on top of the base form's; the topic is "Data_Block_"
        /// plus the postfix, and each control maps to its sub-topic key.
        /// </summary>
        protected override void AddHelpControls (string topicPostfix)
        {
            base.AddHelpControls(topicPostfix);

            string helpTopic = "Data_Block_" + topicPostfix;

            CHelpHandler.AddHelpContainerControl(gbSymbolSelect, helpTopic);
            CHelpHandler.AddHelpControls(helpTopic, new Dictionary<Control, string>
            {
                { btnEnterFullScreen, "FULLSCREEN"},
                { txtMemPoolStatistics, "MEM_POOL"},
                { lblMemPoolStatistics, "MEM_POOL"},
                { btnExpandGridView, "EXPAND"},
                { gridView, "GRID_VIEW_SYMBOLS"}
            });
        }

        /// <summary>
        /// Toggles between the normal layout and a grid that fills the panel. The gridViewExpanded
        /// flag is set before splitContainer_SplitterMoved is called, so the layout takes the
        /// matching branch. The splitter's current Y is passed as if it had moved.
        /// </summary>
        private void btnExpandGridView_Click(object sender, EventArgs e)
        {
            if (gridViewExpanded == false)
            {   // expand gridView
                btnExpandGridView.Image = IconsSymbolEditor.Minimize;
                // The old height is saved before the panel is enlarged to pnlBase's height, so
                // shrinking can restore it.
                splitPanel1_OldHeight = splitPanel1.Height;
                splitPanel1.SizeInfo.AbsoluteSize = new Size(splitPanel1.Width, pnlBase.Height);
                gridViewExpanded = true;
                gbPolling.Visible = false;
                gbOtherSettings.Visible = false;
                gbLogging.Visible = false;
                splitContainer_SplitterMoved(splitContainer, new SplitterEventArgs(0, 0, 0, splitContainer.Splitters[0].Location.Y));
            }
            else
            {   // shrink gridView
                btnExpandGridView.Image = IconsSymbolEditor.Expand;
                splitPanel1.SizeInfo.AbsoluteSize = new Size(splitPanel1.Width, splitPanel1_OldHeight);
                gbPolling.Visible = true;
                gbOtherSettings.Visible = true;
                gbLogging.Visible = true;
                gridViewExpanded = false;
                splitContainer_SplitterMoved(splitContainer, new SplitterEventArgs(0, 0, 0, splitContainer.Splitters[0].Location.Y));
            }
            UpdateUpperSplitPanelHeight(false);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-built layout: the symbol group box sits in splitPanel1, its inner splitter
        /// holds the memory pool row above the grid, the timer runs every 1000 ms, and the grid's
        /// create, format, value, expand and menu events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AFormDataBlockCfg_SIMO));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.gbSymbolSelect = new Telerik.WinControls.UI.RadGroupBox();
            this.splitContainerIOAddress = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanelIOAddressUpper = new Telerik.WinControls.UI.SplitPanel();
            this.btnExpandGridView = new Telerik.WinControls.UI.RadButton();
            this.txtMemPoolStatistics = new Telerik.WinControls.UI.RadTextBox();
            this.btnEnterFullScreen = new Telerik.WinControls.UI.RadButton();
            this.lblMemPoolStatistics = new Telerik.WinControls.UI.RadLabel();
            this.splitPanelIOAddressLower = new Telerik.WinControls.UI.SplitPanel();
            this.gridView = new Telerik.WinControls.UI.RadGridView();
            this.timerWatch = new System.Windows.Forms.Timer(this.components);
            this.userControlDataBlockStat_SIMO = new S7AUserinterface.DatablockForms.S7AUserControlDataBlockStat_SIMO();
            ((System.ComponentModel.ISupportInitialize)(this.gbPolling)).BeginInit();
            this.gbPolling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorAccessTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAccessTimeEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorSecRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSecRateEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimRateEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbOtherSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbLogging)).BeginInit();
            this.gbLogging.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogReads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogWrites)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
            this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
            this.gbStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbolSelect)).BeginInit();
            this.gbSymbolSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerIOAddress)).BeginInit();
            this.splitContainerIOAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelIOAddressUpper)).BeginInit();
            this.splitPanelIOAddressUpper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExpandGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemPoolStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnterFullScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMemPoolStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelIOAddressLower)).BeginInit();
            this.splitPanelIOAddressLower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gbPolling
            // 
            resources.ApplyResources(this.gbPolling, "gbPolling");
            // 
            // gbOtherSettings
            // 
            resources.ApplyResources(this.gbOtherSettings, "gbOtherSettings");
            // 
            // gbLogging
            // 
            resources.ApplyResources(this.gbLogging, "gbLogging");
            // 
            // gbAccess
            // 
            resources.ApplyResources(this.gbAccess, "gbAccess");
            // 
            // collapsiblePanelStatistics
            // 
            this.collapsiblePanelStatistics.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 792, 314);
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.userControlDataBlockStat_SIMO);
            resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            resources.ApplyResources(this.collapsiblePanelStatistics, "collapsiblePanelStatistics");
            // 
            // gbStatistics
            // 
            resources.ApplyResources(this.gbStatistics, "gbStatistics");
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer_SplitterMoved);
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.gbSymbolSelect);
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 544);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.4097995F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 204);
            this.splitPanel1.Controls.SetChildIndex(this.gbPolling, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbOtherSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbLogging, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbSymbolSelect, 0);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.4754098F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -204);
            // 
            // pnlBase
            // 
            resources.ApplyResources(this.pnlBase, "pnlBase");
            // 
            // gbSymbolSelect
            // 
            this.gbSymbolSelect.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbSymbolSelect.Controls.Add(this.splitContainerIOAddress);
            resources.ApplyResources(this.gbSymbolSelect, "gbSymbolSelect");
            this.gbSymbolSelect.Name = "gbSymbolSelect";
            // 
            // splitContainerIOAddress
            // 
            this.splitContainerIOAddress.Controls.Add(this.splitPanelIOAddressUpper);
            this.splitContainerIOAddress.Controls.Add(this.splitPanelIOAddressLower);
            resources.ApplyResources(this.splitContainerIOAddress, "splitContainerIOAddress");
            this.splitContainerIOAddress.Name = "splitContainerIOAddress";
            this.splitContainerIOAddress.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitContainerIOAddress.TabStop = false;
            // 
            // splitPanelIOAddressUpper
            // 
            this.splitPanelIOAddressUpper.Controls.Add(this.btnExpandGridView);
            this.splitPanelIOAddressUpper.Controls.Add(this.txtMemPoolStatistics);
            this.splitPanelIOAddressUpper.Controls.Add(this.btnEnterFullScreen);
            this.splitPanelIOAddressUpper.Controls.Add(this.lblMemPoolStatistics);
            resources.ApplyResources(this.splitPanelIOAddressUpper, "splitPanelIOAddressUpper");
            this.splitPanelIOAddressUpper.Name = "splitPanelIOAddressUpper";
            this.splitPanelIOAddressUpper.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanelIOAddressUpper.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 29);
            this.splitPanelIOAddressUpper.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.3048781F);
            this.splitPanelIOAddressUpper.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanelIOAddressUpper.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -76);
            this.splitPanelIOAddressUpper.TabStop = false;
            // 
            // btnExpandGridView
            // 
            resources.ApplyResources(this.btnExpandGridView, "btnExpandGridView");
            this.btnExpandGridView.Image = IconsSymbolEditor.Expand;
            this.btnExpandGridView.Name = "btnExpandGridView";
            this.btnExpandGridView.Click += new System.EventHandler(this.btnExpandGridView_Click);
            // 
            // txtMemPoolStatistics
            // 
            resources.ApplyResources(this.txtMemPoolStatistics, "txtMemPoolStatistics");
            this.txtMemPoolStatistics.Name = "txtMemPoolStatistics";
            this.txtMemPoolStatistics.ReadOnly = true;
            // 
            // btnEnterFullScreen
            // 
            resources.ApplyResources(this.btnEnterFullScreen, "btnEnterFullScreen");
            this.btnEnterFullScreen.Image = IconsFormDataBlockCfg_SIMO.Full_Screen;
            this.btnEnterFullScreen.Name = "btnEnterFullScreen";
            this.btnEnterFullScreen.Click += new System.EventHandler(this.btnEnterFullScreen_Click);
            // 
            // lblMemPoolStatistics
            // 
            resources.ApplyResources(this.lblMemPoolStatistics, "lblMemPoolStatistics");
            this.lblMemPoolStatistics.Name = "lblMemPoolStatistics";
            // 
            // splitPanelIOAddressLower
            // 
            this.splitPanelIOAddressLower.Controls.Add(this.gridView);
            resources.ApplyResources(this.splitPanelIOAddressLower, "splitPanelIOAddressLower");
            this.splitPanelIOAddressLower.Name = "splitPanelIOAddressLower";
            this.splitPanelIOAddressLower.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanelIOAddressLower.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.01401869F);
            this.splitPanelIOAddressLower.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 76);
            this.splitPanelIOAddressLower.TabStop = false;
            // 
            // gridView
            // 
            resources.ApplyResources(this.gridView, "gridView");
            // 
            // 
            // 
            this.gridView.MasterTemplate.AllowAddNewRow = false;
            this.gridView.MasterTemplate.EnableGrouping = false;
            this.gridView.MasterTemplate.ShowHeaderCellButtons = true;
            this.gridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridView.Name = "gridView";
            this.gridView.RootElement.MaxSize = new System.Drawing.Size(0, 0);
            this.gridView.ShowHeaderCellButtons = true;
            this.gridView.CreateCell += new Telerik.WinControls.UI.GridViewCreateCellEventHandler(this.gridView_CreateCell);
            this.gridView.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.gridView_ViewCellFormatting);
            this.gridView.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.gridView_ValueChanging);
            this.gridView.ChildViewExpanding += new Telerik.WinControls.UI.ChildViewExpandingEventHandler(this.gridView_ChildViewExpanding);
            this.gridView.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.gridView_ContextMenuOpening);
            // 
            // timerWatch
            // 
            this.timerWatch.Interval = 1000;
            // 
            // userControlDataBlockStat_SIMO
            // 
            resources.ApplyResources(this.userControlDataBlockStat_SIMO, "userControlDataBlockStat_SIMO");
            this.userControlDataBlockStat_SIMO.Name = "userControlDataBlockStat_SIMO";
            // 
            // CS7AFormDataBlockCfg_SIMO
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CS7AFormDataBlockCfg_SIMO";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDataBlockCfg_SIMO_FormClosed);
            this.Load += new System.EventHandler(this.FormDataBlockCfg_SIMO_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbPolling)).EndInit();
            this.gbPolling.ResumeLayout(false);
            this.gbPolling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorAccessTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAccessTimeEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorSecRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSecRateEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimRateEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbOtherSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbLogging)).EndInit();
            this.gbLogging.ResumeLayout(false);
            this.gbLogging.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogReads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogWrites)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAccess)).EndInit();
            this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
            this.gbStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbolSelect)).EndInit();
            this.gbSymbolSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerIOAddress)).EndInit();
            this.splitContainerIOAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelIOAddressUpper)).EndInit();
            this.splitPanelIOAddressUpper.ResumeLayout(false);
            this.splitPanelIOAddressUpper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExpandGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemPoolStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnterFullScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMemPoolStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanelIOAddressLower)).EndInit();
            this.splitPanelIOAddressLower.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
