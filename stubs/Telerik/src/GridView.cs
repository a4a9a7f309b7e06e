// Stand-in for Telerik RadGridView: the control (a UserControl over a virtual-mode DataGridView), its elements, editors and events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;

namespace Telerik.WinControls.UI
{
    // ---------------- elements ----------------
    public class GridVisualElement : LightVisualElement
    {
        public GridVisualElement() { InitializeFields(); CreateChildElements(); }
        public RadGridView GridControl { get; internal set; }
    }

    public class GridRowElement : GridVisualElement, ISupportDrag
    {
        public object GetDataContext() { return RowInfo; }
        public GridViewRowInfo RowInfo { get; internal set; }
        public bool IsCurrent { get { return RowInfo != null && RowInfo.IsCurrent; } }
        public override void Invalidate() { RowInfo?.InvalidateRow(); }
    }
    public class GridDataRowElement : GridRowElement { }
    public class GridTableHeaderRowElement : GridRowElement { }
    public class GridSummaryRowElement : GridRowElement { }

    public class GridCellElement : GridVisualElement
    {
        public GridCellElement(GridViewColumn column, GridRowElement row) { ColumnInfo = column; RowElement = row; }
        public GridViewColumn ColumnInfo { get; internal set; }
        public GridRowElement RowElement { get; internal set; }
        public GridViewRowInfo RowInfo { get { return RowElement?.RowInfo; } }
        public int RowIndex { get { return RowInfo?.Index ?? -1; } }
        public virtual object Value { get { return RowInfo == null || ColumnInfo == null ? null : RowInfo.GetCellValue(ColumnInfo); } set { if (RowInfo != null && ColumnInfo != null) RowInfo.SetCellValue(ColumnInfo, value, this); } }
        public virtual void Attach(GridViewColumn data, object context) { ColumnInfo = data; if (context is GridRowElement r) RowElement = r; }
        public virtual void Detach() { }
        public virtual bool IsCompatible(GridViewColumn data, object context) { return true; }
        protected virtual void SetContentCore(object value) { }
        internal void SetContent() { SetContentCore(Value); }
        public bool IsCurrent { get { return RowInfo != null && RowInfo.IsCurrent; } }
        public bool IsSelected { get; internal set; }
    }
    public class GridDataCellElement : GridCellElement
    {
        public GridDataCellElement(GridViewColumn column, GridRowElement row) : base(column, row) { }
        public IInputEditor Editor { get; internal set; }
    }
    // a header cell is named by its column's header text
    public class GridHeaderCellElement : GridCellElement { public GridHeaderCellElement(GridViewColumn column, GridRowElement row) : base(column, row) { AccessibleName = column?.HeaderText; } }
    // the cell hosts its check box editor; its element is the cell's first child
    public class GridCheckBoxCellElement : GridDataCellElement { public GridCheckBoxCellElement(GridViewColumn column, GridRowElement row) : base(column, row) { var ed = new RadCheckBoxEditor(); Editor = ed; Children.Add(ed.EditorElement); } }
    public class GridComboBoxCellElement : GridDataCellElement { public GridComboBoxCellElement(GridViewColumn column, GridRowElement row) : base(column, row) { } }
    public class GridFilterCellElement : GridDataCellElement { public GridFilterCellElement(GridViewColumn column, GridRowElement row) : base(column, row) { } }

    public class GridViewDetailElement : GridVisualElement { }

    public class ScrollableRowsContainerElement : LightVisualElement
    {
        public RadScrollBarElement Scrollbar { get; } = new RadScrollBarElement();
        public event EventHandler ScrollerUpdated;
        /// <summary>
        /// Only raises ScrollerUpdated and recomputes no scroll range, whereas the Telerik element
        /// recalculates the range of its scroll bar.
        /// </summary>
        public void UpdateScrollRange() { ScrollerUpdated?.Invoke(this, EventArgs.Empty); }
    }
    public class RadScrollBarElement : LightVisualElement
    {
        public int Value { get; set; }
        public int Maximum { get; set; } = 100;
        public int Minimum { get; set; }
        public int LargeChange { get; set; } = 10;
        public int SmallChange { get; set; } = 1;
        public void PerformLargeIncrement(int n) { Value = Math.Min(Maximum, Value + n * LargeChange); }
    }

    public class GridVisualRowsCollection : System.Collections.ObjectModel.ReadOnlyCollection<GridRowElement>
    {
        public GridVisualRowsCollection(IList<GridRowElement> list) : base(list) { }
    }

    public interface IRowView { void BeginUpdate(); void EndUpdate(); }

    public class GridTableElement : GridVisualElement, IRowView
    {
        public void BeginUpdate() { Grid?.BeginUpdate(); }
        public void EndUpdate() { Grid?.EndUpdate(); }
        internal RadGridView Grid;
        public int TableHeaderHeight { get { return Grid?.Inner.ColumnHeadersHeight ?? 0; } set { if (Grid != null && value > 0) Grid.Inner.ColumnHeadersHeight = value; } }
        public int RowHeight { get { return Grid?.Inner.RowTemplate.Height ?? 24; } set { if (Grid != null) Grid.Inner.RowTemplate.Height = value; } }
        public GridVisualRowsCollection VisualRows
        {
            get
            {
                var list = new List<GridRowElement>();
                if (Grid != null)
                {
                    int first = Math.Max(0, Grid.Inner.FirstDisplayedScrollingRowIndex);
                    int n = Grid.Inner.DisplayedRowCount(true);
                    // A new GridDataRowElement is built for each displayed row on every read, so
                    // anything set on one is gone by the next read, unlike Telerik, which reuses
                    // its row elements.
                    for (int i = first; i < first + n && i < Grid.VisibleRows.Count; i++) list.Add(new GridDataRowElement { RowInfo = Grid.VisibleRows[i] });
                }
                return new GridVisualRowsCollection(list);
            }
        }
        /// <summary>
        /// This scroll bar, like the one inside RowScroller, stands alone: setting its Value or
        /// range does not scroll the grid here, whereas in Telerik the table's vertical bar moves
        /// the rows.
        /// </summary>
        public RadScrollBarElement VScrollBar { get; } = new RadScrollBarElement();
        public ScrollableRowsContainerElement RowScroller { get; } = new ScrollableRowsContainerElement();
        public void ScrollToRow(GridViewRowInfo row) { Grid?.ScrollToModelRow(row); }
        public void ScrollToRow(int index) { if (Grid != null && index >= 0 && index < Grid.VisibleRows.Count) Grid.ScrollToModelRow(Grid.VisibleRows[index]); }
        public GridViewInfo ViewInfo { get { return Grid?.MasterTemplate.MasterViewInfo; } }
    }

    public class RadGridViewElement : LightVisualElement
    {
        internal RadGridView Grid;
        public RadGridViewElement() { Panel.Parent = this; Panel.Children.Add(new LightVisualElement()); Panel.Children.Add(new GridTableElement()); }
        // group panel and table, as the code inserts its own elements after them (index 2 and 3)
        public LightVisualElement Panel { get; } = new LightVisualElement();
        public IGridBehavior GridBehavior { get { return Grid?.GridBehavior; } set { if (Grid != null) { Grid.GridBehavior = value; if (value is BaseGridBehavior b) b.GridControl = Grid; } } }
        public GridTableElement TableElement { get { return Grid?.TableElement; } }
        public T GetService<T>() where T : class
        {
            if (typeof(T).IsAssignableFrom(typeof(RadGridViewDragDropService))) return (dragDrop ?? (dragDrop = new RadGridViewDragDropService { Grid = Grid })) as T;
            // Any service other than drag and drop gives null in this stub, unlike Telerik, whose
            // grid element also provides other services.
            return null;
        }
        RadGridViewDragDropService dragDrop;
        internal RadGridViewDragDropService DragService { get { return dragDrop; } }
    }

    // ---------------- editors ----------------
    public interface IInputEditor { object Value { get; set; } }
    public abstract class BaseInputEditor : IInputEditor
    {
        public virtual object Value { get; set; }
        public RadElement OwnerElement { get; internal set; }
        public virtual RadElement EditorElement { get { return null; } }
        public bool IsModified { get; internal set; }
    }
    public class BaseGridEditor : BaseInputEditor { }
    public class BaseTextBoxEditor : BaseGridEditor { }
    public class RadTextBoxEditor : BaseTextBoxEditor
    {
        public new RadTextBoxEditorElement EditorElement { get; } = new RadTextBoxEditorElement();
    }
    public class RadMaskedEditBoxEditor : BaseTextBoxEditor
    {
        public RadMaskedEditBoxElement MaskTextBox { get; } = new RadMaskedEditBoxElement();
    }
    public class RadCheckBoxEditor : BaseGridEditor
    {
        public bool ThreeState { get; set; }
        public new RadCheckBoxEditorElement EditorElement { get; } = new RadCheckBoxEditorElement();
    }
    public class RadDropDownListEditorElement : RadDropDownListElement
    {
        internal readonly RadDropDownList List;
        public RadDropDownListEditorElement() { List = new RadDropDownList(this) { DropDownStyle = RadDropDownStyle.DropDownList, Visible = false }; }
    }
    public class RadDropDownListEditor : BaseGridEditor
    {
        public new RadDropDownListEditorElement EditorElement { get; } = new RadDropDownListEditorElement();
        public override object Value { get { return EditorElement.SelectedValue; } set { EditorElement.SelectedValue = value; } }
    }
    public class GridSpinEditor : BaseGridEditor
    {
        public new RadSpinEditorElement EditorElement { get; } = new RadSpinEditorElement();
        public decimal MaxValue { get { return EditorElement.MaxValue; } set { EditorElement.MaxValue = value; } }
        public decimal MinValue { get { return EditorElement.MinValue; } set { EditorElement.MinValue = value; } }
    }

    // ---------------- behaviours and services (kept, do nothing) ----------------
    public class BaseGridBehavior : IGridBehavior
    {
        public RadGridView GridControl { get; internal set; }
        readonly Dictionary<Type, IGridBehavior> behaviors = new Dictionary<Type, IGridBehavior>();
        public void RegisterBehavior(Type rowType, IGridBehavior behavior) { behaviors[rowType] = behavior; }
        internal IGridBehavior For(Type rowType) { IGridBehavior b; return behaviors.TryGetValue(rowType, out b) ? b : null; }
        public bool UnregisterBehavior(Type rowType) { return behaviors.Remove(rowType); }
        /// <summary>
        /// Returns false without scrolling in this stub; in Telerik the base behavior scrolls the
        /// grid when the wheel turns.
        /// </summary>
        public virtual bool OnMouseWheel(MouseEventArgs e) { return false; }
    }
    public class GridRowBehavior : IGridBehavior
    {
        public RadGridView GridControl { get; internal set; }
        public RadGridViewElement GridViewElement { get { return GridControl?.GridViewElement; } }
        protected GridRowElement GetRowAtPoint(Point p) { return GridControl?.RowElementAt(p); }
        /// <summary>
        /// Returns false and does nothing in this stub, whereas the Telerik row behavior makes the
        /// clicked row current and selects it.
        /// </summary>
        public virtual bool OnMouseDown(MouseEventArgs e) { return false; }
    }
    public class GridDataRowBehavior : GridRowBehavior
    {
        protected virtual bool OnMouseDownLeft(MouseEventArgs e) { return false; }
        internal bool MouseDownLeft(MouseEventArgs e) { return OnMouseDownLeft(e); }
    }

    public class RadDragDropService
    {
        public event EventHandler<PreviewDragStartEventArgs> PreviewDragStart;
        public event EventHandler<RadDragOverEventArgs> PreviewDragOver;
        internal void RaiseDragOver(RadDragOverEventArgs e) { PreviewDragOver?.Invoke(this, e); }
        internal void RaiseDrop(RadDropEventArgs e) { PreviewDragDrop?.Invoke(this, e); }
        public event EventHandler<RadDropEventArgs> PreviewDragDrop;
        public event EventHandler<PreviewDragHintEventArgs> PreviewDragHint;
        internal RadGridView Grid;
        /// <summary>Raises PreviewDragStart; if a handler allows it, the grid drags the row once the mouse moves.</summary>
        public void Start(object context)
        {
            var e = new PreviewDragStartEventArgs { DragInstance = context as ISupportDrag };
            PreviewDragStart?.Invoke(this, e);
            if (Grid != null && e.CanStart && !e.Cancel) Grid.PendingDrag = e.DragInstance;
        }
    }
    public class RadGridViewDragDropService : RadDragDropService
    {
        /// <summary>
        /// Both flags are only stored; nothing here scrolls during a drag, while Telerik scrolls
        /// the grid when the pointer nears its edge and the flag is true.
        /// </summary>
        public bool AllowAutoScrollColumnsWhileDragging { get; set; }
        public bool AllowAutoScrollRowsWhileDragging { get; set; }
    }

    // ---------------- event args ----------------
    public class GridViewCellEventArgsBase : EventArgs
    {
        public GridViewCellEventArgsBase(GridViewRowInfo row, GridViewColumn column) { Row = row; Column = column; }
        public GridViewRowInfo Row { get; }
        public GridViewColumn Column { get; }
        public int RowIndex { get { return Row?.Index ?? -1; } }
        public int ColumnIndex { get { return Column?.Index ?? -1; } }
    }
    public class GridViewCellEventArgs : GridViewCellEventArgsBase
    {
        public GridViewCellEventArgs(GridViewRowInfo row, GridViewColumn column, IInputEditor editor) : base(row, column) { ActiveEditor = editor; }
        public IInputEditor ActiveEditor { get; }
        public object Value { get { return Row == null || Column == null ? null : Row.GetCellValue(Column); } }
    }
    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);
    public class GridViewCellEditorInitializedEventArgs : GridViewCellEventArgs
    {
        public GridViewCellEditorInitializedEventArgs(GridViewRowInfo row, GridViewColumn column, IInputEditor editor) : base(row, column, editor) { }
        public bool Cancel { get; set; }
    }
    public class GridViewCellCancelEventArgs : CancelEventArgs
    {
        public GridViewCellCancelEventArgs(GridViewRowInfo row, GridViewColumn column, IInputEditor editor) { Row = row; Column = column; ActiveEditor = editor; }
        public GridViewRowInfo Row { get; }
        public GridViewColumn Column { get; }
        public IInputEditor ActiveEditor { get; }
        public int RowIndex { get { return Row?.Index ?? -1; } }
    }
    public delegate void GridViewCellCancelEventHandler(object sender, GridViewCellCancelEventArgs e);
    public class CellFormattingEventArgs : EventArgs
    {
        public CellFormattingEventArgs(GridCellElement cell) { CellElement = cell; }
        public GridCellElement CellElement { get; }
        public GridViewRowInfo Row { get { return CellElement.RowInfo; } }
        public GridViewColumn Column { get { return CellElement.ColumnInfo; } }
    }
    public delegate void CellFormattingEventHandler(object sender, CellFormattingEventArgs e);
    public class CellValidatingEventArgs : CancelEventArgs
    {
        public CellValidatingEventArgs(GridViewRowInfo row, GridViewColumn column, object value) { Row = row; Column = column; Value = value; }
        public GridViewRowInfo Row { get; }
        public GridViewColumn Column { get; }
        public object Value { get; }
        public int RowIndex { get { return Row?.Index ?? -1; } }
    }
    public delegate void CellValidatingEventHandler(object sender, CellValidatingEventArgs e);
    public class CellValidatedEventArgs : EventArgs
    {
        public CellValidatedEventArgs(GridViewRowInfo row, GridViewColumn column) { Row = row; Column = column; }
        public GridViewRowInfo Row { get; }
        public GridViewColumn Column { get; }
    }
    public delegate void CellValidatedEventHandler(object sender, CellValidatedEventArgs e);
    public class CurrentRowChangedEventArgs : EventArgs
    {
        public CurrentRowChangedEventArgs(GridViewRowInfo old, GridViewRowInfo current) { OldRow = old; CurrentRow = current; }
        public GridViewRowInfo OldRow { get; }
        public GridViewRowInfo CurrentRow { get; }
    }
    public delegate void CurrentRowChangedEventHandler(object sender, CurrentRowChangedEventArgs e);
    public class ContextMenuOpeningEventArgs : CancelEventArgs
    {
        public ContextMenuOpeningEventArgs(object provider, ContextMenuStrip menu) { ContextMenuProvider = provider; ContextMenu = menu; }
        public object ContextMenuProvider { get; }
        public ContextMenuStrip ContextMenu { get; set; }
    }
    public delegate void ContextMenuOpeningEventHandler(object sender, ContextMenuOpeningEventArgs e);
    public class GridViewCreateCellEventArgs : EventArgs
    {
        public GridViewCreateCellEventArgs(GridRowElement row, GridViewColumn column, Type cellType) { Row = row; Column = column; CellType = cellType; }
        public GridRowElement Row { get; }
        public GridViewColumn Column { get; }
        public Type CellType { get; set; }
        public GridCellElement CellElement { get; set; }
    }
    public delegate void GridViewCreateCellEventHandler(object sender, GridViewCreateCellEventArgs e);
    public class GridViewCollectionChangedEventArgs : EventArgs
    {
        public GridViewCollectionChangedEventArgs(GridViewTemplate t, NotifyCollectionChangedAction action, System.Collections.IList newItems) { GridViewTemplate = t; Action = action; NewItems = newItems; }
        public GridViewTemplate GridViewTemplate { get; }
        public NotifyCollectionChangedAction Action { get; }
        public System.Collections.IList NewItems { get; }
    }
    public delegate void GridViewCollectionChangedEventHandler(object sender, GridViewCollectionChangedEventArgs e);
    public class ChildViewExpandingEventArgs : CancelEventArgs
    {
        public ChildViewExpandingEventArgs(GridViewRowInfo parentRow, bool isExpanded) { ParentRow = parentRow; IsExpanded = isExpanded; }
        public GridViewRowInfo ParentRow { get; }
        public bool IsExpanded { get; }
    }
    public delegate void ChildViewExpandingEventHandler(object sender, ChildViewExpandingEventArgs e);
    public class ChildViewExpandedEventArgs : EventArgs
    {
        public ChildViewExpandedEventArgs(GridViewRowInfo parentRow) { ParentRow = parentRow; }
        public GridViewRowInfo ParentRow { get; }
    }
    public delegate void ChildViewExpandedEventHandler(object sender, ChildViewExpandedEventArgs e);
    public class EditorRequiredEventArgs : EventArgs { public Type EditorType { get; set; } public IInputEditor Editor { get; set; } }
    public delegate void EditorRequiredEventHandler(object sender, EditorRequiredEventArgs e);
    public class GridViewBindingCompleteEventArgs : EventArgs { }
    public delegate void GridViewBindingCompleteEventHandler(object sender, GridViewBindingCompleteEventArgs e);
    public class GridViewClipboardEventArgs : CancelEventArgs
    {
        public GridViewClipboardEventArgs(string format) { Format = format; }
        public string Format { get; }
    }
    public delegate void GridViewClipboardEventHandler(object sender, GridViewClipboardEventArgs e);
    public class GridViewRowCancelEventArgs : CancelEventArgs
    {
        public GridViewRowCancelEventArgs(params GridViewRowInfo[] rows) { Rows = rows; }
        public GridViewRowInfo[] Rows { get; }
    }
    public delegate void GridViewRowCancelEventHandler(object sender, GridViewRowCancelEventArgs e);
}

namespace Telerik.WinControls
{
    /// <summary>What a drag carries; the handlers ask it for its data (a grid row's GridViewRowInfo, a tree node).</summary>
    public interface ISupportDrag { object GetDataContext(); }
    public class PreviewDragStartEventArgs : CancelEventArgs { public ISupportDrag DragInstance { get; set; } public bool CanStart { get; set; } }
}

namespace Telerik.WinControls
{
    public class RadDragOverEventArgs : EventArgs { public ISupportDrag DragInstance { get; set; } public object HitTarget { get; set; } public bool CanDrop { get; set; } }
}

namespace Telerik.WinControls
{
    public class RadDropEventArgs : EventArgs { public ISupportDrag DragInstance { get; set; } public object HitTarget { get; set; } public Point DropLocation { get; set; } public bool Handled { get; set; } }
}

namespace Telerik.WinControls
{
    public class PreviewDragHintEventArgs : EventArgs { public ISupportDrag DragInstance { get; set; } }
}
