/*
 * Shows a parent object's child objects in a grid and keeps that grid in step with driver
 * notifications and user reordering. Derived forms override the virtual accessors and hooks to
 * supply the grid, the menu texts, row building and edit, append and delete actions. The base
 * versions return null, -1, 0 or empty values, and those turn the grid features off. A drag of
 * selected rows is first applied in the driver through MoveObjectInS7ADRV. Only if every call
 * succeeds is the grid reordered and ChildListOrderChanged raised with the new name order.
 * DriverObject_ChildListChanged adds, removes or clears rows when the driver reports a change, and
 * several small event-argument classes are declared alongside.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using S7AClassLibrary;
using ICSErrorLogger;

namespace Userinterface
{
        /// <summary>
        /// Carries a parent name and an ordered list of child names, plus a Handled flag any
        /// subscriber may set; the list is stored by reference, so caller and handlers share one
        /// instance.
        /// </summary>
        public class CSymbolOrderChangedEventArgs : EventArgs
        {
            private string parentObjectName;
            private List<string> chieldObjectNames;

            public bool Handled { get; set; }

            public CSymbolOrderChangedEventArgs(string parentName, List<string> chieldNames)
            {
                parentObjectName = parentName;
                chieldObjectNames = chieldNames;
            }

            public string ParentName
            {
                get
                {
                    return parentObjectName;
                }
            }

            public List<string> ChieldNames
            {
                get
                {
                    return chieldObjectNames;
                }
            }
        }

      
        /// <summary>
        /// Row behavior that, on a left press over a data row, starts the grid's drag service with
        /// row and column auto-scrolling off, then snapshots the current selection. Exceptions are
        /// logged and reported with a generic error box.
        /// </summary>
        public class CRowSelectionGridBehavior : GridDataRowBehavior
        {
            protected override bool OnMouseDownLeft(MouseEventArgs e)
            {
                try
                {
                    // Keeping the base result in bRtc lets the method still return it if a later
                    // step throws.
                    bRtc = base.OnMouseDownLeft(e);

                    // The "as" cast yields null when the press is not over a data row (for example
                    // a header), and then no drag is started.
                    GridDataRowElement rowElement = this.GetRowAtPoint(e.Location) as GridDataRowElement;
                    if (rowElement != null)
                    {
                        RadGridViewDragDropService dragService = this.GridViewElement.GetService<RadGridViewDragDropService>();
                        dragService.AllowAutoScrollColumnsWhileDragging = false;
                        dragService.AllowAutoScrollRowsWhileDragging = false;
                        dragService.Start(rowElement);
                    }

                    // Refreshed on every press, so the list holds the selection as it was right
                    // after this press.
                    selectedRows.Clear();
                    selectedRows.AddRange(this.GridControl.SelectedRows);
                }
                catch (Exception ex)
                {
                    CErrorLogger.LogException(ex);
                    DialogResult dlgRes = RadMessageBox.Show(CErrorLogger.GetGenericError(true), "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                }
                return bRtc;
            }
            /// <summary>
            /// Result of the last base call; if the base call itself throws, the previous value
            /// (initially false) is returned.
            /// </summary>
            private bool bRtc = false;
            
            /// <summary>
            /// Snapshot of the grid's selected rows, written only in OnMouseDownLeft.
            /// </summary>
            private List<GridViewRowInfo> selectedRows = new List<GridViewRowInfo>();
        }

        /// <summary>
        ///  Base class for S7A windows showing database symbols including DP- and PA-Symbols, (PA-)Devices, USS Symbols
        /// </summary>
        public partial class CBaseCfgForm : RadForm
        {
            /// <summary>
            /// Signature used by ChildListOrderChanged; the arguments carry the parent name and the
            /// full reordered child name list.
            /// </summary>
            public delegate void ChildListOrderChangedEventHandler(object sender, CChildListOrderChangedEventArgs e);

            /// <summary>
            /// Same drag-start behavior as the namespace-level class, but exceptions are only
            /// shown, not logged. Inside CBaseCfgForm this nested name hides the outer one, so this
            /// is the type BaseSymForm_Load registers.
            /// </summary>
            public class CRowSelectionGridBehavior : GridDataRowBehavior
            {
                protected override bool OnMouseDownLeft(MouseEventArgs e)
                {
                    try
                    {
                        bRtc = base.OnMouseDownLeft(e);

                        GridDataRowElement rowElement = this.GetRowAtPoint(e.Location) as GridDataRowElement;
                        if (rowElement != null)
                        {
                            RadGridViewDragDropService dragService = this.GridViewElement.GetService<RadGridViewDragDropService>();
                            dragService.AllowAutoScrollColumnsWhileDragging = false;
                            dragService.AllowAutoScrollRowsWhileDragging = false;
                            dragService.Start(rowElement);
                        }

                        selectedRows.Clear();
                        selectedRows.AddRange(this.GridControl.SelectedRows);
                    }
                    catch (Exception)
                    {
                        DialogResult dlgRes = RadMessageBox.Show(CErrorLogger.GetGenericError(true), "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    return bRtc;
                }
                private bool bRtc = false;

                private List<GridViewRowInfo> selectedRows = new List<GridViewRowInfo>();
            }

            #region Events

            /// <summary>
            /// Event that is raised, when the USS symbol order of an device is changed (the corresponding window has to be notified about this change)
            /// </summary>
            public event ChildListOrderChangedEventHandler ChildListOrderChanged;
            #endregion Events

            #region Accessors
            /// <summary>
            /// The members in this region are overridden by derived windows. The base returns null,
            /// -1 or an empty string, which turns the grid features off. BaseSymForm_Load checks
            /// ChildObjectListGridView for null and skips drag and drop and the context menu when it is.
            /// </summary>
            public virtual List<CS7AObjectBase> ChildObjectList
            {
                get
                {
                    return null;
                }
            }
            public virtual RadGridView ChildObjectListGridView
            {
                get
                {
                    return null;
                }
            }

            /// <summary>
            /// Used by the Add branch of DriverObject_ChildListChanged to find the next object's
            /// row by name, so derived forms receiving Add notifications with a next object must
            /// return a valid column index.
            /// </summary>
            public virtual int ChildObjectGridViewNameColumnIndex
            {
                get
                {
                    return -1;
                }
            }

            /// <summary>
            /// Read once in BaseSymForm_Load when the menu items are built; later changes do not
            /// relabel the menu.
            /// </summary>
            public virtual string ChildObjectContextMenuItemText_Edit
            {
                get
                {
                    return "";
                }
            }
            public virtual string ChildObjectContextMenuItemText_Append
            {
                get
                {
                    return "";
                }
            }
            public virtual string ChildObjectContextMenuItemText_Delete
            {
                get
                {
                    return "";
                }
            }
            public virtual RadCollapsiblePanel SymbolListCollapsiblePanel
            {
                get
                {
                    return null;
                }
            }
            public virtual RadGroupBox SymbolListGroupBox
            {
                get
                {
                    return null;
                }
            }
            public virtual RadSplitContainer SplitContainer
            {
                get
                {
                    return null;
                }
            }
            public virtual SplitPanel SplitPanelUpper
            {
                get
                {
                    return null;
                }
            }
            public virtual SplitPanel SplitPanelLower
            {
                get
                {
                    return null;
                }
            }
            #endregion Accessors

            #region Methods

            /// <summary>
            /// Derived forms return the parent object whose children the grid shows; the base has
            /// none.
            /// </summary>
            public virtual CS7AObjectBase GetObject()
            {
                return null;
            }

            /// <summary>
            /// Return the name of the device
            /// </summary>
            /// <returns>Device name</returns>
            public virtual string GetObjectName()
            {
                // Its value is sent as the parent name in ChildListOrderChanged after a successful
                // drag reorder.
                return "";
            }

            /// <summary>
            /// Return the HFBDRV-Handle of the device
            /// </summary>
            /// <returns>HFBDRV-Handle</returns>
            public virtual uint GetObjectID()
            {
                return 0;
            }

            
            /// <summary>
            /// Method invokes the event for raising a USS symbol order change.
            /// </summary>
            /// <param name="parentName">Parent device name of the created event</param>
            /// <param name="chieldNames">List of child (USS)-symbol names</param>
            protected void OnChildListOrderChanged(string parentName, List<string> chieldNames )
            {
                // Nothing is raised when there are no subscribers, and an exception from any
                // handler is logged instead of reaching the drag-drop code.
                try
                {
                    if (ChildListOrderChanged != null)
                    {
                        ChildListOrderChanged(this, new CChildListOrderChangedEventArgs(parentName, chieldNames));
                    }
                }
                catch (Exception ex)
                {
                    CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
                }
            }

            
            /// <summary>
            /// Called once per selected row during a drop. insertBefore is true when the target is
            /// the row at the drop index, and false when dropping past the last row, where the
            /// target is the last row. The base returns true, so the grid reorders without any
            /// driver call.
            /// </summary>
            protected virtual bool MoveObjectInS7ADRV(int moveHandle, bool insertBefore, int targetHandle)
            {
                return true;
            }

            /// <summary>
            ///   Event that is raised when the S7A-driver DLL sends a notification, that an object contained by the current 
            ///   object was created, deleted or modified
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e">Event arguments containing the kind of modification and the handle of the modified object</param>

            protected bool DriverObject_ChildListChanged(object sender, CObjectListChangedEventArgs e)               
            {
                // Mirrors a driver list change in the grid and always returns true. It needs
                // ChildObjectListGridView to be non-null and every row's Tag to hold a
                // CS7AObjectBase.
                switch (e.ListOperation)
                {
                    case CObjectListChangedEventArgs.EListChangedAction.Remove:
                        // A linear scan takes the first row whose Tag has the reported
                        // DrvObjectID; if no row matches, the grid is left as it is.
                        GridViewRowInfo rowToRemove = null;
                        foreach (GridViewRowInfo row in ChildObjectListGridView.Rows)
                        {
                            if ((row.Tag as CS7AObjectBase).DrvObjectID == e.ObjectID)
                            {
                                rowToRemove = row;
                                break;
                            }
                        }
                        if (rowToRemove != null)
                        {
                            ChildObjectListGridView.Rows.Remove(rowToRemove);
                        }
                        break;
                    case CObjectListChangedEventArgs.EListChangedAction.Add:
                        // If the ID resolves to no object, the notification is ignored.
                        CS7AObjectBase pObject = CFormMain.GetObjectByIDStatic(e.ObjectID);
                        if (pObject != null)
                        {
                            // Loads the "Configuration" properties before the row is built, so
                            // InitializeChildObjectRow can read them.
                            pObject.GetPropertyValues("Configuration");

                            CS7AObjectBase prevObject = null;
                            CS7AObjectBase nextObject = null;
                            
                            // A neighbor ID of 0 means there is no object on that side.
                            if (e.PreviousObjectID != 0)
                            {
                                prevObject = CFormMain.GetObjectByIDStatic(e.PreviousObjectID);
                            }
                            
                            if (e.NextObjectID != 0)
                            {
                                nextObject = CFormMain.GetObjectByIDStatic(e.NextObjectID);
                            }
                            // Placement: a previous object alone means append at the end; a known
                            // next object (with or without a previous one) means insert at that
                            // row's index; neither means index 0. Example: rows A,B,C with
                            // previous B and next C gives index 2, so the result is A,B,new,C. If
                            // the next object's row is not found by name, the row goes to index 0.
                            int addIndex = 0;
                            bool addAtEnd = false;
                            if (prevObject != null && nextObject == null)
                            {
                                addAtEnd = true;
                            }
                            else if ((prevObject == null && nextObject != null) || (prevObject != null && nextObject != null))
                            {
                                // SingleOrDefault throws when two rows share a name, so names in
                                // the name column must be unique.
                                GridViewRowInfo nextObjectRow = ChildObjectListGridView.Rows.SingleOrDefault(X => (string)X.Cells[ChildObjectGridViewNameColumnIndex].Value == nextObject.Name);
                                if (nextObjectRow != null)
                                {
                                    addIndex = nextObjectRow.Index;
                                }
                            }
                            // initialization is true only while the new row is built and inserted,
                            // then set back to false.
                            initialization = true;
                            
                            GridViewRowInfo newRow = ChildObjectListGridView.Rows.NewRow();

                            // The row comes from the derived InitializeChildObjectRow; the base
                            // version returns null.
                            newRow = InitializeChildObjectRow(pObject);

                            if (!addAtEnd)
                            {
                                ChildObjectListGridView.Rows.Insert(addIndex, newRow);
                            }
                            else
                            {
                                ChildObjectListGridView.Rows.Add(newRow);
                            }
                            initialization = false;
                        }
                        break;
                    case CObjectListChangedEventArgs.EListChangedAction.Clear:
                        // Clear drops every row, whatever its Tag.
                        ChildObjectListGridView.Rows.Clear();
                        break;
                }
                return true;
            }

            /// <summary>
            /// Add a new row to the instance's symbol grid view
            /// </summary>
            /// <param name="device">The symbol, which's properties are 
            /// to be shown in the symbol grid (i.e. added to the 
            /// new row)</param>
            protected virtual GridViewRowInfo InitializeChildObjectRow(CS7AObjectBase device)
            {
                // Derived forms must store the object in the row's Tag, since removal, drag-drop
                // and the menu handlers read it back as CS7AObjectBase.
                return null;
            }


            /// <summary>
            /// Switch for which contect menu should be shown:
            ///  !!!need to check for Filter box coz its sharing the same spot.
            /// </summary>
            protected void ChildObjectGridView_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
            {
                try
                {

                    // Over a filter cell the grid's own menu is left in place; anywhere else the
                    // row menu built in BaseSymForm_Load replaces it.
                    if (e.ContextMenuProvider is GridFilterCellElement)
                    {
                    }
                    else
                    {
                        e.ContextMenu = symbolRowContextMenu.DropDown;
                    }
                }
                catch (Exception ex)
                {
                    CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
                }
            }

            /// <summary>
            /// Receives the first selected row's DrvObjectID from ChildObjectEdit_Click; the base
            /// does nothing.
            /// </summary>
            protected virtual void EditObject(uint objectID)
            {

            }

            /// <summary>
            /// Receives the selected row's DrvObjectID from ChildObjectAppend_Click; the base does
            /// nothing.
            /// </summary>
            protected virtual void AppendObject(uint objectID)
            {
                
            }

            /// <summary>
            /// Receives the selected row's DrvObjectID from ChildObjectDelete_Click; the base
            /// deletes nothing and returns false.
            /// </summary>
            protected virtual bool DeleteObject(uint objectID)
            {
                return false;
            }

            #endregion Methods
            #region Event-Callbacks

            /// <summary>
            /// Wired to Load in InitializeComponent and reads the virtual accessors, so derived
            /// overrides must be ready by then. When a grid exists it hooks four drag-drop preview
            /// events, swaps in the drag-starting row behavior and builds the row context menu. The
            /// cursor is reset in every case.
            /// </summary>
            private void BaseSymForm_Load(object sender, EventArgs e)
            {

                if (ChildObjectListGridView != null)
                {
                    RadDragDropService dragDropService = ChildObjectListGridView.GridViewElement.GetService<RadDragDropService>();
                    dragDropService.PreviewDragStart += new EventHandler<PreviewDragStartEventArgs>(dragDropService_PreviewDragStart);
                    dragDropService.PreviewDragDrop += new EventHandler<RadDropEventArgs>(dragDropService_PreviewDragDrop);
                    dragDropService.PreviewDragOver += new EventHandler<RadDragOverEventArgs>(dragDropService_PreviewDragOver);
                    dragDropService.PreviewDragHint += new EventHandler<PreviewDragHintEventArgs>(dragDropService_PreviewDragHint);

                    // Requires the grid's behavior to derive from BaseGridBehavior.
                    BaseGridBehavior gridBehavior = ChildObjectListGridView.GridBehavior as BaseGridBehavior;

                    // The default data-row behavior is removed and the nested
                    // CRowSelectionGridBehavior takes its place, so a left press on a data row
                    // starts the drag service.
                    gridBehavior.UnregisterBehavior(typeof(GridViewDataRowInfo));
                    gridBehavior.RegisterBehavior(typeof(GridViewDataRowInfo), new CRowSelectionGridBehavior());

                    // create the context menu
                    symbolRowContextMenu = new RadContextMenu();
                    // Item names come from the constants in the Data region; each Click handler
                    // acts on the first selected row.
                    RadMenuItem valueMenu = new RadMenuItem(ChildObjectContextMenuItemText_Edit);
                    valueMenu.Name = SYMBOL_ROW_CONTEXT_ITEM_EDIT;
                    valueMenu.Click += new EventHandler(ChildObjectEdit_Click);
                    symbolRowContextMenu.Items.Add(valueMenu);
                    valueMenu = new RadMenuItem(ChildObjectContextMenuItemText_Append);
                    valueMenu.Name = SYMBOL_ROW_CONTEXT_ITEM_ADD;
                    valueMenu.Click += new EventHandler(ChildObjectAppend_Click);
                    symbolRowContextMenu.Items.Add(valueMenu);
                    valueMenu = new RadMenuItem(ChildObjectContextMenuItemText_Delete);
                    valueMenu.Name = SYMBOL_ROW_CONTEXT_ITEM_DELETE;
                    valueMenu.Click += new EventHandler(ChildObjectDelete_Click);
                    symbolRowContextMenu.Items.Add(valueMenu);
                }

                this.Cursor = Cursors.Default;
            }

            private void BaseSymForm_Shown(object sender, EventArgs e)
            {
            }

            private void dragDropService_PreviewDragOver(object sender, Telerik.WinControls.RadDragOverEventArgs e)
            {
                // Only data-row drags are restricted: they may drop on a data row, the table area
                // or a summary row.
                if (e.DragInstance is GridDataRowElement)
                {
                    e.CanDrop = ((e.HitTarget is GridDataRowElement) 
                        || (e.HitTarget is GridTableElement))
                        || (e.HitTarget is GridSummaryRowElement);
                }
            }

            private void dragDropService_PreviewDragHint(object sender, PreviewDragHintEventArgs e)
            {
                GridDataRowElement dragRowElement = e.DragInstance as GridDataRowElement;
                if (dragRowElement == null)
                {
                    return;
                }
                GridViewRowInfo dragRowInfo = e.DragInstance.GetDataContext() as GridViewRowInfo;
            }

            /// <summary>
            /// Acts only on drops within the same grid; a drop on another grid is marked handled
            /// but nothing moves. It picks a target index and handle, passes each selected object
            /// to the driver, and only if every call succeeds does it reorder the grid and raise
            /// ChildListOrderChanged.
            /// </summary>
            private void dragDropService_PreviewDragDrop(object sender, Telerik.WinControls.RadDropEventArgs e)
            {
                bool insertBefore = false;
                GridDataRowElement dragRowElement = e.DragInstance as GridDataRowElement;
                if (dragRowElement == null)
                {
                    return;
                }

                RadItem targetRowElement = e.HitTarget as RadItem;
                RadGridView targetGrid = targetRowElement.ElementTree.Control as RadGridView;
                if (targetGrid == null)
                {
                    return;
                }

                RadGridView dragGrid = dragRowElement.ElementTree.Control as RadGridView;

                e.Handled = true;
                if (targetGrid == dragGrid)
                {
                    e.Handled = true;
                    GridDataRowElement targetElement = targetRowElement as GridDataRowElement;
                    GridViewRowInfo targetInfo = targetElement != null ? targetElement.RowInfo : null;
                    // A drop on the table area rather than a row uses RowCount, meaning after the
                    // last row.
                    int targetIndex = targetElement != null ? GetTargetRowIndex(targetElement, e.DropLocation) : targetGrid.RowCount;
                    int targetHandle = 0;
                    // Example with 4 rows: a drop on the lower half of row 3 gives targetIndex 4,
                    // so insertBefore is false and the target is row 3's handle. A drop on the
                    // upper half of row 1 gives targetIndex 1, so the target is row 1 with
                    // insertBefore true.
                    if (targetIndex < targetGrid.RowCount)
                    {
                        insertBefore = true;
                        targetHandle = (targetGrid.Rows[targetIndex].Tag as CS7AObjectBase).Handle;
                    }
                    else
                    {
                        insertBefore = false;
                        targetHandle = (targetGrid.Rows[targetIndex-1].Tag as CS7AObjectBase).Handle;
                    }

                    // Avoid moving rows downward one index lower:
                    if (dragGrid.SelectedRows[0].Index < targetIndex)
                        targetIndex--;
                    
                    // Rows go to the driver in SelectedRows order, identified by Handle rather
                    // than DrvObjectID. The &= keeps calling the driver for every row even after a
                    // failure.
                    List<GridViewRowInfo> rowsToMove = new List<GridViewRowInfo>();
                    bool success = true;
                    foreach (GridViewRowInfo selectRow in dragGrid.SelectedRows)
                    {
                        rowsToMove.Add(selectRow);
                        success &= MoveObjectInS7ADRV((selectRow.Tag as CS7AObjectBase).Handle, insertBefore, targetHandle);
                        // Past the last row, the next object goes after the one just moved, so the
                        // driver keeps the selection's order as the grid does.
                        if (!insertBefore)
                            targetHandle = (selectRow.Tag as CS7AObjectBase).Handle;
                    }
                    // Move the selected objects in the HFBDRV:
                    
                    if (success)
                    {
                        // Names are collected after the grid move, so the list follows the new
                        // order and includes every row, not only the moved ones.
                        string[] newNames = new string[dragGrid.Rows.Count];
 
                        MoveRowsInGridView(dragGrid, rowsToMove, targetIndex);
                        int nameIndex = 0;
                        foreach (GridViewRowInfo dataRow in dragGrid.Rows)
                        {
                            newNames[nameIndex++] = (dataRow.Tag as CS7AObjectBase).Name;
                        }
                        OnChildListOrderChanged(GetObjectName(), new List<string>(newNames));
                    }
                    else
                    {
                        // On failure the grid keeps its old order and only a warning is shown.
                        DialogResult dlgRes = RadMessageBox.Show(this, global::Userinterface.Properties.Strings.MoveObjectHFBFailed_Error, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    
                }
            }
            /// <summary>
            /// Compares the drop Y with half the row's height, so the location is treated as
            /// relative to the row. Example: height 20 and Y 15 is past 10, so the row's index plus
            /// 1 is returned.
            /// </summary>
            private int GetTargetRowIndex(GridDataRowElement row, Point dropLocation)
            {
                int middleOfRow = row.Size.Height / 2;
                int targetIndex = row.RowInfo.Index;
                if (dropLocation.Y > middleOfRow)
                {
                    targetIndex++;
                }

                return targetIndex;
            }

            private void dragDropService_PreviewDragStart(object sender, PreviewDragStartEventArgs e)
            {

                // Every drag is allowed to start; filtering happens in PreviewDragOver.
                e.CanStart = true;
            }
            /// <summary>
            /// Moves rows in list order, looking up each row's current index afresh because earlier
            /// moves shift positions. When a row comes from below the target, the target advances
            /// so the next row lands after it. Example: A,B,C,D,E moving [D,E] to index 1 gives
            /// A,D,B,C,E, the target becomes 2, then A,D,E,B,C.
            /// </summary>
            private void MoveRowsInGridView(RadGridView dragGrid, List<GridViewRowInfo> rowsToMove, int targetIndex)
            {
                for (int i = 0; i < rowsToMove.Count; ++i)
                {
                    GridViewRowInfo selectedRow = rowsToMove[i];
                    int oldIndex = -1;
                    for (int j = dragGrid.Rows.Count-1, k=0; k < dragGrid.Rows.Count; k++)
                    {
                        if (dragGrid.Rows[k] == rowsToMove[i])
                        {
                            oldIndex = k;
                            break;
                        }
                    }
                    // Writes each old and target index to the diagnostic trace listeners.
                    System.Diagnostics.Trace.WriteLine(
                        string.Format("oldIndex = {0}, targetIndex = {1}\n",
                        oldIndex, targetIndex));

                    dragGrid.Rows.Move(oldIndex, targetIndex);
                    if (oldIndex > targetIndex)
                        targetIndex++;
                }
            }

            /// <summary>
            /// Edit the selected data object:
            /// </summary>
            protected void ChildObjectEdit_Click(object sender, EventArgs e)
            {
                // Acts on the first selected row only and does nothing when no row is selected;
                // exceptions are logged.
                try
                {
                    if (ChildObjectListGridView.SelectedRows.Count > 0)
                    {

                        uint hndl = ((ChildObjectListGridView.SelectedRows[0].Tag as CS7AObjectBase).DrvObjectID);
                        EditObject(hndl);
                    }
                }
                catch (Exception ex)
                {
                    CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
                }
            }

            /// <summary>
            /// Passes the selected row's DrvObjectID to AppendObject. It does not create a row here;
            /// the new row appears through the ADD_OBJECT notification.
            /// </summary>
            protected void ChildObjectAppend_Click(object sender, EventArgs e)
            {
                // Passes only the first selected row, and only when a row is selected.
                try
                {
                    if (ChildObjectListGridView.SelectedRows.Count > 0)
                    {
                        uint hndl = ((ChildObjectListGridView.SelectedRows[0].Tag as CS7AObjectBase).DrvObjectID);
                        AppendObject(hndl);
                        
                    }
                }
                catch (Exception ex)
                {
                    CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
                }
            }

            /// <summary>
            /// Passes the first selected row's DrvObjectID to DeleteObject; the grid is not changed
            /// here whatever the result.
            /// </summary>
            protected void ChildObjectDelete_Click(object sender, EventArgs e)
            {
                try
                {
                    if (ChildObjectListGridView.SelectedRows.Count > 0)
                    {
                        uint hndl = ((ChildObjectListGridView.SelectedRows[0].Tag as CS7AObjectBase).DrvObjectID);
                        if (DeleteObject(hndl))
                        {
                        }
                    }
                }
                catch (Exception ex)
                {
                    CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
                }
            }
            
            #endregion Event-Callbacks

            #region Data

            /// <summary>
            /// Name values given to the three context menu items in BaseSymForm_Load.
            /// </summary>
            protected const string SYMBOL_ROW_CONTEXT_ITEM_EDIT = "OBJECT_EDIT";
            protected const string SYMBOL_ROW_CONTEXT_ITEM_ADD = "OBJECT_ADD";
            protected const string SYMBOL_ROW_CONTEXT_ITEM_DELETE = "OBJECT_DELETE";
            /// <summary>
            /// Created in BaseSymForm_Load only when ChildObjectListGridView is non-null;
            /// ChildObjectGridView_ContextMenuOpening reads its DropDown.
            /// </summary>
            protected RadContextMenu symbolRowContextMenu;


            #endregion Data
            /// <summary>
            /// Fills the whole client area; created in InitializeComponent.
            /// </summary>
            protected internal RadPanel pnlBase;
            /// <summary>
            /// True only while DriverObject_ChildListChanged builds and inserts a row for an Add
            /// notification.
            /// </summary>
            protected bool initialization = false;
            protected string s7adrvErrorMsg = string.Empty;

            private System.ComponentModel.IContainer components = null;
            /// <summary>
            /// InitializeComponent also wires Load and Shown, so the grid setup in BaseSymForm_Load
            /// follows construction.
            /// </summary>
            public CBaseCfgForm()
            {
                InitializeComponent();
            }

            /// <summary>
            /// Clean up any resources being used.
            /// </summary>
            /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
            protected override void Dispose(bool disposing)
            {
                // The designer container is disposed only on an explicit Dispose, not from
                // finalization.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            #region Windows Form Designer generated code

            /// <summary>
            /// Required method for Designer support - do not modify
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent()
            {
                this.pnlBase = new Telerik.WinControls.UI.RadPanel();
                ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
                this.SuspendLayout();
                // 
                // pnlBase
                // 
                this.pnlBase.Dock = System.Windows.Forms.DockStyle.Fill;
                this.pnlBase.Location = new System.Drawing.Point(0, 0);
                this.pnlBase.Name = "pnlBase";
                this.pnlBase.Size = new System.Drawing.Size(1665, 1070);
                this.pnlBase.TabIndex = 0;
                // 
                // CBaseCfgForm
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(1665, 1070);
                this.Controls.Add(this.pnlBase);
                this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.Name = "BaseSymForm";
                this.RootElement.ApplyShapeToControl = true;
                this.Text = "BaseSymForm";
                this.Load += new System.EventHandler(this.BaseSymForm_Load);
                this.Shown += new System.EventHandler(this.BaseSymForm_Shown);
                ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
                this.ResumeLayout(false);

            }

            #endregion

        }


        /// <summary>
        /// Holds an object's previous and new name, plus a Handled flag handlers may set.
        /// </summary>
        public class CObjectNameChangedEventArgs : EventArgs
        {
            private string nameOld;
            private string nameNew;

            public bool Handled { get; set; }

            public CObjectNameChangedEventArgs(string nameOld, string nameNew)
            {
                this.nameOld = nameOld;
                this.nameNew = nameNew;
            }

            public string ObjectNameOld
            {
                get
                {
                    return nameOld;
                }
            }
            
            public string ObjectNameNew
            {
                get
                {
                    return nameNew;
                }
            }
        }

        /// <summary>
        /// Holds an object name and its enable state as a short, plus a Handled flag.
        /// </summary>
        public class CObjectEnableStateChangedEventArgs : EventArgs
        {
            private string name;
            private short enableState;

            public bool Handled { get; set; }

            public CObjectEnableStateChangedEventArgs(string name, short enableState)
            {
                this.name = name;
                this.enableState = enableState;
            }

            public string ObjectName
            {
                get
                {
                    return name;
                }
            }

            public short ObjectEnableState
            {
                get
                {
                    return enableState;
                }
            }
        }

        /// <summary>
        /// Holds an object ID and the form it belongs to, plus a Handled flag.
        /// </summary>
        public class CReloadDockWindowEventArgs : EventArgs
        {
            private uint objectID;
            private RadForm form;

            public bool Handled { get; set; }

            public CReloadDockWindowEventArgs(uint objectID, RadForm form)
            {
                this.objectID = objectID;
                this.form = form;
            }

            public uint ObjectID
            {
                get
                {
                    return objectID;
                }
            }

            public RadForm Form
            {
                get
                {
                    return form;
                }
            }
        }
}
