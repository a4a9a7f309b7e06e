/*
 * Presents a device's symbol tree in a hierarchical grid and lets the user pick which symbols a
 * polled data block handles, then shows the live values of the picked ones. All symbols sit in one
 * flat binding list, and the grid builds the tree from each item's BgsId and BgsParentId. Children
 * are loaded from the device only when a node whose only child is a "Dummy" placeholder is
 * expanded. Ticking or unticking a symbol asks the data block to select or deselect it, and the
 * returned select states and handles are written back into the list. While the watch header
 * checkbox is checked, a timer reads current values for the visible rows. The shared
 * initialization flag stops the grid handlers from reacting to changes the code makes itself.
 */
using BriraVan;
using S7AClassLibrary;
using S7AUserinterface.DrvThreadMsgQueueRequests;
using S7AUserinterface.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using S7AClassLibrary.CLoadObjectObservers;
using Telerik.WinControls.Primitives;
using Telerik.WinControls;
using S7AClassLibrary.OnlineBrowsing;
using ICSUserinterface;
using ICSErrorLogger;
using ICSUserinterface.DrvThreadMsgQueueRequests;

namespace S7AUserinterface
{
    public partial class CS7AFormDataBlockCfg_SIMO : CICSFormDataBlockCfg_Polled
    {
        /// <summary>
        /// Keys for looking up items in symbolContextMenu.Items, for example to enable the
        /// clipboard item before the menu is shown.
        /// </summary>
        private const string CONTEXT_ITEM_NAME_SYMBOL_TO_CLIPBOARD = "CTIN_SYMBOL_TO_CLIPBOARD";
        private const string CONTEXT_ITEM_NAME_EXPAND_SELECTED = "CTIN_EXPAND_SELECTED";

        /// <summary>
        /// Flat list bound to the grid; the self-reference relation in InitGridView builds the tree
        /// from BgsId and BgsParentId. A branch whose children have not been loaded holds exactly
        /// one child named "Dummy", which gives it an expand glyph until ChildViewExpanding
        /// replaces it.
        /// </summary>
        private BindingList<CSymbolGridItemTia> collectionOfSymbols = new BindingList<CSymbolGridItemTia>();
        private System.Data.DataTable dataSource = null;
        /// <summary>
        /// Created and filled in FormDataBlockCfg_SIMO_Load and handed to the grid for hierarchy
        /// rows in gridView_ContextMenuOpening.
        /// </summary>
        private RadContextMenu symbolContextMenu;
        /// <summary>
        /// Stays null until gridView_CreateCell builds the header cell of the CurrentValue column;
        /// ChildViewExpanding checks for null before saving and restoring its toggle state.
        /// </summary>
        private CSymbolWatchHeaderCellElement symbolWatchHeaderCell = null;
        /// <summary>
        /// True while the symbol grid fills the upper split panel; btnExpandGridView_Click toggles
        /// it and splitContainer_SplitterMoved picks its layout from it.
        /// </summary>
        private bool gridViewExpanded;
        /// <summary>
        /// Height of splitPanel1 before the grid was expanded, put back when it is collapsed again.
        /// </summary>
        private int splitPanel1_OldHeight;
        /// <summary>
        /// Set while gridView_ValueChanging writes the checkbox editor's value itself, so the
        /// ValueChanging event that this write raises returns at once instead of calling the data
        /// block a second time.
        /// </summary>
        private bool supressToggleStateChangigProcessing = false;

        #region C'cTor/D'cTor
        /// <summary>
        /// Builds only the designer controls; grid event wiring beyond the designer's and the help
        /// topics come from the other constructor.
        /// </summary>
        public CS7AFormDataBlockCfg_SIMO()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Wires the scroller and selection handlers that InitializeComponent does not attach, then
        /// registers help topics for this form and its statistics control with the same postfix.
        /// </summary>
        public CS7AFormDataBlockCfg_SIMO(ICSUserinterface.CICSFormMain parent)
            : base(parent)
        {
            InitializeComponent();
            this.gridView.TableElement.RowScroller.ScrollerUpdated += RowScroller1_ScrollerUpdated;
            this.gridView.SelectionChanged += new System.EventHandler(this.gridView_SelectionChanged);
            this.gridViewExpanded = false;
            // AddHelpControls prefixes this with "Data_Block_" to form the help context name of
            // the symbol group box.
            String topicPostfix = "SIMOTION_via_Ethernet";
            AddHelpControls(topicPostfix);
            userControlDataBlockStat_SIMO.AddHelpControls(topicPostfix);
        }
        #endregion C'cTor/D'cTor

        /// <summary>
        /// Gives outside code the symbol grid; ChildViewExpanding's smallGridView flag tells which
        /// grid an expansion came from.
        /// </summary>
        public RadGridView SmallGridView
        {
            get
            {
                return gridView;
            }
        }
        /// <summary>
        /// Exposes the base flag that the grid handlers test to skip changes made by code rather
        /// than by the user.
        /// </summary>
        public bool Initialization
        {
            get { return initialization; }
            set { initialization = value; }
        }
        /// <summary>
        /// These overrides let the base class resize the form's own split container and panels, as
        /// in UpdateUpperSplitPanelHeight.
        /// </summary>
        public override RadSplitContainer SplitContainer { get { return this.splitContainer; } }
        public override SplitPanel SplitPanelUpper { get { return splitPanel1; } }
        public override SplitPanel SplitPanelLower { get { return splitPanel2; } }

        //////////////////////////////////////////////////////////////////////////
        // virtual form methods (implementing abstract base class methods)
        //
        public override void ProcessStatisticsObject(CICSDrvObjectBase s7aObject, CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
        {
            // Only statistics requests go to the statistics control; all other request types are
            // ignored here.
            if (requestType == CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.Online_Statistic)
            {
                userControlDataBlockStat_SIMO.ProcessStatisticsObject(s7aObject, requestType);
            }
        }
        //
        // virtual form methods (implementing abstract base class methods)
        //////////////////////////////////////////////////////////////////////////


        //////////////////////////////////////////////////////////////////////////
        // eventhandling GridView
        public void gridView_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Header cells wrap, which the 50-pixel header height set in InitGridView leaves room
            // for.
            if (e.CellElement is GridHeaderCellElement)
            {
                e.CellElement.TextWrap = true;
            }
            else if (e.Row != null && e.Row.DataBoundItem != null)
            {
                // Cell elements are reused for other rows while the grid scrolls, so each branch
                // below sets every visual state it depends on instead of relying on what the
                // element showed before.
                if (e.CellElement.ColumnInfo.FieldName == this.gridView.GetPropertyName<bool?>(() => CSymbolGridItemTia.dummy.Selected))
                {
                    string RWString = (e.Row.DataBoundItem as CSymbolGridItemTia).RW;
                    if ((e.Row.DataBoundItem as CSymbolGridItemTia).IsLeaf) // der eigentliche Test auf RW wird unten durchgeführt. Der ThreeState-Wert muß aber hier gesetzt werden.
                    {
                        // A leaf needs a two-state checkbox so a click toggles only between on and
                        // off; the editor is switched back if a branch row used it last.
                        if (((e.CellElement as GridCheckBoxCellElement).Editor as RadCheckBoxEditor).ThreeState)
                        {
                            initialization = true; // ansonsten wird durch das Ändern des ThreeState-Properties ein ValueChanging-Event ausgelöst, und der Symbolbrowser wird für das gerow auch aktiviert
                            ((e.CellElement as GridCheckBoxCellElement).Editor as RadCheckBoxEditor).ThreeState = false;
                            initialization = false;
                        }
                        RadCheckmarkElement checkmark = ((e.CellElement.Children[0] as RadCheckBoxEditorElement).Checkmark);
                        // Removes a locally set check color so it does not carry over to the row
                        // this element now shows.
                        checkmark.CheckElement.ResetValue(VisualElement.ForeColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                        // InitializeAttributeFlags gives RW "" for flag value 0 and "DIS" for 1;
                        // such symbols get no visible checkmark.
                        if (RWString == "" || RWString == "DIS")
                        {
                            (e.CellElement.Children[0] as RadCheckBoxEditorElement).Checkmark.Visibility = ElementVisibility.Collapsed;
                        }
                        else
                        {
                            (e.CellElement.Children[0] as RadCheckBoxEditorElement).Checkmark.Visibility = ElementVisibility.Visible;
                            // Enables the cell again in case the element was disabled while it
                            // showed another row.
                            e.CellElement.Enabled = true;
                        }
                    }
                    else // nicht-leaf-node
                    {
                        // A branch needs three states because Selected is null when only some of
                        // its descendants are selected, and that has to show as indeterminate.
                        if (!((e.CellElement as GridCheckBoxCellElement).Editor as RadCheckBoxEditor).ThreeState)
                        {
                            initialization = true;
                            ((e.CellElement as GridCheckBoxCellElement).Editor as RadCheckBoxEditor).ThreeState = true;
                            initialization = false;
                        }
                        (e.CellElement.Children[0] as RadCheckBoxEditorElement).Checkmark.Visibility = ElementVisibility.Visible;
                        if ((e.Row.DataBoundItem as CSymbolGridItemTia).HasSelectedChildren)
                        {
                        }
                        else
                        {
                        }
                    }

                }
                else if (e.CellElement.ColumnInfo.FieldName == this.gridView.GetPropertyName<string>(() => CSymbolGridItemTia.dummy.CurrentValue))
                {
                    // timerWatch_Tick writes Strings.QualBad when a read fails or the quality is
                    // not accepted; such values turn red, and any other value drops the red color
                    // a reused element may still carry.
                    if (e.CellElement.Value is string  && (string)e.CellElement.Value == Strings.QualBad)
                    {
                        e.CellElement.ForeColor = Color.Red;
                    }
                    else
                    {
                        e.CellElement.ResetValue(VisualElement.ForeColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                    }
                }
                else if (e.CellElement.ColumnInfo.FieldName == this.gridView.GetPropertyName<bool>(() => CSymbolGridItemTia.dummy.HMI_accessible) ||
                         e.CellElement.ColumnInfo.FieldName == this.gridView.GetPropertyName<bool>(() => CSymbolGridItemTia.dummy.HMI_visible))

                {
                    // The two HMI columns follow the same rule as the Selected column: no
                    // checkmark when RW is "" or "DIS".
                    if (e.Row != null && e.Row.DataBoundItem != null)
                    {
                        string RWString = (e.Row.DataBoundItem as CSymbolGridItemTia).RW;
                        if (RWString == "" || RWString == "DIS")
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
            else if (e.CellElement is GridDataCellElement)
            {
            }
        }
        /// <summary>
        /// Expansions from this form's own grid always count as the small grid, so the expanded row
        /// is selected again afterwards.
        /// </summary>
        public void gridView_ChildViewExpanding(object sender, ChildViewExpandingEventArgs e)
        {
            ChildViewExpanding(true, e);
        }
        /// <summary>
        /// Loads a node's children from the device the first time it is expanded. If the node's
        /// only child is a "Dummy" item, that item is removed and one grid item per returned symbol
        /// is added; each branch child gets its own Dummy so it can be expanded later. Example:
        /// expanding node 10 returns a branch with address 57 and a leaf with address 60, giving
        /// items 57 and 60 with parent 10, plus Dummy 58 with parent 57.
        /// </summary>
        public void ChildViewExpanding(bool smallGridView, ChildViewExpandingEventArgs e)
        {
            // Filled by GetSimoSymbols through ref parameters; index i of each array describes the
            // same symbol.
            string[] symbolNames = null, symbolTypes = null;
            byte[] branchesOrLeafs = null;
            uint[] symbolAddresses = null;
            int[] symbolFlags = null, symbolDBNos = null;

            string parentNode;
            int numRetrievedItems;
            uint parentBgsId, newParentId, firstNewChildBgsId;
            string[] icsDrvErrorMsgs = new string[] { };
            int row = 0;

            try
            {
                // Children are fetched only when the row is not expanded yet; for an already
                // expanded row only the selection handler runs.
                if (!e.IsExpanded)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // A data block of another type throws here, and the catch below logs it.
                    CS7ADataBlock_SIMO dataBlock = (CS7ADataBlock_SIMO)((object)this.dataBlock);
                    // Reads the hidden FullSymbolName and BgsId columns added in InitGridView; the
                    // column names must match those property names.
                    parentNode = e.ParentRow.Cells["FullSymbolName"].Value.ToString();
                    parentBgsId = Convert.ToUInt32(e.ParentRow.Cells["BgsId"].Value);

                    //
                    // check, wether the expand object was really the 'Dummy-Item'
                    // (expanding is also happening, when a square-symbol is clicked
                    bool mustExpand = false;
                    CSymbolGridItemTia newSimoSymbol = null;
                    // Searches the whole list for a child of this node named "Dummy". Once the
                    // children are loaded the Dummy is gone, so expanding the node again does not
                    // query the device a second time.
                    foreach (CSymbolGridItemTia cSymbol in collectionOfSymbols)
                    {
                        if (cSymbol.BgsParentId == parentBgsId)
                        {
                            if (cSymbol.LastLevelSymbolName == "Dummy")
                            {
                                mustExpand = true;
                                newSimoSymbol = cSymbol;
                            }
                        }
                    }

                    if (mustExpand)
                    {
                        // The count is 0 when the node has no children, the device is not of the
                        // expected type, or the query failed, in which case GetSimoSymbols has
                        // already shown an error.
                        if ((numRetrievedItems = this.GetSimoSymbols(
                                                        CS7ADevice_SIMO.ESymbolFilter_t.Not_DBs_And_DBVars,
                                                        parentNode,
                                                        ref symbolNames, ref branchesOrLeafs, ref symbolTypes, ref symbolAddresses, ref symbolFlags, ref symbolDBNos)) > 0)
                        {
                            Trace.WriteLine(string.Format("ChildViewExpanding(BeginUpdate) at {0}", DateTime.Now.Millisecond));
                            // Suspends grid updates while many items are added; EndUpdate further
                            // down is the matching call.
                            this.gridView.MasterTemplate.BeginUpdate();

                            // scrolling speichern
                            RadScrollBarElement vScroll = this.gridView.TableElement.VScrollBar;
                            // The rebuild can move the scroll position, so it is saved here and
                            // restored, clamped, after EndUpdate.
                            int savedValue = vScroll.Value;

                            // saving the toggle state of the watch column checkbox state
                            Telerik.WinControls.Enumerations.ToggleState toggleState = Telerik.WinControls.Enumerations.ToggleState.Indeterminate;
                            // The header watch checkbox state is saved before the rebuild and set
                            // again afterwards.
                            if (symbolWatchHeaderCell != null)
                            {
                                toggleState = symbolWatchHeaderCell.GetCheckBoxState();
                            }

                            // entferne den bisherigen Dummy-eintrag...
                            collectionOfSymbols.Remove(newSimoSymbol);
                            // creation of new children...
                            List<CSymbolGridItemTia> newSimoSymbols = new List<CSymbolGridItemTia>();
                            // The Dummy has already been removed, so the parent's children are now
                            // only the items added here.
                            for (int index = 0; index < numRetrievedItems; index++)
                            {
                                // The address the device returns for a symbol becomes its BgsId,
                                // and the expanded node's BgsId becomes its parent id.
                                firstNewChildBgsId = symbolAddresses[index];
                                // The Dummy child of a branch gets an id one above the branch's
                                // own id, for example 58 for branch 57.
                                newParentId = firstNewChildBgsId + 1;
                                newSimoSymbol = new CSymbolGridItemTia(dataBlock.Device.Channel.DrvObject as CS7ADrv, parent,  firstNewChildBgsId, parentBgsId, symbolNames[index], symbolTypes[index], symbolDBNos[index]);
                                collectionOfSymbols.Add(newSimoSymbol);
                                // Sets the RW access text from the low three flag bits.
                                InitializeAttributeFlags(newSimoSymbol, symbolFlags[index]);
                                // Bit 0 of the branch/leaf byte marks a branch: 1 or 3 gives a
                                // branch with a Dummy child, 0 or 2 gives a leaf.
                                if ((branchesOrLeafs[index] & 1) != 0)
                                {
                                    newSimoSymbol.IsLeaf = false;
                                    collectionOfSymbols.Add(new CSymbolGridItemTia(dataBlock.Device.Channel.DrvObject as CS7ADrv, parent,  newParentId, firstNewChildBgsId, "Dummy", "Dummy", 0));
                                }
                                else
                                {
                                    newSimoSymbol.IsLeaf = true;
                                }
                            }

                            // Set IsSelected-status of new items
                            UpdateSelectStateOfSymbolAndItsChildren(parentNode);

                            // die Zeile wieder selektieren...
                            if (smallGridView)
                            {
                                // Selects the expanded row again and makes it current after the
                                // rebuild.
                                e.ParentRow.IsSelected = true;
                                e.ParentRow.IsCurrent = true;
                            }
                            // Refreshes the template so the new items appear as rows before the
                            // update is ended.
                            this.gridView.MasterTemplate.Refresh();
                            Trace.WriteLine(string.Format("ChildViewExpanding(vor EndUpdate) at {0}", DateTime.Now.Millisecond));
                            this.gridView.MasterTemplate.EndUpdate();
                            Trace.WriteLine(string.Format("ChildViewExpanding(nach EndUpdate) at {0}", DateTime.Now.Millisecond));
                            this.gridView.TableElement.RowScroller.UpdateScrollRange();
                            // The upper bound is the last position at which a full page still
                            // fits. Example: saved 900, Minimum 0, Maximum 1000, LargeChange 200
                            // gives a bound of 801, so the bar is set to 801.
                            this.gridView.TableElement.VScrollBar.Value = ClampValue(savedValue, vScroll.Minimum, vScroll.Maximum - vScroll.LargeChange + 1);

                            // restoring the toggle state of the watch column checkbox state
                            if (symbolWatchHeaderCell != null)
                            {
                                // Puts back the watch header checkbox state saved before the
                                // rebuild.
                                symbolWatchHeaderCell.SetCheckBoxState(toggleState);
                            }

                        }
                        else //(numRetrievedItems == 0)
                        {
                            // Cancelling keeps the row collapsed and leaves the Dummy child in
                            // place, so a later expand queries the device again.
                            this.Cursor = Cursors.Default;
                            e.Cancel = true;
                            return;
                        }
                    }
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    // For a row that is already expanded only the selection handler runs; nothing
                    // is loaded.
                    gridView_SelectionChanged(gridView, new EventArgs());
                }
            }
            catch (Exception exc)
            {
                // Errors are logged and not passed on.
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc, false, false);
            }
            finally
            {
                // Always leaves initialization false when the method ends, whatever value it had
                // on entry.
                initialization = false;
            }

        }
        //
        // eventhandling GridView
        //////////////////////////////////////////////////////////////////////////

        public override void GetAllGroupBoxesOfForm(ref List<RadGroupBox> gbes)
        {
            // Adds this form's symbol and statistics group boxes to those the base class collects,
            // skipping any that are null.
            base.GetAllGroupBoxesOfForm(ref gbes);
            if (gbSymbolSelect != null)
            {
                gbes.Add(gbSymbolSelect);
            }
            if (this.gbStatistics != null)
            {
                gbes.Add(gbStatistics);
            }
        }

        /// <summary>
        /// Sets up the grid and the context menu with initialization set, so grid events raised
        /// during setup are ignored.
        /// </summary>
        private void FormDataBlockCfg_SIMO_Load(object sender, EventArgs e)
        {
            initialization = true;

            // Hide the splitter, such that the upper splitpanel can not be closed 
            splitContainerIOAddress.Splitters[0].Visibility = ElementVisibility.Collapsed;

            // Hide the border between upper and lower splitpanel of the splitContainer
            // removing it does not work. A Splitpanel is no longer resized.
            // Therefore, we use the "Visibility-method" with the following note:
            // Note: Due to the fact that this border is a design-time Border which is
            // currently undocumented, the name of the child will change sooner or layer
            // as soon as telerik changes the name.
            // Children: Splitter, BorderPrimitive, SplitPanel, BorderPrimitive
            (this.splitPanelIOAddressUpper.SplitPanelElement.Children[1]
                                            as Telerik.WinControls.Primitives.BorderPrimitive).Visibility = ElementVisibility.Hidden;

            // init grid view
            InitGridView();
            // Bound only after InitGridView has created the columns and the self-reference
            // relation, so the tree is built from BgsId and BgsParentId.
            this.gridView.DataSource = this.collectionOfSymbols;
            // Only rows that exist at this point get a height of 25.
            SetRowHeight();
            // The tick handler is attached here, but the timer runs only while the watch header
            // checkbox is checked.
            this.timerWatch.Tick += new System.EventHandler(this.timerWatch_Tick);
            // context menu
            this.symbolContextMenu = new RadContextMenu();
            RadMenuItem expandItem = new RadMenuItem(Strings.Grid_CM_Text_ExpandNodesSelectesSymbols);
            expandItem.Name = CONTEXT_ITEM_NAME_EXPAND_SELECTED;
            expandItem.Click += new EventHandler(ExpandSelected_Click);
            this.symbolContextMenu.Items.Add(expandItem);
            RadMenuItem copyItem = new RadMenuItem(Strings.Grid_CM_Text_CopySymbol2ClipBoardWhPrefix);
            copyItem.Name = CONTEXT_ITEM_NAME_SYMBOL_TO_CLIPBOARD;
            copyItem.Click += new EventHandler(Symbol2ClipBoard_Click);
            this.symbolContextMenu.Items.Add(copyItem);
            this.gridView.GridViewElement.GridBehavior = new CMyGridBehavior();
            initialization = false;

        }
        /// <summary>
        /// Builds the fixed set of columns for the symbol grid and the self-reference relation that
        /// turns the flat list into a tree.
        /// </summary>
        private void InitGridView()
        {
            this.gridView.UseScrollbarsInHierarchy = true;
            this.gridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridView.AutoGenerateColumns = false;
            // Columns are added with auto-sizing off so their widths and minimum widths take
            // effect; Fill is turned back on after the last column.
            this.gridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.None;

            // The relation is added only once, so calling this method again does not add a second
            // one.
            if (gridView.Relations.Count == 0)
            {
                this.gridView.Relations.AddSelfReference(this.gridView.MasterTemplate, this.gridView.GetPropertyName<uint>(() => CSymbolGridItemTia.dummy.BgsId),
                    this.gridView.GetPropertyName<uint>(() => CSymbolGridItemTia.dummy.BgsParentId));
            }

            // AutoGenerateColumns is off, so the grid shows only the columns added below.
            this.gridView.MasterTemplate.Columns.Clear();

            this.gridView.ShowRowHeaderColumn = false;
            this.gridView.TableElement.TableHeaderHeight = 50;
            // The hidden BgsId, BgsParentId and FullSymbolName columns exist so the relation and
            // ChildViewExpanding can read these values from rows by name.
            GridViewDecimalColumn BgsIdColumn = new GridViewDecimalColumn(this.gridView.GetPropertyName<uint>(() => CSymbolGridItemTia.dummy.BgsId));
            BgsIdColumn.IsVisible = false;
            this.gridView.Columns.Add(BgsIdColumn);
            GridViewDecimalColumn BgsParentIdColumn = new GridViewDecimalColumn(this.gridView.GetPropertyName<uint>(() => CSymbolGridItemTia.dummy.BgsParentId));
            BgsParentIdColumn.IsVisible = false;
            this.gridView.Columns.Add(BgsParentIdColumn);


            // FullSymbolName is hidden; the Symbol column shows only the last level of the name.
            GridViewTextBoxColumn fullSymbolName = new GridViewTextBoxColumn(this.gridView.GetPropertyName<string>(() => CSymbolGridItemTia.dummy.FullSymbolName));
            fullSymbolName.IsVisible = false;
            this.gridView.Columns.Add(fullSymbolName);
            GridViewTextBoxColumn lastSymbolName = new GridViewTextBoxColumn(this.gridView.GetPropertyName<string>(() => CSymbolGridItemTia.dummy.LastLevelSymbolName));
            lastSymbolName.ReadOnly = true;
            lastSymbolName.HeaderText = Strings.EDA_ErrorList_HeaderText_Symbol;
            lastSymbolName.MinWidth = 200;
            lastSymbolName.Width = 400;
            this.gridView.Columns.Add(lastSymbolName);
            GridViewTextBoxColumn dataType = new GridViewTextBoxColumn(this.gridView.GetPropertyName<string>(() => CSymbolGridItemTia.dummy.DataType));
            dataType.ReadOnly = true;
            dataType.HeaderText = Strings.HeaderText_DataType_SIMO;
            dataType.HeaderTextAlignment = ContentAlignment.MiddleCenter;
            dataType.MinWidth = 80;
            dataType.Width = 100;
            this.gridView.Columns.Add(dataType);
            GridViewTextBoxColumn integrity = new GridViewTextBoxColumn(this.gridView.GetPropertyName<string>(() => CSymbolGridItemTia.dummy.RW));
            integrity.ReadOnly = true;
            integrity.HeaderText = Strings.HeaderText_Access;
            integrity.HeaderTextAlignment = ContentAlignment.MiddleCenter;
            // The Access column is fixed at the width of its header text plus 12 pixels.
            integrity.MaxWidth = TextRenderer.MeasureText(integrity.HeaderText, this.gridView.Font).Width + 12;
            integrity.MinWidth = TextRenderer.MeasureText(integrity.HeaderText, this.gridView.Font).Width + 12;
            integrity.TextAlignment = ContentAlignment.MiddleCenter;
            this.gridView.Columns.Add(integrity);
            // Bound to a nullable bool: true is selected, false is not, null is partly selected.
            // EditMode OnValueChange makes each click raise ValueChanging, which
            // gridView_ValueChanging handles.
            GridViewCheckBoxColumn newCheckBoxColumn = new GridViewCheckBoxColumn(this.gridView.GetPropertyName<bool?>(() => CSymbolGridItemTia.dummy.Selected));
            newCheckBoxColumn.HeaderText = Strings.HeaderText_Selected;
            newCheckBoxColumn.MaxWidth = 57;
            newCheckBoxColumn.MinWidth = 57;
            newCheckBoxColumn.EditMode = EditMode.OnValueChange;
            newCheckBoxColumn.ThreeState = true;
            this.gridView.Columns.Add(newCheckBoxColumn);
            GridViewTextBoxColumn flags = new GridViewTextBoxColumn(this.gridView.GetPropertyName<string>(() => CSymbolGridItemTia.dummy.Flags));
            flags.ReadOnly = true;
            flags.HeaderText = Strings.HeaderText_Flags;
            flags.MaxWidth = (TextRenderer.MeasureText(flags.HeaderText, this.gridView.Font)).Width + 20;
            flags.MinWidth = (TextRenderer.MeasureText(flags.HeaderText, this.gridView.Font)).Width + 20;
            BgsParentIdColumn.IsVisible = false;
            this.gridView.Columns.Add(flags);
            // gridView_CreateCell replaces this column's header with the watch checkbox header.
            GridViewTextBoxColumn currentValue = new GridViewTextBoxColumn(this.gridView.GetPropertyName<string>(() => CSymbolGridItemTia.dummy.CurrentValue));
            currentValue.TextAlignment = ContentAlignment.MiddleRight;
            currentValue.ReadOnly = true;
            currentValue.HeaderText = Strings.HeaderText_CurrentValue;
            currentValue.MaxWidth = 150;
            currentValue.MinWidth = 150;
            this.gridView.Columns.Add(currentValue);
            // Turns Fill back on so the columns stretch to the grid's width.
            this.gridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;

        }
        /// <summary>
        /// Sets every row that exists now to a height of 25 pixels.
        /// </summary>
        private void SetRowHeight()
        {
            foreach (GridViewRowInfo row in this.gridView.Rows)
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
                Debug.Assert(false);
            }
        }


        // selectedSymbols: array of Symbolname-Selectionstate-pairs, separated by ';'
        // symbolname-selectstate-pairs: symbolName;selectState, symbolName is the full (qualified) symbol
        // selectState could be "F", "P", "N" (Full, Partly, Not selected)
        private void UpdateSelectStateOfSymbolAndItsChildren(string parentSymbol)
        {
            // Asks the data block for the select states below parentSymbol and applies them to the
            // items in the list. Each entry is "name;state[;handle]", with state F, P or N;
            // entries with fewer than two fields, or whose name is not in the list, are skipped.
            // Example: "A.b;F;1A" sets A.b to selected, gives it handle 0x1A = 26 and reads its
            // driver object.
            string[] selectStates = new string[] { };
            int errorCode = 0;


            // Does nothing for other data block types or when the data block reports failure.
            if (this.dataBlock as CS7ADataBlock_SIMO != null)
            {
                if ((this.dataBlock as CS7ADataBlock_SIMO).GetSymbolSelectState(parentSymbol, ref selectStates, ref errorCode))
                {
                    foreach (string symbolInfo in selectStates)
                    {
                        string[] splittedSymbolInfo = symbolInfo.Split(new[] { ';' });
                        if (splittedSymbolInfo.Count() < 1)
                        {
                            continue;
                        }
                        string symbolName;
                        symbolName = splittedSymbolInfo[0];
                        // An entry without a select state is skipped before any item is looked up.
                        if (splittedSymbolInfo.Count() < 2)
                        {
                            continue;
                        }
                        string selectState = splittedSymbolInfo[1];
                        // SingleOrDefault throws if two items share a full name, so names must be
                        // unique in the list.
                        CSymbolGridItemTia symbol = collectionOfSymbols.SingleOrDefault(x => x.FullSymbolName == symbolName);
                        if (symbol == null)
                        {
                            continue;
                        }
                        InitializeSelectedState(symbol, selectState);
                        // An entry with only name and state changes the selection but keeps the
                        // item's current handle.
                        if (splittedSymbolInfo.Count() < 3)
                        {
                            continue;
                        }
                        // Hex is parsed only when there are exactly three fields; an entry with
                        // more fields gets handle 0.
                        symbol.Handle = (splittedSymbolInfo.Count() == 3) ? Convert.ToUInt32(splittedSymbolInfo[2], 16) : 0;
                        // A handle of 0 means there is no driver object to read.
                        if (symbol.Handle != 0)
                        {
                            UpdateSymbolGridItemFromDrvObject(symbol, true);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Reads the "Configuration" property group of the driver object behind the item's handle.
        /// Nothing from the result is copied into the grid item; the method returns false only if
        /// an exception was thrown, which is logged.
        /// </summary>
        private bool UpdateSymbolGridItemFromDrvObject(CSymbolGridItemBase symbolGridItem, bool showErrorMsgBox)
        {

            bool retVal = true;

            try
            {
                S7AClassLibrary.CTiaSymbolLoadObject loadObj = new S7AClassLibrary.CTiaSymbolLoadObject();
                // The handle is stored as uint and cast to int for the load object.
                loadObj.Handle = (int)symbolGridItem.Handle;

                if (loadObj.GetPropertyValues("Configuration"))
                {
                    //
                    // IMPORTANT:
                    // (nothing happens here for SIMOTION symbols
                    //
                }
            }
            catch (Exception exc)
            {
                retVal = false;
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc, false, false);
            }
            return retVal;
        }



        // update select stat And Set Symbol Handle
        // selectedSymbols: array of entries, each separated by ';'
        // entries: symbolName;selectState[;handle]
        private void UpdateSelectStatAndSetSymbolHandle(string[] selectedSymbols)
        {
            // Applies the "name;state[;handle]" entries that SelectSymbol returns. No field count
            // is checked, so each entry must hold at least a name and a state; names not in the
            // list are skipped.
            string[] splittedSymbolInfo;
            CSymbolGridItemTia symbol;

            foreach (string symbolInfo in selectedSymbols)
            {
                splittedSymbolInfo = symbolInfo.Split(new[] { ';' });
                symbol = collectionOfSymbols.SingleOrDefault(x => x.FullSymbolName == splittedSymbolInfo[0]);
                if (symbol != null)
                {
                    // Unlike UpdateSelectStateOfSymbolAndItsChildren, an entry without a third
                    // field resets the handle to 0 here.
                    symbol.Handle = (splittedSymbolInfo.Count() == 3) ? Convert.ToUInt32(splittedSymbolInfo[2], 16) : 0;
                    UpdateSymbolGridItemFromDrvObject(symbol, false);
                    InitializeSelectedState(symbol, splittedSymbolInfo[1]);
                }
            }
        }

        /// <summary>
        /// Shows the data block's memory pool figures as "total / free", for example "1024 / 300".
        /// </summary>
        private void DisplayMemPoolStatistics()
        {
            (dataBlock as CS7ADataBlock_SIMO).GetPropertyValue<int>(() => (dataBlock as CS7ADataBlock_SIMO).MemPoolTotal);
            (dataBlock as CS7ADataBlock_SIMO).GetPropertyValue<int>(() => (dataBlock as CS7ADataBlock_SIMO).MemPoolFree);
            // The GetPropertyValue calls above come first, and then the two properties are read
            // for display.
            txtMemPoolStatistics.Text = String.Format("{0} / {1}", (dataBlock as CS7ADataBlock_SIMO).MemPoolTotal, (dataBlock as CS7ADataBlock_SIMO).MemPoolFree);
        }

        /// <summary>
        /// Turns a select state letter into the Selected value: "F" gives true, "P" gives null and
        /// anything else gives false. For "F" and "P" it walks up through BgsParentId and sets
        /// HasSelectedChildren on the symbol and each ancestor, stopping when no item has the
        /// parent id. A state of "N" clears nothing on the ancestors.
        /// </summary>
        private void InitializeSelectedState(CSymbolGridItemTia newSymbol, string selectState)
        {
            CS7ADataBlock_SIMO simoDB = (CS7ADataBlock_SIMO)this.dataBlock;
            try
            {
                // Example: "F" on C, whose parent is B and whose grandparent is A (a root), marks
                // C, B and A with HasSelectedChildren.
                if (selectState == "F")
                {
                    newSymbol.Selected = true;
                    while (newSymbol != null)
                    {
                        newSymbol.HasSelectedChildren = true;
                        // The lambda reads newSymbol when SingleOrDefault runs, before the
                        // assignment, so it finds the parent of the current item; two items with
                        // the same BgsId make it throw.
                        newSymbol = collectionOfSymbols.SingleOrDefault(x => x.BgsId == newSymbol.BgsParentId);
                    }
                }
                else if (selectState == "P")
                {
                    newSymbol.Selected = null;
                    while (newSymbol != null)
                    {
                        newSymbol.HasSelectedChildren = true;
                        newSymbol = collectionOfSymbols.SingleOrDefault(x => x.BgsId == newSymbol.BgsParentId);
                    }
                }
                else
                {
                    // Clears only this symbol's selection; HasSelectedChildren on it and its
                    // ancestors stays as it was.
                    newSymbol.Selected = false;
                }

            }
            catch (Exception ex)
            {
                // Any exception, for example from a duplicate BgsId, is logged and reported in a
                // message box.
                CErrorLogger.LogException(ex);
                System.Windows.Forms.DialogResult result = RadMessageBox.Show(this, "Runtime error in FormDataBlockCfg_SIMO::InitializeSelectedState", "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }

        }


        /// <summary>
        /// Turns the access bits of a symbol's flags into the RW text shown in the Access column.
        /// </summary>
        private void InitializeAttributeFlags(CSymbolGridItemTia newSimoSymbol, int symbolFlags)
        {
            // Only the low three bits count. Example: flags 12 gives 12 & 7 = 4, which is "RW";
            // values 5 to 7 match no case and leave RW unchanged.
            int rwFlags = symbolFlags & 7;
            switch (rwFlags)
            {
                case 0:
                    newSimoSymbol.RW = "";
                    break;
                case 1:
                    newSimoSymbol.RW = "DIS";
                    break;
                case 2:
                    newSimoSymbol.RW = "R";
                    break;
                case 3:
                    newSimoSymbol.RW = "W";
                    break;
                case 4:
                    newSimoSymbol.RW = "RW";
                    break;
            }
        }



        /// <summary>
        /// Stacks the group boxes upward from the splitter with 10-pixel gaps and gives the symbol
        /// group box the space that is left. Example: SplitY 600 with heights 80, 60 and 100 puts
        /// gbLogging at 510, gbOtherSettings at 440 and gbPolling at 330, so the symbol box ends at
        /// 320.
        /// </summary>
        private void splitContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {
            if (!gridViewExpanded)
            {
                // Logging sits lowest, directly above the splitter; the next lines place the other
                // boxes above it.
                this.gbLogging.Top = e.SplitY - this.gbLogging.Height - 10;
                this.gbOtherSettings.Top = this.gbLogging.Top - this.gbOtherSettings.Height - 10;
                this.gbPolling.Top = this.gbOtherSettings.Top - this.gbPolling.Height - 10;
                int overallBottom = this.gbPolling.Top - 10;
                this.gbSymbolSelect.Height = overallBottom - this.gbSymbolSelect.Top;
            }
            else
            {
                // In expanded mode the other boxes are hidden, so the symbol box reaches down to
                // 10 pixels above the splitter.
                this.gbSymbolSelect.Height = e.SplitY - this.gbSymbolSelect.Top - 10;
            }
        }
        //
        //////////////////////////////////////////////////////////////////////////



        //////////////////////////////////////////////////////////////////////////
        // Device
        private int GetSimoSymbols(CS7ADevice_SIMO.ESymbolFilter_t filter, string parentNode, ref string[] symbolNames,
                ref byte[] branchesOrLeafs, ref string[] symbolTypes, ref uint[] symbolAddresses, ref int[] symbolFlags, ref int[] symbolDBNos)
        {
            // Fills the arrays with the children of parentNode and returns their number. The
            // result is 0 when the device is of another type, when the driver call fails (its
            // error text, taken from Last_COM_HResult, is shown first), or when an exception is
            // thrown, which is logged.
            int retrievedIems = 0;
            try
            {
                // Symbols can only be fetched from a device of the expected type; any other device
                // gives a count of 0.
                if (this.dataBlock.Device != null && this.dataBlock.Device as CS7ADevice_SIMO != null)
                {
                    if (!((this.dataBlock.Device) as CS7ADevice_SIMO).GetSymbols(filter, parentNode, ref symbolNames,
                                                                                    ref branchesOrLeafs, ref symbolTypes, ref symbolAddresses, ref symbolFlags, ref symbolDBNos, ref retrievedIems))
                    {
                        // The message text is built from the device's last COM result code.
                        string msg = parent.GetICSDrvErrorMessage(this.dataBlock.Device.Last_COM_HResult);
                        System.Windows.Forms.DialogResult result = RadMessageBox.Show(this, msg, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                    }
                }
            }
            catch (Exception exc)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc, false, false);
            }
            return retrievedIems;
        }
        private void Device_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

        }
        //
        // Device
        //////////////////////////////////////////////////////////////////////////



        //////////////////////////////////////////////////////////////////////////
        // DataBlock
        protected override bool DataBlock_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {

            // This local hides the field of the same name and throws if the data block has another
            // type.
            CS7ADataBlock_SIMO dataBlock = (CS7ADataBlock_SIMO)(this.dataBlock);

            bool retVal = true;

            // The previous flag is pushed on ourStack and initialization is set, so handlers
            // raised by these property updates ignore them. Popping afterwards restores the old
            // value even when calls are nested.
            ourStack.Push(initialization);
            initialization = true;
            //
            if (!base.DataBlock_PropertyValueChanged(sender, e))
            {
                // Only when the base class has not handled the property is EnabledNum checked; it
                // enables the watch header checkbox when it equals 1 and disables it otherwise.
                if (e.Property.Name == CICSDrvObjectBase.GetPropertyName<short>(() => dataBlock.EnabledNum))
                {
                    symbolWatchHeaderCell.SetCheckBoxEnableState((dataBlock.EnabledNum == 1) ? true : false);
                }
            }
            // Restores the flag saved before the property was handled.
            initialization = (bool)ourStack.Pop();

            // Always reports success.
            return retVal;

        }
        //
        // DataBlock
        //////////////////////////////////////////////////////////////////////////



        //////////////////////////////////////////////////////////////////////////
        // WatchHeaderColumn, WatchCell
        private void gridView_CreateCell(object sender, GridViewCreateCellEventArgs e)
        {
            // Swaps the header of the CurrentValue column for the watch checkbox header, attaches
            // its toggle event and keeps a reference to it. Each time the grid creates this header
            // again, the field points to the new element.
            if (e.Column.Name == this.gridView.GetPropertyName<string>(() => CSymbolGridItemTia.dummy.CurrentValue) &&
                e.CellType == typeof(Telerik.WinControls.UI.GridHeaderCellElement))
            {
                // The requested cell type is replaced so the grid uses the custom watch header for
                // this column.
                e.CellType = typeof(CSymbolWatchHeaderCellElement);
                e.CellElement = new CSymbolWatchHeaderCellElement(e.Column, e.Row, Strings.HeaderText_GridView_WatchSelected);
                (e.CellElement as CSymbolWatchHeaderCellElement).WatchToggleStateChanged += new EventHandler<EventArgs>(SymbolWatchHeaderCellElement_WatchCheckStateChanged);
                symbolWatchHeaderCell = (e.CellElement as CSymbolWatchHeaderCellElement);
            }
        }
        /// <summary>
        /// Starts polling when the watch checkbox is checked. When it is unchecked, polling stops
        /// and the shown value is cleared on visible rows whose Selected is exactly true; partly
        /// selected rows are left as they are.
        /// </summary>
        private void SymbolWatchHeaderCellElement_WatchCheckStateChanged(object sender, EventArgs e)
        {
            if ((sender as CSymbolWatchHeaderCellElement).cbWatch != null)
            {
                (sender as CSymbolWatchHeaderCellElement).cbWatch.TextElement.ForeColor = Color.Black;

                // timerWatch_Tick restarts the timer itself, so this Start begins the repeating
                // reads.
                if ((sender as CSymbolWatchHeaderCellElement).cbWatch.CheckState == CheckState.Checked)
                {
                    timerWatch.Start();
                }
                else
                {
                    timerWatch.Stop();
                    // Only visible rows are cleared; the items of rows scrolled out of view keep
                    // their last value.
                    foreach (GridRowElement visualRow in gridView.TableElement.VisualRows)
                    {
                        // The "is bool" test skips partly selected rows, whose value is null.
                        if (visualRow.RowInfo.Cells[this.gridView.GetPropertyName<bool?>(() => CSymbolGridItemTia.dummy.Selected)].Value is bool &&
                            ((bool)visualRow.RowInfo.Cells[this.gridView.GetPropertyName<bool?>(() => CSymbolGridItemTia.dummy.Selected)].Value))
                        {
                            visualRow.RowInfo.Cells[this.gridView.GetPropertyName<string>(() => CSymbolGridItemTia.dummy.CurrentValue)].Value = "";
                        }
                    }
                }
            }
        }
        //
        // WatchHeaderColumn, WatchCell
        //////////////////////////////////////////////////////////////////////////


        //////////////////////////////////////////////////////////////////////////
        // further EventHandler
        private void gridView_SelectionChanged(object sender, EventArgs e)
        {
            if (!initialization)
            {

            }

        }
        /// <summary>
        /// Keeps value between minimum and maximum, but a maximum of 0 or less means there is no
        /// upper bound. Examples: (-5, 0, 100) gives 0, (150, 0, 100) gives 100, and (150, 0, 0)
        /// gives 150.
        /// </summary>
        private int ClampValue(int value, int minimum, int maximum)
        {
            if (value < minimum)
                return minimum;
            else if (maximum > 0 && value > maximum)
                return maximum;

            return value;
        }


        /// <summary>
        /// Handles clicks in the Selected column and asks the data block to select or deselect the
        /// symbol. The grid's own change is always cancelled: on success the editor value is set by
        /// the code, and the returned entries update select states and handles. The memory pool
        /// display is then refreshed and the grid redrawn.
        /// </summary>
        private void gridView_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            CSymbolGridItemTia newSigEditSymbol = null;
            string[] symbolInfo = new string[] { };
            int errorCode = 0;
            try
            {
                // Changes made while initialization is set come from code and are ignored.
                if (!initialization)
                {
                    CSymbolGridItemTia symbol = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;
                    if (sender is RadCheckBoxEditor)
                    {
                        // Only the Selected column's checkbox editor is handled; other edits pass
                        // through unchanged.
                        if (gridView.CurrentColumn.Name == this.gridView.GetPropertyName<bool?>(() => CSymbolGridItemTia.dummy.Selected))
                        {
                            // The editor writes below raise this event again; this check makes
                            // those writes return at once.
                            if (supressToggleStateChangigProcessing)
                            {
                                return;
                            }
                            // The current row's item is the symbol that was clicked.
                            newSigEditSymbol = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;
                            List<string> newSelectedSymbolNames = new List<string>();
                            newSelectedSymbolNames.Add(newSigEditSymbol.FullSymbolName);
                            //
                            bool newVal = Convert.ToBoolean(e.NewValue);
                            // Any old value that converts to false is handled like unchecked, so
                            // that click selects the symbol.
                            bool oldVal = Convert.ToBoolean(e.OldValue);
                            //
                            // newVal = true && oldVal = false
                            // OR
                            // newVal = false && oldVal = false
                            if ((newVal && !oldVal) || (!newVal && !oldVal))
                            {
                                // On success symbolInfo holds "name;state[;handle]" entries for
                                // the symbols the selection affected, which are applied after
                                // these branches.
                                if ((this.dataBlock as CS7ADataBlock_SIMO).SelectSymbol(newSelectedSymbolNames[0], true, ref symbolInfo, ref errorCode))
                                {
                                    // The editor value is set directly under the guard flag.
                                    supressToggleStateChangigProcessing = true;
                                    (sender as RadCheckBoxEditor).Value = Telerik.WinControls.Enumerations.ToggleState.On;
                                    supressToggleStateChangigProcessing = false;
                                    e.Cancel = true;//without this no attribute flags are newly read and the GUI looks incorrectly
                                }
                                else
                                {
                                    // The driver message is used as a format string with the
                                    // symbol name as {0}.
                                    string msg = parent.GetICSDrvErrorMessage(this.dataBlock.Last_COM_HResult);
                                    icsDrvErrorMsg = string.Format(msg, newSelectedSymbolNames[0]);
                                    RadMessageBox.Show(this, icsDrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                    e.Cancel = true;
                                }
                            }
                            // newVal = false && oldVal = true
                            else if (!newVal && oldVal)
                            {
                                // Only a checked box changing to false deselects.
                                if ((this.dataBlock as CS7ADataBlock_SIMO).SelectSymbol(newSelectedSymbolNames[0], false, ref symbolInfo, ref errorCode))
                                {
                                    supressToggleStateChangigProcessing = true;
                                    (sender as RadCheckBoxEditor).Value = Telerik.WinControls.Enumerations.ToggleState.Off;
                                    supressToggleStateChangigProcessing = false;
                                    // A deselected symbol is no longer read, so its shown value is
                                    // cleared.
                                    gridView.CurrentRow.Cells[this.gridView.GetPropertyName<string>(() => CSymbolGridItemTia.dummy.CurrentValue)].Value = "";
                                    e.Cancel = true;//without this no attribute flags are newly read and the GUI looks incorrectly
                                }
                                else
                                {
                                    string msg = parent.GetICSDrvErrorMessage(this.dataBlock.Last_COM_HResult);
                                    icsDrvErrorMsg = string.Format(msg, newSelectedSymbolNames[0]);
                                    RadMessageBox.Show(this, icsDrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                    e.Cancel = true;
                                }

                            }
                            // newVal = true && oldVal = true
                            else
                            {
                                // A checked box that stays checked sends nothing to the data
                                // block.
                                e.Cancel = true;
                            }
                            // if new selects have been made, the root items of the new selects must be updates (in Grid or SmallGrid)
                            UpdateSelectStatAndSetSymbolHandle(symbolInfo);
                            // The pool figures are read again after every attempt, whether it
                            // worked or not.
                            DisplayMemPoolStatistics();
                            this.gridView.Invalidate();
                        }
                    }

                }

            }
            catch (Exception exc)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc, false, false);
            }
            finally
            {
                // Always leaves initialization false when the handler ends.
                initialization = false;
            }

        }
        //
        ////////////////////////////



        ////////////////////////////
        // Watch
        private void gridView_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            // Hierarchy rows get the symbol menu with the clipboard item enabled; filter cells and
            // other rows keep the grid's default menu.
            try
            {
                // Nothing is changed for filter cells, so they keep their own menu.
                if (e.ContextMenuProvider is GridFilterCellElement)
                {
                }
                else if (this.gridView.CurrentRow is GridViewHierarchyRowInfo)
                {
                    ((RadMenuItem)this.symbolContextMenu.Items[CONTEXT_ITEM_NAME_SYMBOL_TO_CLIPBOARD]).Enabled = true;
                    // The menu's drop-down replaces the grid's default menu for this row.
                    e.ContextMenu = this.symbolContextMenu.DropDown;

                }
            }
            catch (Exception exc)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc, false, false);
            }

        }
        /// <summary>
        /// Reads the "Runtime" values of visible rows whose item has a nonzero handle, and writes
        /// them or Strings.QualBad into CurrentValue. The timer is stopped for the round and
        /// started at the end, so the 1000 ms interval counts from the end of each round and rounds
        /// cannot overlap.
        /// </summary>
        private void timerWatch_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopped for the length of the round; Start at the end resumes polling.
                timerWatch.Stop();

                S7AClassLibrary.CS7ADataBlock_SIMO dataBlock = (S7AClassLibrary.CS7ADataBlock_SIMO)(this.dataBlock);

                String[] symbolNames = new String[gridView.TableElement.VisualRows.Count];

                System.Collections.Generic.List<CSymbolGridItemTia> watchedSymbols = new System.Collections.Generic.List<CSymbolGridItemTia>(gridView.TableElement.VisualRows.Count);

                // Only visible rows are polled, so scrolling changes which symbols are read.
                foreach (Telerik.WinControls.UI.GridRowElement visualRow in gridView.TableElement.VisualRows)
                {
                    if (visualRow.RowInfo.DataBoundItem != null)
                    {
                        // Items with handle 0 have no driver object and are not read.
                        if ((visualRow.RowInfo.DataBoundItem as CSymbolGridItemTia).Handle != 0)
                        {
                            watchedSymbols.Add(visualRow.RowInfo.DataBoundItem as CSymbolGridItemTia);
                        }
                    }
                }
                S7AClassLibrary.CTiaSymbolLoadObject loadObj = new S7AClassLibrary.CTiaSymbolLoadObject();
                foreach (CSymbolGridItemTia symbol in watchedSymbols)
                {
                    loadObj.Handle = (int)symbol.Handle;
                    // A failed read, a nonzero COM result or any quality other than 192 all show
                    // Strings.QualBad.
                    if (loadObj.GetPropertyValues("Runtime"))
                    {
                        if (loadObj.Last_COM_HResult == 0)
                        {
                            // Only a reading with quality 192 has its value shown.
                            if (loadObj.DataQuality == 192)
                            {
                                symbol.CurrentValue = loadObj.CurrentValue.ToString();
                            }
                            else
                            {
                                symbol.CurrentValue = Strings.QualBad;
                            }
                        }
                        else
                        {
                            symbol.CurrentValue = Strings.QualBad;
                        }
                    }
                    else
                    {
                        symbol.CurrentValue = Strings.QualBad;
                    }
                }

                // Starts the next round's interval only after all reads are done.
                timerWatch.Start();
            }
            catch (Exception)
            {
            }
        }
        //
        // Watch
        ////////////////////////////



        //
        // further EventHandler
        //////////////////////////////////////////////////////////////////////////
        ////////////////////////////
        // CONTEXT MENU
        ////////////////////////////


        private void Symbol2ClipBoard_Click(object sender, EventArgs e)
        {
            // Copies "device name:full symbol name" of the current row, for example "Dev1:A.b".
            try
            {
                // The device name and a colon come before the symbol name.
                String clipBoardValue = dataBlock.Device.Name + ":";

                // A current row without a bound item gives null, and nothing is copied.
                CSymbolGridItemTia symbol = (CSymbolGridItemTia)gridView.CurrentRow.DataBoundItem;

                if (symbol != null)
                {
                    clipBoardValue += symbol.FullSymbolName;
                    Clipboard.SetText(clipBoardValue);
                }
            }
            catch (Exception exc)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc, false, false);
            }
        }
        /// <summary>
        /// Expands the current row and, through ExpandRowWhSelectedSymbols, every descendant that
        /// leads to a selected symbol; rows without selected descendants are left alone.
        /// </summary>
        private void ExpandSelected_Click(object sender, EventArgs e)
        {
            try
            {
                GridViewHierarchyRowInfo currentExpandingRow = (GridViewHierarchyRowInfo)gridView.CurrentRow;
                CSymbolGridItemTia simoSymbol = (CSymbolGridItemTia)gridView.CurrentRow.DataBoundItem;
                // Does nothing when the current symbol has no selected descendants.
                if (simoSymbol != null && simoSymbol.HasSelectedChildren)
                {
                    ExpandRowWhSelectedSymbols(currentExpandingRow);
                }
            }
            catch (Exception exc)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), exc, false, false);
            }


        }

        /// <summary>
        /// The row is expanded before its ChildRows are walked, so the children the expand handling
        /// loads are the ones visited. The walk goes down only into children with
        /// HasSelectedChildren, which InitializeSelectedState sets on every ancestor of a fully or
        /// partly selected symbol.
        /// </summary>
        private void ExpandRowWhSelectedSymbols(GridViewHierarchyRowInfo row)
        {
            CSymbolGridItemTia childSimoSymbol = null;
            ((GridViewRowInfo)row).IsExpanded = true;

            // Each child row is cast to GridViewHierarchyRowInfo.
            foreach (GridViewHierarchyRowInfo tempRow in ((GridViewRowInfo)row).ChildRows)
            {
                childSimoSymbol = (CSymbolGridItemTia)((GridViewRowInfo)tempRow).DataBoundItem;
                // Only children with selected descendants are expanded further.
                if (childSimoSymbol != null && childSimoSymbol.HasSelectedChildren)
                {
                    ExpandRowWhSelectedSymbols(tempRow);
                }
            }
        }
        //
        ////////////////////////////
        // CONTEXT MENU
        ////////////////////////////


        private void btnEnterFullScreen_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Registers the symbol group box as a help container and maps its controls to topic keys;
        /// the memory pool label and text box share one topic.
        /// </summary>
        protected override void AddHelpControls(string topicPostfix)
        {
            // add all context items related to the DIALOG in general
            base.AddHelpControls(topicPostfix);
            // Example: a postfix "X" gives the context name "Data_Block_X".
            string onlineDialogConextName = "Data_Block_" + topicPostfix;
            // The symbol group box is the container for this form's help context.
            EvraBex.CHelpHandler.AddHelpContainerControl(this.gbSymbolSelect, onlineDialogConextName);

            // Selector-panel help contexts (by function and not by undelying (possibly different) controls
            EvraBex.CHelpHandler.AddHelpControls(onlineDialogConextName, new Dictionary<System.Windows.Forms.Control, String>()
            {
                {this.btnEnterFullScreen, "FULLSCREEN"},
                {this.txtMemPoolStatistics, "MEM_POOL"},
                {this.lblMemPoolStatistics, "MEM_POOL"},
                {this.btnExpandGridView, "EXPAND"},
                {this.gridView, "GRID_VIEW_SYMBOLS"}
            });

        }

        /// <summary>
        /// Switches between a full-height symbol grid and the normal layout. Expanding saves
        /// splitPanel1's height, stretches it to pnlBase and hides the polling, other-settings and
        /// logging boxes; collapsing restores the saved height and shows them again. Each way the
        /// flag is set before the layout is rerun with the current splitter Y, so
        /// splitContainer_SplitterMoved takes the matching branch.
        /// </summary>
        private void btnExpandGridView_Click(object sender, EventArgs e)
        {
            if (!gridViewExpanded)
            {
                btnExpandGridView.Image = IconsSymbolEditor.Minimize;
                // Saved here and used when collapsing to give splitPanel1 its old height back.
                splitPanel1_OldHeight = splitPanel1.Height;
                // The panel is made as tall as pnlBase so the symbol group box can take all of it.
                splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(splitPanel1.Width, this.pnlBase.Height);
                gridViewExpanded = true;

                gbPolling.Visible = false;
                gbOtherSettings.Visible = false;
                gbLogging.Visible = false;
                // Reruns the layout at the splitter's current Y; the flag is already true, so the
                // expanded branch applies.
                splitContainer_SplitterMoved(this.splitContainer, new SplitterEventArgs(0, 0, 0, splitContainer.Splitters[0].Location.Y));
                base.UpdateUpperSplitPanelHeight(false);
            }
            else
            {
                btnExpandGridView.Image = IconsSymbolEditor.Expand;
                // Restores the height saved when the grid was expanded.
                splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(splitPanel1.Width, splitPanel1_OldHeight);
                gbPolling.Visible = true;
                gbOtherSettings.Visible = true;
                gbLogging.Visible = true;
                gridViewExpanded = false;
                splitContainer_SplitterMoved(this.splitContainer, new SplitterEventArgs(0, 0, 0, splitContainer.Splitters[0].Location.Y));
                base.UpdateUpperSplitPanelHeight(false);
            }
        }


        #region Windows-Forms-Designer
        /// <summary>
        /// Owns components made with it, such as timerWatch, and is disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Disposes components only when disposing is true, then lets the base class release its
        /// own resources.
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
        /// Creates this form's controls, applies resources to them and to the base class's group
        /// boxes, and attaches the grid, splitter, button and form handlers. Layout is suspended
        /// and ISupportInitialize begun on all controls first, and ended in matching order after
        /// all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AFormDataBlockCfg_SIMO));
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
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
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Fixed;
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
            this.splitPanelIOAddressUpper.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Fixed;
            this.splitPanelIOAddressUpper.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -76);
            this.splitPanelIOAddressUpper.TabStop = false;
            // 
            // btnExpandGridView
            // 
            resources.ApplyResources(this.btnExpandGridView, "btnExpandGridView");
            this.btnExpandGridView.Image = global::S7AUserinterface.IconsSymbolEditor.Expand;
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
            this.btnEnterFullScreen.Image = global::S7AUserinterface.IconsFormDataBlockCfg_SIMO.Full_Screen;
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
            this.gridView.MasterTemplate.AllowAddNewRow = false;
            this.gridView.MasterTemplate.EnableGrouping = false;
            this.gridView.MasterTemplate.ShowHeaderCellButtons = true;
            this.gridView.MasterTemplate.ViewDefinition = tableViewDefinition3;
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

        private Telerik.WinControls.UI.RadGroupBox gbSymbolSelect;
        private Telerik.WinControls.UI.RadGridView gridView;
        /// <summary>
        /// Interval is 1000 ms; started and stopped through the watch header checkbox and paused by
        /// timerWatch_Tick during each round.
        /// </summary>
        private System.Windows.Forms.Timer timerWatch;
        private Telerik.WinControls.UI.RadLabel lblMemPoolStatistics;
        private Telerik.WinControls.UI.RadTextBox txtMemPoolStatistics;
        private Telerik.WinControls.UI.RadSplitContainer splitContainerIOAddress;
        private Telerik.WinControls.UI.SplitPanel splitPanelIOAddressUpper;
        private Telerik.WinControls.UI.SplitPanel splitPanelIOAddressLower;
        private Telerik.WinControls.UI.RadButton btnEnterFullScreen;
        private Telerik.WinControls.UI.RadButton btnExpandGridView;
        /// <summary>
        /// Shown inside the statistics panel; ProcessStatisticsObject forwards statistics requests
        /// to it.
        /// </summary>
        private S7AUserinterface.DatablockForms.S7AUserControlDataBlockStat_SIMO userControlDataBlockStat_SIMO;
        #endregion

    }

}
