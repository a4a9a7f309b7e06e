/*
 * Shows the symbols of a data block as a lazily loaded tree in a grid, lets the user mark symbols
 * as selected at the driver, and can display live values of the selected symbols. Initialize
 * fetches the top-level symbols from the device into a flat BindingList, and the grid's
 * ID/ParentID self-reference turns that list into a hierarchy. Each branch gets a placeholder
 * "Dummy" child, which ChildViewExpanding replaces with the real children the first time the row
 * is expanded. Selection states come back from the driver as "name;flag;..." strings and are
 * applied by InitializeSelectedState, which also marks the ancestors. Checkbox clicks go to the
 * driver in gridView_ValueChanging, which cancels the grid's own edit, while the shared
 * initialization flag keeps the handlers from reacting to changes the code makes itself. A second,
 * larger grid form is kept in step for selection and scrolling.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Linq;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.Enumerations;

using ICSErrorLogger;
using JalveRia;

using S7AClassLibrary;
using Userinterface.Properties;
using EvraBex;

namespace Userinterface
{
    public partial class CFormDataBlockCfg_SIMO : CFormDataBlockCfg_Common
    {
        /// <summary>
        /// Flat list of every loaded row, including the "Dummy" placeholders. The grid binds to it
        /// in Load, and the ID/ParentID self-reference builds the tree from it, so rows are added
        /// and removed here and not in the grid.
        /// </summary>
        private BindingList<CSymbolGridItemTia> collectionOfSymbols = new BindingList<CSymbolGridItemTia>();
        private DataTable dataSource = null;
        /// <summary>
        /// Created at the end of FormDataBlockCfg_SIMO_Load. Handlers that may run earlier either
        /// test it for null or catch the exception.
        /// </summary>
        private CFormLargeTiaSymbolTreeList largeGridForm = null;
        /// <summary>
        /// Set by gridView_CreateCell when the grid builds the "CurrentValue" header. It stays null
        /// until then, so every use is guarded with ?. or a null test.
        /// </summary>
        private CSymbolWatchHeaderCellElement symbolWatchHeaderCell = null;
        /// <summary>
        /// True only while gridView_ValueChanging writes the editor value itself. This makes the
        /// ValueChanging call that the write can raise return at once, so the driver is not asked a
        /// second time.
        /// </summary>
        private bool supressToggleStateChangigProcessing = false;

        /// <summary>
        /// These strings are the Name of the context menu items. gridView_ContextMenuOpening looks
        /// up the clipboard item in Items by this name, so the two uses must stay equal.
        /// </summary>
        private const string CONTEXT_ITEM_NAME_SYMBOL_TO_CLIPBOARD = "CTIN_SYMBOL_TO_CLIPBOARD";
        private const string CONTEXT_ITEM_NAME_EXPAND_SELECTED = "CTIN_EXPAND_SELECTED";
        /// <summary>
        /// Built once in Load and handed to the grid in gridView_ContextMenuOpening for hierarchy
        /// rows.
        /// </summary>
        private RadContextMenu symbolContextMenu;

        #region UI Initialization

        /// <summary>
        /// Builds only the designer controls. Unlike the other constructor, it hooks neither the
        /// scroll sync nor the selection sync and passes no parent to the base.
        /// </summary>
        public CFormDataBlockCfg_SIMO()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor initializes some events needed for grid handling.
        /// </summary>
        /// <param name="parent"></param>
        public CFormDataBlockCfg_SIMO(CFormMain parent)
            : base(parent)
        {
            InitializeComponent();

            // The designer wires the other grid events. These two are hooked here, and they keep
            // the large grid's scroll position and selected row in step with this grid.
            gridView.TableElement.RowScroller.ScrollerUpdated += RowScroller1_ScrollerUpdated;
            gridView.SelectionChanged += gridView_SelectionChanged;
        }
        #endregion UI Initialization
        // ---------------------------------------------------------------------
        #region Form specific properties

        public RadGridView SmallGridView
        {
            get { return gridView; }
        }
        /// <summary>
        /// Exposes the shared initialization flag. The handlers here test it and skip their work
        /// while it is true.
        /// </summary>
        public bool Initialization
        {
            get { return this.initialization; }
            set { this.initialization = value; }
        }

        /// <summary>
        /// These overrides hand the designer's split container and its two panels to the base class
        /// members of the same name.
        /// </summary>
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
        #endregion Form specific properties
        // ---------------------------------------------------------------------
        #region Form initialization
        /// <summary>
        /// This methods initializes the current form fields.
        /// </summary>
        public override void Initialize(UInt32 dataBlockID, RadTreeNode objectTreeViewNode)
        {
            // GetSimoSymbols fills these arrays through ref. The loops read all of them with the
            // same index, so entry i of each array describes the same symbol.
            string[] symbolNames = null;
            byte[] branchesOrLeafs = null;
            string[] symbolTypes = null;
            uint[] symbolAddresses = null;
            int[] symbolFlags = null;
            int[] symbolDBNos = null;

            int numberOfSymbols;
            int parentNodeNumber;
            int parentNodeIndex = 0;
            string[] selectedSymbols = new string[0];
            int fullArrayIndex = 0;

            try
            {
                // Must run first: everything below reads dataBlock and dataBlockID.
                base.Initialize(dataBlockID, objectTreeViewNode);

                // A direct cast throws if dataBlock is of another type, and the catch below logs
                // that. A null dataBlock passes the cast and ends in the else branch.
                CS7ADataBlock_SIMO datablockSimo = (CS7ADataBlock_SIMO)dataBlock;
                if (datablockSimo != null)
                {
                    // Integer division truncates, so the device is looked up under the data block
                    // ID rounded down to a multiple of 10000. For example, 123456 / 10000 gives
                    // 12, and 12 * 10000 gives 120000.
                    datablockSimo.Device = (CS7ADevice)CFormMain.GetObjectByIDStatic(this.dataBlockID / 10000 * 10000);
                    if (datablockSimo.Device != null)
                    {
                        // Held true for the whole fill so that gridView_SelectionChanged and
                        // gridView_ValueChanging ignore the changes made here. The finally block
                        // clears it even on an exception.
                        initialization = true;

                        #region Retrieve data from DataBlock object and fill textboxes, checkboxes and spinEditors.
                        // Get most actual "Configuration" property value from the driver to get actual peer status information.
                        datablockSimo.Device.GetPropertyValues("Configuration");

                        // Fill in the grid view
                        numberOfSymbols = GetSimoSymbols(CS7ADevice_SIMO.ESymbolFilter_t.NONE, "", ref symbolNames, ref branchesOrLeafs, ref symbolTypes, ref symbolAddresses, ref symbolFlags, ref symbolDBNos);
                        // Zero means there are no symbols or the call failed; GetSimoSymbols has
                        // already shown any driver error. In that case the grid keeps its previous
                        // rows.
                        if (numberOfSymbols > 0)
                        {
                            // Drops the rows left by an earlier Initialize call so that a repeated
                            // call does not duplicate them.
                            collectionOfSymbols.Clear();

                            for (int symbolNo = 0; symbolNo < numberOfSymbols; symbolNo++)
                            {
                                // The driver's symbol address is used as the row index, and the
                                // next number is kept for the placeholder row. For example,
                                // address 5 gives parentNodeIndex 5 and parentNodeNumber 6.
                                parentNodeIndex = (int)symbolAddresses[symbolNo];
                                parentNodeNumber = parentNodeIndex + 1;

                                // Top-level rows get 0 as the fourth index argument. Child rows in
                                // ChildViewExpanding get the expanded row's ID in that position.
                                CSymbolGridItemTia newSymbol = new CSymbolGridItemTia((dataBlock.Device.Channel.DrvObject as CS7ADrv), this.parent, parentNodeIndex, 0, symbolNames[symbolNo], symbolTypes[symbolNo], symbolDBNos[symbolNo]);
                                collectionOfSymbols.Add(newSymbol);
                                // Bit 0 of the branch/leaf byte marks a branch. For example, 0x03
                                // & 0x01 is 1, so the symbol is a branch; 0x02 & 0x01 is 0, so it
                                // is a leaf.
                                if ((branchesOrLeafs[symbolNo] & 0x01) != 0)
                                {
                                    //  symbol is a branch
                                    newSymbol.IsLeaf = false;
                                    // The placeholder gives the branch an expandable child before
                                    // its real children are loaded. It is built with index 6 and
                                    // the branch's index 5 from the example above.
                                    // ChildViewExpanding finds it by comparing ParentID with the
                                    // branch row's ID, so these must agree.
                                    collectionOfSymbols.Add(new CSymbolGridItemTia((dataBlock.Device.Channel.DrvObject as CS7ADrv), this.parent, parentNodeNumber, parentNodeIndex, "Dummy", "Dummy", 0));
                                }
                                else
                                {
                                    //  symbol is a leaf
                                    newSymbol.IsLeaf = true;
                                }

                                //  the access flags are initialized from the symbol flags
                                InitializeAttributeFlags(newSymbol, symbolFlags[symbolNo]);
                            }

                            // One refresh after the whole loop, so the grid does not redraw for
                            // each added row.
                            gridView.MasterTemplate.Refresh();
                        }

                        //  for already selected symbols we need to adjust the selected flags
                        //  -> we need to read them from driver memory state

                        //  the DB depend selected symbol infos in DRV comprise too:
                        //  widthly concatenated by ";"
                        //  - symbol name
                        //  - L/F/P/- flag 
                        //  - add/minus flag 
                        bool resultOK = datablockSimo.GetSymbolSelectState("", ref selectedSymbols, ref fullArrayIndex);
                        // On success, each returned entry starts with a full symbol name. Only
                        // names that match a loaded row are applied; the others are skipped until
                        // their branch is expanded.
                        if (resultOK)
                        {
                            //  allocate new selected symbols
                            foreach (string symbolWhSelectState in selectedSymbols)
                            {
                                //  split the marked symbol state
                                string[] words = symbolWhSelectState.Split(';');

                                //  find the equivalent symbol in the grid
                                var symbolName = words[0];
                                // SingleOrDefault returns null when no row matches. If two rows
                                // share the name it throws, and the outer catch then ends the rest
                                // of Initialize.
                                CSymbolGridItemTia newSymbol = collectionOfSymbols.SingleOrDefault(x => x.FullSymbolName == symbolName);
                                if (newSymbol != null)
                                {
                                    //  found -> initialize the selected flags
                                    InitializeSelectedState(newSymbol, symbolWhSelectState);
                                }
                            }
                        }

                        //  set the enable state of the watch check box (its header cell exists once the form has loaded)
                        symbolWatchHeaderCell?.SetCheckBoxEnableState(datablockSimo.EnabledNum == 1 ? true : false);

                        //	display the memory pool statistics
                        DisplayMemPoolStatistics();

                        // Hook up event delegates for receiving changes of the remotely accessed data by other applications
                        dataBlock.PropertyValueChanged -= DataBlock_PropertyValueChanged;
                        // Removing the handler before adding it keeps repeated Initialize calls
                        // from subscribing the handler twice.
                        dataBlock.PropertyValueChanged += DataBlock_PropertyValueChanged;

                        if (dataBlock.Device != null)
                        {
                            // The same remove-then-add pattern as for the data block, applied to
                            // the device's PropertyChanged event.
                            dataBlock.Device.PropertyChanged -= Device_PropertyChanged;
                            dataBlock.Device.PropertyChanged += Device_PropertyChanged;
                        }

                        #endregion Retrieve data from DataBlock object and fill textboxes, checkboxes and spinEditors.
                    }
                    else
                    {
                        // The device could not be resolved. The error is logged and the grid is
                        // left unfilled.
                        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Strings.DeviceObjInvalid_Error);
                    }
                }
                else
                {
                    // Reached when dataBlock is null after the cast. The grid stays empty and only
                    // the log shows why.
                    CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Strings.DataBlockObjInvalid_Error);
                }

            }
            catch (Exception ex)
            {
                // Any failure while filling is logged with its exception, and the finally block
                // still clears the flag.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
            finally
            {
                // Always cleared, so the handlers respond to user input again after Initialize.
                initialization = false;
            }
        }
        #region iXSiController grid events
        /// <summary>
        /// Runs for each cell element as the grid formats it. Because cell elements are reused as
        /// rows scroll, each branch here sets its visibility and state explicitly rather than
        /// relying on what the element showed before.
        /// </summary>
        public void gridView_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement is GridHeaderCellElement)
            {
                //  wrap text in header cells
                e.CellElement.TextWrap = true;
            }
            else if (e.CellElement is GridCheckBoxCellElement)
            {
                //  selected status check boxes
                if (e.CellElement.ColumnInfo.FieldName == CExtensionMethods.GetPropertyName<Nullable<bool>>(gridView, () => CSymbolGridItemTia.dummy.Selected))
                {
                    //	do not allow 3-state if the property "TriState" is false -> 
                    //	although 3-state is set at the check box column to allow this for special cells, it must be disallowed explicitly here
                    //	for normal symbol rows
                    if (e.Row != null && e.Row.DataBoundItem != null)
                    {
                        // RW holds the text set by InitializeAttributeFlags: "", "DIS", "R", "W"
                        // or "RW".
                        string accessMode = (e.Row.DataBoundItem as CSymbolGridItemTia).RW;
                        // Leaf rows can only be fully selected or not, so their editor is switched
                        // to two states. The column itself allows three states for branch rows.
                        if ((e.Row.DataBoundItem as CSymbolGridItemTia).IsLeaf == true)
                        {
                            if (((e.CellElement as GridCheckBoxCellElement).Editor as RadCheckBoxEditor).ThreeState == true)
                            {
                                // initialization is raised around the switch so that
                                // gridView_ValueChanging, which does nothing while the flag is
                                // true, does not treat any value change caused by the switch as a
                                // user click.
                                this.initialization = true;
                                ((e.CellElement as GridCheckBoxCellElement).Editor as RadCheckBoxEditor).ThreeState = false;
                                this.initialization = false;
                            }
                            // Clears a fore color set locally on the checkmark, so a color from
                            // the row this element showed before does not carry over.
                            CheckPrimitive checkmark = (e.CellElement.Children[0] as RadCheckBoxEditorElement).Checkmark.CheckElement;
                            checkmark.ResetValue(VisualElement.ForeColorProperty, ValueResetFlags.Local);

                            // With no access mode or "DIS", the checkbox is hidden, so such a leaf
                            // cannot be selected from the grid.
                            if (accessMode == "" || accessMode == "DIS")
                            {
                                (e.CellElement.Children[0] as RadCheckBoxEditorElement).Checkmark.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            }
                            else
                            {
                                (e.CellElement.Children[0] as RadCheckBoxEditorElement).Checkmark.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                                // The element is enabled explicitly because a reused element may
                                // arrive in a disabled state.
                                e.CellElement.Enabled = true;
                            }
                        }
                        else
                        {
                            // Branch rows need three states because a partly selected branch has
                            // Selected set to null (flag "P" in InitializeSelectedState).
                            if (!((e.CellElement as GridCheckBoxCellElement).Editor as RadCheckBoxEditor).ThreeState)
                            {
                                this.initialization = true;
                                ((e.CellElement as GridCheckBoxCellElement).Editor as RadCheckBoxEditor).ThreeState = true;
                                this.initialization = false;
                            }
                            (e.CellElement.Children[0] as RadCheckBoxEditorElement).Checkmark.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                        }
                    }
                }
                //  HMI access attribute flags
                else if (e.CellElement.ColumnInfo.FieldName == CExtensionMethods.GetPropertyName<bool>(gridView, () => CSymbolGridItemTia.dummy.HMI_accessible) ||
                         e.CellElement.ColumnInfo.FieldName == CExtensionMethods.GetPropertyName<bool>(gridView, () => CSymbolGridItemTia.dummy.HMI_visible)
                        )
                {
                    //	do not show the HMI access attribute flags if read write access mode is none
                    if (e.Row != null && e.Row.DataBoundItem != null)
                    {
                        // The HMI columns are hidden in Load, but their checkmarks follow the same
                        // access rule as the Selected column.
                        string accessMode = (e.Row.DataBoundItem as CSymbolGridItemTia).RW;
                        if (accessMode == "" || accessMode == "DIS")
                        {
                            (e.CellElement.Children[0] as RadCheckBoxEditorElement).Checkmark.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                        }
                        else
                        {
                            (e.CellElement.Children[0] as RadCheckBoxEditorElement).Checkmark.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// The small grid's handler always passes true, so the expanded row also becomes selected
        /// and current here.
        /// </summary>
        public void gridView_ChildViewExpanding(object sender, ChildViewExpandingEventArgs e)
        {
            ChildViewExpanding(true, e);
        }
        /// <summary>
        /// Loads a branch's children the first time it is opened, and forwards collapses to the
        /// large grid. smallGridView decides whether the expanded row is made selected and current.
        /// </summary>
        public void ChildViewExpanding(bool smallGridView, ChildViewExpandingEventArgs e)
        {
            string[] symbolNames = null;
            byte[] branchesOrLeafs = null;
            string[] symbolTypes = null;
            uint[] symbolAddresses = null;
            int[] symbolFlags = null;
            int[] symbolDBNos = null;

            int numberOfSymbols;
            string fullBranchName;
            int parentNodeNumber, parentNodeIndex, parentIndexNumber;

            string[] selectedSymbols = new string[0];
            int fullCollectionSize = 0;
            bool gridUpdateStarted = false;

            try
            {
                // IsExpanded is still false while a collapsed row is about to open. When it is
                // true, the row is closing and the else branch runs.
                if (e.IsExpanded == false)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The cast throws for a data block of another type; the catch logs it.
                    CS7ADataBlock_SIMO datablockSimo = (CS7ADataBlock_SIMO)dataBlock;

                    // Reads the hidden FullSymbolName and ID columns by name. These names come
                    // from the bound properties, so renaming a property breaks this lookup.
                    fullBranchName = e.ParentRow.Cells["FullSymbolName"].Value.ToString();
                    parentIndexNumber = Convert.ToInt32(e.ParentRow.Cells["ID"].Value);

                    //	This is needed while splinkter scolls horizontal...
                    bool foundDummy = false;
                    // If a branch has several placeholder children, only the last one found is
                    // kept for removal.
                    CSymbolGridItemTia parentItemToReplace = null;
                    // Only a branch that still has its "Dummy" child is loaded. After the first
                    // expansion the placeholder is gone, so reopening the row skips the driver
                    // call.
                    foreach (var item in collectionOfSymbols)
                    {
                        if (item.ParentID == parentIndexNumber)
                        {
                            if (item.LastLevelSymbolName == "Dummy")
                            {
                                foundDummy = true;
                                parentItemToReplace = item;
                            }
                        }
                    }
                    // A branch without a placeholder simply expands with the children it already
                    // has.
                    if (foundDummy)
                    {
                        // Asks the driver only for the children of this branch, identified by its
                        // full name.
                        numberOfSymbols = GetSimoSymbols(CS7ADevice_SIMO.ESymbolFilter_t.NONE, fullBranchName, ref symbolNames, ref branchesOrLeafs, ref symbolTypes, ref symbolAddresses, ref symbolFlags, ref symbolDBNos);

                        if (numberOfSymbols > 0)
                        {
                            Trace.WriteLine(string.Format("ChildViewExpanding(BeginUpdate) at {0}", DateTime.Now.Millisecond));
                            // Batches all row changes into one update. gridUpdateStarted lets the
                            // finally block end the update if an exception occurs part way.
                            gridView.MasterTemplate.BeginUpdate();
                            gridUpdateStarted = true;

                            //	save the geometry for the scroll bar
                            RadScrollBarElement vScrollBar = gridView.TableElement.VScrollBar;
                            // Adding rows changes the scroll range, so the current scroll value is
                            // saved here and restored after EndUpdate.
                            int scrollBarValue = vScrollBar.Value;

                            //	get the enable check mark switch state
                            ToggleState stateEnabled = ToggleState.Indeterminate;
                            // The watch header state is read before the rebuild and set again
                            // afterwards. Indeterminate is kept when the header does not exist
                            // yet.
                            if (symbolWatchHeaderCell != null)
                                stateEnabled = symbolWatchHeaderCell.GetCheckBoxState();

                            //  remove leaf with "Dummy" text
                            collectionOfSymbols.Remove(parentItemToReplace);

                            // The same loop as in Initialize, except that each child gets the
                            // expanded row's ID as its parent index.
                            for (int symbolNo = 0; symbolNo < numberOfSymbols; symbolNo++)
                            {
                                parentNodeIndex = (int)symbolAddresses[symbolNo];
                                parentNodeNumber = parentNodeIndex + 1;
                                // The child rows carry the expanded row's ID as their parent
                                // index, so the self-reference nests them under that row.
                                CSymbolGridItemTia newSimoSymbol = new CSymbolGridItemTia((dataBlock.Device.Channel.DrvObject as CS7ADrv), this.parent, parentNodeIndex, parentIndexNumber, symbolNames[symbolNo], symbolTypes[symbolNo], symbolDBNos[symbolNo]);
                                collectionOfSymbols.Add(newSimoSymbol);

                                //  the access flags are initialized from the symbol flags
                                InitializeAttributeFlags(newSimoSymbol, symbolFlags[symbolNo]);

                                //  set descendent type leads to the addition of a "Dummy" symbol
                                if ((branchesOrLeafs[symbolNo] & 0x01) != 0)
                                {
                                    //  selection of a branch symbol leads to adding a further leaf with text "Dummy"
                                    newSimoSymbol.IsLeaf = false;
                                    // Nested branches get their own placeholder, so the tree is
                                    // loaded one level per expansion. For example, a child at
                                    // address 12 gets a placeholder built with 13 and 12.
                                    collectionOfSymbols.Add(new CSymbolGridItemTia((dataBlock.Device.Channel.DrvObject as CS7ADrv), this.parent, parentNodeNumber, parentNodeIndex, "Dummy", "Dummy", 0));
                                }
                                else
                                {
                                    newSimoSymbol.IsLeaf = true;
                                }
                            }

                            //  for already selected symbols we need to adjust the selected flags
                            //  -> we need to read them from driver memory state
                            bool resultOK = datablockSimo.GetSymbolSelectState(fullBranchName, ref selectedSymbols, ref fullCollectionSize);
                            // Restores the selection states returned for this branch only. The
                            // lookup covers the whole collection, so a match can also be a row
                            // loaded earlier.
                            if (resultOK)
                            {
                                //  allocate new selected symbols
                                foreach (string symbolWhSelectState in selectedSymbols)
                                {
                                    //  split the marked symbol state
                                    string[] words = symbolWhSelectState.Split(';');

                                    //  find the equivalent symbol in the grid
                                    var symbolName = words[0];
                                    CSymbolGridItemTia newSymbol = collectionOfSymbols.SingleOrDefault(x => x.FullSymbolName == symbolName);
                                    if (newSymbol != null)
                                    {
                                        //  found -> initialize the selected flags
                                        InitializeSelectedState(newSymbol, symbolWhSelectState);
                                    }
                                }
                            }


                            //  in Small grid probably last symbol isn't selected
                            if (smallGridView == true)
                            {
                                // Keeps the expanded row as the selected and current row of the
                                // small grid.
                                e.ParentRow.IsSelected = true;
                                e.ParentRow.IsCurrent = true;
                            }

                            //  refresh both grids
                            gridView.MasterTemplate.Refresh();
                            // largeGridForm is created in Load. If it is null, this line throws
                            // and the catch logs the error.
                            largeGridForm.LargeGridView.MasterTemplate.Refresh();

                            Trace.WriteLine(string.Format("ChildViewExpanding(vor EndUpdate) at {0}", DateTime.Now.Millisecond));
                            // Cleared before EndUpdate so that the finally block does not end the
                            // update a second time.
                            gridUpdateStarted = false;
                            gridView.MasterTemplate.EndUpdate();
                            Trace.WriteLine(string.Format("ChildViewExpanding(nach EndUpdate) at {0}", DateTime.Now.Millisecond));

                            //	restore the scroll bar geometry
                            gridView.TableElement.RowScroller.UpdateScrollRange();
                            // Keeps the restored value inside the new range. For example, with
                            // Minimum 0, Maximum 500 and LargeChange 100, a saved value of 450
                            // becomes 401 (500 - 100 + 1).
                            gridView.TableElement.VScrollBar.Value = ClampValue(scrollBarValue, vScrollBar.Minimum, vScrollBar.Maximum - vScrollBar.LargeChange + 1);

                            //	restore the enable check mark switch state
                            if (symbolWatchHeaderCell != null)
                                symbolWatchHeaderCell.SetCheckBoxState(stateEnabled);
                        }
                        else
                        {
                            //  cancel if no further symbol is loaded for branch -> this shouldn't be the case
                            this.Cursor = Cursors.Default;
                            // Cancelling stops the expansion, and the placeholder stays in the
                            // collection for a later attempt.
                            e.Cancel = true;
                            return;
                        }
                    }
                    // Also reached when no placeholder was found, so the wait cursor never stays
                    // on.
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    //  initiate select row event for Large grid view
                    gridView_SelectionChanged(gridView, new EventArgs());

                    //  collapse row in large grid view -> this leads to collapse of all child rows -> but this looks better than a collapsed root row with child rows still visible
                    if (largeGridForm.LargeGridView.SelectedRows.Count > 0)
                        largeGridForm.LargeGridView.SelectedRows[0].IsExpanded = false;
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
            finally
            {
                // Runs only if an exception occurred between BeginUpdate and the normal EndUpdate.
                if (gridUpdateStarted)
                    gridView.MasterTemplate.EndUpdate();
                this.Cursor = Cursors.Default;
                // Resets the flag to false on every call, whatever its value was on entry.
                initialization = false;
            }
        }

        /// <summary>
        /// Adds this form's address and statistics boxes after those the base collects, and skips
        /// either one if it is null.
        /// </summary>
        public override void GetAllGroupBoxesOfForm(ref List<RadGroupBox> gbes)
        {
            base.GetAllGroupBoxesOfForm(ref gbes);
            if (gbAddress != null)
                gbes.Add(gbAddress);
            if (gbStatistics != null)
                gbes.Add(gbStatistics);
        }

        #endregion
        #endregion Form initialization
        // ---------------------------------------------------------------------
        #region Form events
        private void FormDataBlockCfg_SIMO_Load(object sender, EventArgs e)
        {
            // Raised for the whole setup so that selection events caused by binding the data
            // source are ignored.
            initialization = true;

            #region Add Timer, RowScroller, set GridBehaviour and ContextMenu
            //	initialize the splitter geometry
            splitContainerIOAddress.Splitters[0].Visibility = ElementVisibility.Collapsed;
            // Hides the divider between the upper and lower address panels and the second child
            // element of the upper panel's element.
            splitPanelIOAddressUpper.SplitPanelElement.Children[1].Visibility = ElementVisibility.Hidden;

            gridView.ShowRowHeaderColumn = false;
            gridView.TableElement.RowHeight = 25;
            gridView.UseScrollbarsInHierarchy = true;
            gridView.MasterTemplate.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
            // Binding the list here means each later Add or Remove on collectionOfSymbols shows up
            // in the grid.
            gridView.DataSource = this.collectionOfSymbols;
            // Builds the tree by matching each row's ParentID to another row's ID. Rows whose
            // ParentID matches no ID are shown at the top level.
            gridView.Relations.AddSelfReference(gridView.MasterTemplate, "ID", "ParentID");

            //  header height -> allow for several lines of header text 
            gridView.TableElement.TableHeaderHeight = 50;

            #region Adjust grid columns
            // The columns are looked up by property name through GetPropertyName, so these lines
            // follow a property rename but throw if a property is removed.
            gridView.Columns[CExtensionMethods.GetPropertyName<int>(gridView, () => CSymbolGridItemTia.dummy.ID)].IsVisible = false;
            gridView.Columns[CExtensionMethods.GetPropertyName<int>(gridView, () => CSymbolGridItemTia.dummy.ID)].Width = 20;

            //  in the first row of a symbol tree hierarchy does cell on level index -1 exist -> therefore the column must invisible  
            gridView.Columns[CExtensionMethods.GetPropertyName<int>(gridView, () => CSymbolGridItemTia.dummy.ParentID)].IsVisible = false;
            gridView.Columns[CExtensionMethods.GetPropertyName<int>(gridView, () => CSymbolGridItemTia.dummy.ParentID)].Width = 20;

            gridView.Columns[CExtensionMethods.GetPropertyName<string>(gridView, () => CSymbolGridItemTia.dummy.FullSymbolName)].IsVisible = false;

            gridView.Columns[CExtensionMethods.GetPropertyName<string>(gridView, () => CSymbolGridItemTia.dummy.LastLevelSymbolName)].ReadOnly = true;
            gridView.Columns[CExtensionMethods.GetPropertyName<string>(gridView, () => CSymbolGridItemTia.dummy.LastLevelSymbolName)].HeaderText = "Symbol";
            gridView.Columns[CExtensionMethods.GetPropertyName<string>(gridView, () => CSymbolGridItemTia.dummy.LastLevelSymbolName)].MinWidth = 200;

            gridView.Columns[CExtensionMethods.GetPropertyName<string>(gridView, () => CSymbolGridItemTia.dummy.DataType)].ReadOnly = true;
            gridView.Columns[CExtensionMethods.GetPropertyName<string>(gridView, () => CSymbolGridItemTia.dummy.DataType)].HeaderText = "SIMO Data Type";

            gridView.Columns[CExtensionMethods.GetPropertyName<int?>(gridView, () => CSymbolGridItemTia.dummy.DataBlockNumber)].IsVisible = false;

            gridView.Columns[CExtensionMethods.GetPropertyName<string>(gridView, () => CSymbolGridItemTia.dummy.RW)].MinWidth = 43;
            gridView.Columns[CExtensionMethods.GetPropertyName<string>(gridView, () => CSymbolGridItemTia.dummy.RW)].MaxWidth = 43;
            gridView.Columns[CExtensionMethods.GetPropertyName<string>(gridView, () => CSymbolGridItemTia.dummy.RW)].ReadOnly = true;
            gridView.Columns[CExtensionMethods.GetPropertyName<string>(gridView, () => CSymbolGridItemTia.dummy.RW)].TextAlignment = ContentAlignment.MiddleCenter;
            gridView.Columns[CExtensionMethods.GetPropertyName<string>(gridView, () => CSymbolGridItemTia.dummy.RW)].HeaderText = "Access";

            gridView.Columns[CExtensionMethods.GetPropertyName<bool>(gridView, () => CSymbolGridItemTia.dummy.HMI_accessible)].IsVisible = false;
            gridView.Columns[CExtensionMethods.GetPropertyName<bool>(gridView, () => CSymbolGridItemTia.dummy.HMI_visible)].IsVisible = false;

            // Fixed width for the Selected column. Three states are enabled at the column level
            // and narrowed per leaf row in gridView_ViewCellFormatting.
            gridView.Columns[CExtensionMethods.GetPropertyName<Nullable<bool>>(gridView, () => CSymbolGridItemTia.dummy.Selected)].MinWidth = 30;
            gridView.Columns[CExtensionMethods.GetPropertyName<Nullable<bool>>(gridView, () => CSymbolGridItemTia.dummy.Selected)].MaxWidth = 30;
            (gridView.Columns[CExtensionMethods.GetPropertyName<Nullable<bool>>(gridView, () => CSymbolGridItemTia.dummy.Selected)] as GridViewCheckBoxColumn).EditMode = EditMode.OnValueChange;
            (gridView.Columns[CExtensionMethods.GetPropertyName<Nullable<bool>>(gridView, () => CSymbolGridItemTia.dummy.Selected)] as GridViewCheckBoxColumn).ThreeState = true;

            // Flags is shown but cannot be edited; the same holds for CurrentValue below, which
            // only the watch timer fills.
            gridView.Columns[CExtensionMethods.GetPropertyName<string>(gridView, () => CSymbolGridItemTia.dummy.Flags)].Width = 40;
            gridView.Columns[CExtensionMethods.GetPropertyName<string>(gridView, () => CSymbolGridItemTia.dummy.Flags)].ReadOnly = true;

            gridView.Columns[CExtensionMethods.GetPropertyName<string>(gridView, () => CSymbolGridItemTia.dummy.CurrentValue)].ReadOnly = true;
            gridView.Columns[CExtensionMethods.GetPropertyName<string>(gridView, () => CSymbolGridItemTia.dummy.CurrentValue)].HeaderText = "Current Value";
            gridView.Columns[CExtensionMethods.GetPropertyName<string>(gridView, () => CSymbolGridItemTia.dummy.CurrentValue)].Width = 150;

            gridView.Columns[CExtensionMethods.GetPropertyName<bool>(gridView, () => CSymbolGridItemTia.dummy.IsLeaf)].IsVisible = false;
            gridView.Columns[CExtensionMethods.GetPropertyName<bool>(gridView, () => CSymbolGridItemTia.dummy.HasSelectedChilds)].IsVisible = false;

            // The remaining technical columns are hidden so that only the name, type, access,
            // selection and value columns stay visible.
            gridView.Columns[CExtensionMethods.GetPropertyName<string>(gridView, () => CSymbolGridItemTia.dummy.IFIXTagType)].IsVisible = false;
            #endregion

            //	add tick event handler to the watch timer
            timerWatch.Tick += timerWatch_Tick;

            //  add context menu with specific menu items
            symbolContextMenu = new RadContextMenu();

            // Each menu item's Name is set from the constants so it can later be found in Items by
            // name.
            RadMenuItem symbolToSymbolTable = new RadMenuItem(Strings.ExpandNodesSelectesSymbols);
            symbolToSymbolTable.Name = CONTEXT_ITEM_NAME_EXPAND_SELECTED;
            symbolToSymbolTable.Click += ExpandSelected_Click;
            symbolContextMenu.Items.Add(symbolToSymbolTable);

            RadMenuItem symbolNameToClipBoard = new RadMenuItem(Strings.CopySymbolClipBoard);
            symbolNameToClipBoard.Name = CONTEXT_ITEM_NAME_SYMBOL_TO_CLIPBOARD;
            symbolNameToClipBoard.Click += Symbol2ClipBoard_Click;
            symbolContextMenu.Items.Add(symbolNameToClipBoard);

            // Replaces the grid's default input behavior with the custom behavior class.
            gridView.GridViewElement.GridBehavior = new CMyGridBehavior();

            #endregion

            // Created last, after the grid is set up. Until this line runs, the sync handlers find
            // largeGridForm null.
            largeGridForm = new CFormLargeTiaSymbolTreeList();

            // From here on, selection and value changes in the grid are handled normally.
            initialization = false;
        }
        /// <summary>
        /// Copies this grid's vertical scroll value to the large grid whenever the row scroller
        /// updates, so both show the same rows.
        /// </summary>
        private void RowScroller1_ScrollerUpdated(object sender, EventArgs e)
        {
            try
            {
                //	Set the scroll bar position of the grid view for adjustment of the larger tree grid.  
                largeGridForm.LargeGridView.TableElement.RowScroller.Scrollbar.Value = gridView.TableElement.RowScroller.Scrollbar.Value;
            }
            catch (Exception)
            {
                //  this will occur if the driver deletes its symbol instance information (e.g. if the peer is disconnected) -> 
                //  local item instances (in this case the scroll bar) become invalid
                return;
            }
        }

        //   this event is not called if instead of the close button [x] at the form the Form.Close() method is called
        private void FormDataBlockCfg_SIMO_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only the data block subscription is removed here; the device subscription made in
            // Initialize is left in place.
            dataBlock.PropertyValueChanged -= DataBlock_PropertyValueChanged;
        }
        #endregion Form events
        // ---------------------------------------------------------------------
        #region Form controls events
        /// <summary>
        /// Reads and displays the total and free memory pool size.
        /// </summary>
        private void DisplayMemPoolStatistics()
        {
            ((CS7ADataBlock_SIMO)dataBlock).GetPropertyValue(() => ((CS7ADataBlock_SIMO)dataBlock).MemPoolTotal);
            ((CS7ADataBlock_SIMO)dataBlock).GetPropertyValue(() => ((CS7ADataBlock_SIMO)dataBlock).MemPoolFree);

            // Shows the pool values as "total / free" after refreshing both properties. For
            // example, 1024 total and 512 free display as "1024 / 512".
            txtMemPoolStatistics.Text = string.Format("{0} / {1}", ((CS7ADataBlock_SIMO)dataBlock).MemPoolTotal, ((CS7ADataBlock_SIMO)dataBlock).MemPoolFree);
        }

        /// <summary>
        /// set the selected flags and mark the parents as having selected children
        /// </summary>
        /// <param name="newSymbol"></param>
        /// <param name="symbolWhSelectState"></param>
        private void InitializeSelectedState(CSymbolGridItemTia newSymbol, string symbolWhSelectState)
        {
            //  pointers to data objects
            CS7ADataBlock_SIMO datablockSimo = (CS7ADataBlock_SIMO)dataBlock;

            //  initialize selected states
            try
            {
                //  split the marked symbol state
                string[] words = symbolWhSelectState.Split(';');

                //  adjust the selected states
                if (words[1] == "F")
                {
                    // Flag "F" means fully selected. The row and all its ancestors are then marked
                    // as having selected children.
                    newSymbol.Selected = true;

                    //	initiate upward parent selected state setting
                    while (newSymbol != null)
                    {
                        // Walks upward by looking up the row whose ID equals the current ParentID.
                        // The walk stops when no row matches. If two rows share an ID,
                        // SingleOrDefault throws and the catch logs it.
                        newSymbol.HasSelectedChilds = true;
                        newSymbol = collectionOfSymbols.SingleOrDefault(x => x.ID == newSymbol.ParentID);
                    }
                }
                else if (words[1] == "P")
                {
                    //	only partly selected
                    newSymbol.Selected = null;
                    // Flag "P" means partly selected. Selected is set to null, which the
                    // three-state checkbox shows as indeterminate, and the ancestor walk is the
                    // same as for "F".
                    while (newSymbol != null)
                    {
                        newSymbol.HasSelectedChilds = true;
                        newSymbol = collectionOfSymbols.SingleOrDefault(x => x.ID == newSymbol.ParentID);
                    }
                }
                else
                    newSymbol.Selected = false;
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }
        /// <summary>
        /// Maps the low three bits of the driver's symbol flags to the access text. For example,
        /// 0x0A &amp; 0x07 is 2, giving "R". The values 5 to 7 leave RW as it was, and the upper
        /// bits are ignored.
        /// </summary>
        private void InitializeAttributeFlags(CSymbolGridItemTia newSimoSymbol, int symbolFlags)
        {
            //  read/write access flags
            switch (symbolFlags & 0x07)
            {
                case (0x00):
                    newSimoSymbol.RW = "";
                    break;
                case (0x01):
                    newSimoSymbol.RW = "DIS";
                    break;
                case (0x02):
                    newSimoSymbol.RW = "R";
                    break;
                case (0x03):
                    newSimoSymbol.RW = "W";
                    break;
                case (0x04):
                    newSimoSymbol.RW = "RW";
                    break;
                // The values 5 to 7 fall through here and leave RW unchanged.
                default:
                    break;
            }
        }

        /// <summary>
        /// After the outer splitter moves, it resizes the address box and writes the geometry to
        /// the debug output.
        /// </summary>
        private void splitContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {
            RadSplitContainer scont = (RadSplitContainer)sender;
            Debug.WriteLine(string.Format("H: {0}, W: {1}", scont.Size.Height, scont.Size.Width));

            Debug.WriteLine(string.Format("spl loc: {0}, y: {1}, x: {2}", scont.Splitters[0].Location, scont.Splitters[0].Location.X, scont.Splitters[0].Location.Y));
            Debug.WriteLine(string.Format("spl1   : {0}, {1}", scont.SplitPanels[0].Location, scont.SplitPanels[0].Size));
            Debug.WriteLine(string.Format("spl2   : {0}, {1}", scont.SplitPanels[1].Location, scont.SplitPanels[1].Size));
            Debug.WriteLine(string.Format("gb     : {0}, {1}", gbAddress.Location, gbAddress.ClientSize));
            Debug.WriteLine(string.Format("gb     : {0}", gbAddress.Top + gbAddress.Height));

            //  maximum height of box is at maximum of container
            if (scont.Splitters[0].Location.Y > gbAddress.Top + gbAddress.Height + 20)
            {
                // Sets the box height so its bottom ends 20 pixels above the splitter. For
                // example, with the splitter at Y 400 and the box top at 10, the height becomes
                // 370. Both branches compute the same value, and the height is left alone when it
                // already fits.
                gbAddress.Height = scont.Splitters[0].Location.Y - gbAddress.Top - 20;
            }
            else if (scont.Splitters[0].Location.Y < gbAddress.Top + gbAddress.Height + 20)
            {
                gbAddress.Height = scont.Splitters[0].Location.Y - gbAddress.Top - 20;
            }
        }
        #endregion Form controls events
        // ---------------------------------------------------------------------
        #region PsiWin interface methods

        private int GetSimoSymbols(CS7ADevice_SIMO.ESymbolFilter_t filter, string parentNode, ref string[] symbolNames, ref byte[] branchesOrLeafs, ref string[] symbolTypes, ref uint[] symbolAddresses, ref int[] symbolFlags, ref int[] symbolDBNos)
        {
            // Stays 0 when the device is missing, is of another type, or the call throws, so
            // callers treat 0 as nothing loaded.
            int numberOfSymbols = 0;

            try
            {
                // The type test keeps the cast below from failing. Any other device type yields 0
                // without a message.
                if (dataBlock.Device != null && dataBlock.Device is CS7ADevice_SIMO)
                {
                    // The driver fills the ref arrays and numberOfSymbols. The method returns
                    // whatever count the call left behind, even when ok is false.
                    bool ok = (dataBlock.Device as CS7ADevice_SIMO).GetSymbols(filter, parentNode, ref symbolNames, ref branchesOrLeafs, ref symbolTypes, ref symbolAddresses, ref symbolFlags, ref symbolDBNos, ref numberOfSymbols);
                    if (ok == false)
                    {
                        //	get the basic error message from the drivers property "Last_COM_HResult"
                        var errorMsg = parent.GetS7ADrvErrorMessage(dataBlock.Device.Last_COM_HResult);
                        // The driver error text is shown in a modal box owned by this form, and
                        // the result of the box is not used.
                        DialogResult boxresult = RadMessageBox.Show(this, errorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }

            return numberOfSymbols;
        }

        /// <summary>
        /// Subscribed in Initialize, but it has no body, so device property changes have no effect
        /// on this form.
        /// </summary>
        private void Device_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// this event handler is called when any property of datablock is changed 
        /// -> e.g. the state of the enabled property is detected by polling -> the check box "check if selected" will be adjusted after the change
        /// if the switch is checked/unchecked by user, the event is posted only after writing of the data block object (id by combination PLC and data block number)
        /// </summary>
        private bool DataBlock_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // The local variable hides the field of the same name, so the lambda below reads the
            // cast data block.
            CS7ADataBlock_SIMO dataBlock = (CS7ADataBlock_SIMO)this.dataBlock;

            initialization = true;
            // Reacts only to EnabledNum. The watch checkbox is enabled when the value is 1 and
            // disabled for any other value.
            if (e.Property.Name == CS7ADataBlock.GetPropertyName<short>(() => dataBlock.EnabledNum))
            {
                symbolWatchHeaderCell?.SetCheckBoxEnableState(dataBlock.EnabledNum == 1 ? true : false);
            }
            initialization = false;
            // Returns true for every property, whether or not it was handled.
            return true;
        }
        #endregion PsiWin interface methods

        /// <summary>
        /// This method creates the watch check box header cell in the grid
        /// </summary>
        private void gridView_CreateCell(object sender, GridViewCreateCellEventArgs e)
        {
            //	create own header cell element with a check box in the "CurrentValue" column
            if (e.Column.Name == "CurrentValue" && e.CellType == typeof(GridHeaderCellElement))
            {
                //  check box to allow watching of value of all selected rows
                e.CellType = typeof(CSymbolWatchHeaderCellElement);
                // Puts a custom header element with a watch checkbox in place of the normal header
                // cell of the "CurrentValue" column.
                e.CellElement = new CSymbolWatchHeaderCellElement(e.Column, e.Row, "Watch all selected");
                ((CSymbolWatchHeaderCellElement)e.CellElement).WatchToggleStateChanged += SymbolWatchHeaderCellElement_WatchCheckStateChanged;

                // The grid may create this header more than once; the field always holds the most
                // recently created one.
                symbolWatchHeaderCell = e.CellElement as CSymbolWatchHeaderCellElement;
            }
        }
        /// <summary>
        /// Starts or stops the watch timer when the header checkbox changes.
        /// </summary>
        private void SymbolWatchHeaderCellElement_WatchCheckStateChanged(object sender, EventArgs e)
        {
            if ((sender as CSymbolWatchHeaderCellElement).cbWatch != null)
            {
                ((sender as CSymbolWatchHeaderCellElement).cbWatch).TextElement.ForeColor = Color.Black;
                if ((sender as CSymbolWatchHeaderCellElement).cbWatch.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    // The designer sets the interval to 1000 ms, so timerWatch_Tick reads the
                    // values about once a second.
                    timerWatch.Start();
                }
                else
                {
                    //	stop watching
                    timerWatch.Stop();

                    //	clear all current displayed values in cells "CurrentValue"
                    foreach (GridRowElement row in this.gridView.TableElement.VisualRows)
                    {
                        // Clears the value only in visible rows whose Selected is exactly true.
                        // Partly selected (null) rows and rows scrolled out of view keep their
                        // last value.
                        if (row.RowInfo.Cells[CExtensionMethods.GetPropertyName<Nullable<bool>>(gridView, () => CSymbolGridItemTia.dummy.Selected)].Value is bool && (bool)row.RowInfo.Cells[CExtensionMethods.GetPropertyName<Nullable<bool>>(gridView, () => CSymbolGridItemTia.dummy.Selected)].Value == true)
                            row.RowInfo.Cells[CExtensionMethods.GetPropertyName<string>(gridView, () => CSymbolGridItemTia.dummy.CurrentValue)].Value = "";
                    }
                }
            }
        }
        /// <summary>
        /// Moves the large grid's selection to the same row index as this grid's selection. This
        /// assumes both grids list their rows in the same order.
        /// </summary>
        private void gridView_SelectionChanged(object sender, EventArgs e)
        {
            //  a row must be selected in both grids
            if (initialization == false)
            {
                // Nothing is synced during initialization, before the large form exists, or unless
                // both grids have exactly one selected row.
                if (largeGridForm != null && gridView.SelectedRows.Count == 1 && largeGridForm.LargeGridView.SelectedRows.Count == 1)
                {
                    //  erase existing selection in large grid -> could be out of scope of row count -> 
                    GridViewRowInfo row = largeGridForm.LargeGridView.SelectedRows[0];
                    // IndexOf returns -1 when the row is no longer in Rows, for example after the
                    // rows were rebuilt. In that case the old selection is left as it is.
                    int idx = largeGridForm.LargeGridView.Rows.IndexOf(row);

                    if (idx >= 0) 
                        largeGridForm.LargeGridView.Rows[idx].IsSelected = false;

                    //  set row index for new selection
                    row = gridView.SelectedRows[0];
                    // The index of the small grid's selected row is applied to the large grid's
                    // Rows collection.
                    idx = gridView.Rows.IndexOf(row);

                    if (idx >= 0) 
                    {
                        largeGridForm.Initialization = true;
                        // The large form's Initialization flag is raised while its selection is
                        // set, and lowered right afterwards.
                        largeGridForm.LargeGridView.Rows[idx].IsSelected = true;
                        largeGridForm.LargeGridView.Rows[idx].IsCurrent = true;
                        largeGridForm.Initialization = false;
                    }
                }
            }
        }

        /// <summary>
        /// Limits value to the range from minimum to maximum, but a maximum of 0 or less turns off
        /// the upper limit. For example, (450, 0, 401) gives 401, and (450, 0, 0) gives 450.
        /// </summary>
        private int ClampValue(int value, int minimum, int maximum)
        {
            if (value < minimum)
                return minimum;
            else if (maximum > 0 && value > maximum)
                return maximum;
            else
                return value;
        }

        /// <summary>
        /// Sends a click on a Selected checkbox to the driver instead of letting the grid store the
        /// value. The grid edit is cancelled, and the editor value is set to what the driver
        /// accepted.
        /// </summary>
        private void gridView_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            CSymbolGridItemTia symbol = null;
            string[] modifiedSymbols = new string[0];
            int fullCollectionSize = 0;

            try
            {
                if (initialization == false)
                {
                    if (sender is RadCheckBoxEditor)
                    {
                        // Only the "Selected" column is handled; value changes in other checkbox
                        // columns pass through unchanged.
                        switch (gridView.CurrentColumn.Name)
                        {
                            //	selected check box
                            case ("Selected"):
                                {
                                    // Set while this handler writes the editor value itself. The
                                    // nested call returns here, and the finally block still clears
                                    // initialization.
                                    if (supressToggleStateChangigProcessing == true)
                                        return;

                                    // The current row is the row being clicked, and its bound item
                                    // supplies the full symbol name sent to the driver.
                                    symbol = gridView.CurrentRow.DataBoundItem as CSymbolGridItemTia;

                                    List<string> symbolName = new List<string>();
                                    symbolName.Add(symbol.FullSymbolName);

                                    bool newState;
                                    bool oldState;
                                    //	an unselected symbol gets selected, a selected symbol gets unselected at the driver
                                    newState = Convert.ToBoolean(e.NewValue);
                                    oldState = Convert.ToBoolean(e.OldValue);
                                    // Convert.ToBoolean turns null into false. An old partly
                                    // selected (null) value therefore counts as unselected, and
                                    // both false→true and false→false select the symbol.
                                    if ((newState == true && oldState == false) || (newState == false && oldState == false))
                                    {
                                        // On success the driver may also change the state of
                                        // related symbols, which it returns in modifiedSymbols and
                                        // which are applied below.
                                        if ((dataBlock as CS7ADataBlock_SIMO).SelectSymbol(symbolName[0], true, ref modifiedSymbols, ref fullCollectionSize))
                                        {
                                            // The editor is set to On while the suppression flag
                                            // is up, so the nested ValueChanging returns at once.
                                            // The grid's own change is then cancelled.
                                            supressToggleStateChangigProcessing = true;
                                            (sender as RadCheckBoxEditor).Value = ToggleState.On;
                                            supressToggleStateChangigProcessing = false;
                                            // The grid's own change is cancelled here too, because
                                            // the editor value was already set directly.
                                            e.Cancel = true;
                                        }
                                        else
                                        {
                                            //	get the basic error message from the drivers property "Last_COM_HResult" and edit it additionally
                                            string basicError = parent.GetS7ADrvErrorMessage(dataBlock.Last_COM_HResult);
                                            // The driver's error text is used as a format string,
                                            // with the symbol name as {0}. The result is kept in
                                            // s7adrvErrorMsg and shown.
                                            s7adrvErrorMsg = string.Format(basicError, symbolName[0]);
                                            RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                            e.Cancel = true;
                                        }
                                    }
                                    else if (newState == false && oldState == true)
                                    {
                                        // true→false deselects the symbol at the driver. Any other
                                        // combination, such as true→true, only cancels the edit.
                                        if ((dataBlock as CS7ADataBlock_SIMO).SelectSymbol(symbolName[0], false, ref modifiedSymbols, ref fullCollectionSize))
                                        {
                                            supressToggleStateChangigProcessing = true;
                                            (sender as RadCheckBoxEditor).Value = ToggleState.Off;
                                            supressToggleStateChangigProcessing = false;
                                            e.Cancel = true;
                                        }
                                        else
                                        {
                                            //	get the basic error message from the drivers property "Last_COM_HResult" and edit it additionally
                                            string basicError = parent.GetS7ADrvErrorMessage(dataBlock.Last_COM_HResult);
                                            s7adrvErrorMsg = string.Format(basicError, symbolName[0]);
                                            RadMessageBox.Show(this, s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                            e.Cancel = true;
                                        }
                                    }
                                    else
                                        e.Cancel = true;

                                    //  adjust other selected symbols
                                    foreach (string item in modifiedSymbols)
                                    {
                                        //  split the marked symbol state
                                        string[] words = item.Split(';');

                                        //  find the equivalent symbol in the grid
                                        var symbolName1 = words[0];
                                        // Each entry returned by the driver is applied to a loaded
                                        // row with the same full name. Names whose branch is not
                                        // loaded are skipped.
                                        CSymbolGridItemTia newSymbol = collectionOfSymbols.SingleOrDefault(x => x.FullSymbolName == symbolName1);
                                        if (newSymbol != null)
                                        {
                                            //  found -> initialize the selected flags
                                            InitializeSelectedState(newSymbol, item);
                                        }
                                    }

                                    // Selecting or deselecting symbols changes the memory pool
                                    // values, so they are read again.
                                    DisplayMemPoolStatistics();
                                    // Redraws the grid so the changed selection states become
                                    // visible.
                                    gridView.Invalidate();
                                }
                                break;

                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
            finally
            {
                // Resets the flag on every call, including calls that arrive while it is already
                // true.
                initialization = false;
            }
        }

        /// <summary>
        /// gridView context menu selection event
        /// </summary>
        /// <param name="sender"></param>
        private void gridView_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            try
            {
                // Filter cells keep the grid's own filter menu.
                if (e.ContextMenuProvider is GridFilterCellElement)
                {
                    //  filter cells keep their own menu
                }
                else
                {
                    // Only hierarchy rows get the symbol menu. For any other row, the grid's
                    // default menu opens unchanged.
                    if (gridView.CurrentRow is GridViewHierarchyRowInfo)
                    {
                        //  activate the context entries in case of hierarchy views
                        (symbolContextMenu.Items[CONTEXT_ITEM_NAME_SYMBOL_TO_CLIPBOARD] as RadMenuItem).Enabled = true;
                        e.ContextMenu = symbolContextMenu.DropDown;
                    }
                }

            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        /// <summary>
        /// Once per timer tick, reads the values of the selected leaf symbols in the visible rows
        /// and writes them to CurrentValue.
        /// </summary>
        private void timerWatch_Tick(object sender, EventArgs e)
        {
            try
            {
                CS7ADataBlock_SIMO datablockSimo = (CS7ADataBlock_SIMO)dataBlock;

                //  allocate arrays sufficiently large
                string[] symbolNames = new string[gridView.TableElement.VisualRows.Count];
                // Sized to the number of visible rows, which is the most that can be collected.
                // Array.Resize trims both arrays afterwards.
                CSymbolGridItemTia[] symbols = new CSymbolGridItemTia[gridView.TableElement.VisualRows.Count];
                object[] resultValues1 = null;
                object[] resultValues2 = null;
                int fullCollectionSize = 0;

                //	for each row get the "Selected" and "Current value" data -> all items that are selected are watched
                foreach (GridRowElement row in gridView.TableElement.VisualRows)
                {
                    // Rows without a bound item are skipped, and only leaves that are fully
                    // selected (Selected == true) are watched.
                    if (row.RowInfo.DataBoundItem != null)
                    {
                        if ((row.RowInfo.DataBoundItem as CSymbolGridItemTia).Selected == true && (row.RowInfo.DataBoundItem as CSymbolGridItemTia).IsLeaf == true)
                        {
                            // symbols and symbolNames are filled at the same index, so the result
                            // values can later be matched back to their rows by position.
                            symbols[fullCollectionSize] = (CSymbolGridItemTia)row.RowInfo.DataBoundItem;
                            symbolNames[fullCollectionSize++] = (row.RowInfo.DataBoundItem as CSymbolGridItemTia).FullSymbolName;
                        }
                    }
                }

                //	shorten the arrays to the acctual size
                Array.Resize(ref symbolNames, fullCollectionSize);
                // With nothing selected, both arrays become empty before the driver is asked.
                Array.Resize(ref symbols, fullCollectionSize);

                //	read the values of the symbols
                (dataBlock as CS7ADataBlock_SIMO).ReadSymbolData(ref symbolNames, ref resultValues1, ref resultValues2);

                //  write values to the currentValue cell
                if (resultValues2 != null)
                {
                    // The second result array is written to the rows in order. Entry i belongs to
                    // symbols[i].
                    int symbolArrayIndex = 0;
                    foreach (var val in resultValues2)
                    {
                        symbols[symbolArrayIndex++].CurrentValue = val.ToString();
                    }
                }
            }
            catch (Exception)
            {
                // Any failure during a tick is ignored, and the next tick tries again.
                return;
            }
        }


        //	clipboard export
        private void Symbol2ClipBoard_Click(object sender, EventArgs e)
        {
            // Copies "device name:full symbol name" to the clipboard. For example, a device "Dev1"
            // and the symbol "Block.Value" give "Dev1:Block.Value".
            try
            {
                //  build "network path" formatted string
                var strSymbol = dataBlock.Device.Name + ":";

                // The direct cast throws if no row is current, and the catch logs it.
                CSymbolGridItemTia symbol = (CSymbolGridItemTia)gridView.CurrentRow.DataBoundItem;
                if (symbol != null)
                {
                    strSymbol += symbol.FullSymbolName;

                    // Nothing is copied when the current row has no bound item.
                    Clipboard.SetText(strSymbol);
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        //	Expand child branches that contain selected symbols
        private void ExpandSelected_Click(object sender, EventArgs e)
        {
            try
            {
                // The cast throws for rows that are not hierarchy rows, and the catch logs it. The
                // context menu is only offered for such rows anyway.
                GridViewHierarchyRowInfo selectedRow = (GridViewHierarchyRowInfo)gridView.CurrentRow;

                CSymbolGridItemTia symbol = (CSymbolGridItemTia)gridView.CurrentRow.DataBoundItem;
                // Only rows marked by InitializeSelectedState as having selected children are
                // expanded.
                if (symbol != null && symbol.HasSelectedChilds == true)
                {
                    ExpandRowWhSelectedSymbols(selectedRow);
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }
        //	function that recursively expands row with child elements that have own or child rows selected
        private void ExpandRowWhSelectedSymbols(GridViewHierarchyRowInfo row)
        {
            // Expands the row first and then recurses only into the child rows that are themselves
            // marked as having selected children, so unmarked branches stay closed.
            CSymbolGridItemTia symbol = null;

            //	expand the row
            row.IsExpanded = true;

            //	search child rows for selected childs and initiate expansions
            foreach (GridViewHierarchyRowInfo childRow in ((GridViewRowInfo)row).ChildRows)
            {
                // The walk covers only the rows in ChildRows at this point, after the row was
                // expanded.
                symbol = (CSymbolGridItemTia)((GridViewRowInfo)childRow).DataBoundItem;
                if (symbol != null && symbol.HasSelectedChilds == true)
                {
                    ExpandRowWhSelectedSymbols(childRow);
                }
            }
        }

        /// <summary>
        /// Shows the large grid form modally, owned by this form. largeGridForm is created in Load,
        /// so this works only after the form has loaded.
        /// </summary>
        private void btnEnterFullScreen_Click(object sender, EventArgs e)
        {
            largeGridForm.ShowDialog(this);
        }
    }
}
