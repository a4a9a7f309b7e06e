// Stand-in for Telerik RadGridView: the control. The row/column model lives in GridViewTemplate; a virtual-mode DataGridView shows it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;

namespace Telerik.WinControls.UI
{
    public class GridViewXmlSerializationInfo
    {
        public bool DisregardOriginalSerializationVisibility { get; set; }
        public SerializationMetadataCollection SerializationMetadata { get; } = new SerializationMetadataCollection();
    }
    public class SerializationMetadataCollection : List<object>
    {
        /// <summary>
        /// The attributes are dropped and only the text "TypeName.property" is kept, unlike
        /// Telerik, which records the attributes as serialization metadata for that property.
        /// </summary>
        public void Add(Type type, string property, params Attribute[] attributes) { Add((object)(type?.Name + "." + property)); }
    }

    public class RadGridView : UserControl, ISupportInitialize
    {
        internal readonly DataGridView Inner = new DataGridView();
        RootRadElement root;
        int updating;
        bool pendingColumns, pendingRows;
        GridViewRowInfo currentRow;
        readonly List<GridViewRowInfo> visibleRows = new List<GridViewRowInfo>();
        readonly HashSet<GridViewRowInfo> selected = new HashSet<GridViewRowInfo>();

        public RadGridView()
        {
            MasterTemplate = new MasterGridViewTemplate { Owner = this };
            TableElement = new GridTableElement { Grid = this, GridControl = this, ElementTree = new ComponentThemableElementTree(this) };
            GridViewElement = new RadGridViewElement { Grid = this };
            GridBehavior = new BaseGridBehavior { GridControl = this };
            Relations.Changed = () => ModelChanged(MasterTemplate, false);
            MasterTemplate.FilterDescriptors.Changed += (s, e) => { ModelChanged(MasterTemplate, false); FilterChanged?.Invoke(this, new GridViewCollectionChangedEventArgs(MasterTemplate, NotifyCollectionChangedAction.Reset, null)); };
            Inner.Dock = DockStyle.Fill;
            Inner.VirtualMode = true;
            Inner.AllowUserToAddRows = false;
            Inner.AllowUserToDeleteRows = false;
            Inner.AutoGenerateColumns = false;
            Inner.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Inner.CellValueNeeded += Inner_CellValueNeeded;
            Inner.CellValuePushed += Inner_CellValuePushed;
            Inner.CellFormatting += Inner_CellFormatting;
            Inner.CurrentCellChanged += (s, e) => SyncCurrentFromInner();
            Inner.SelectionChanged += (s, e) => { selected.Clear(); foreach (DataGridViewRow r in Inner.SelectedRows) if (r.Index < visibleRows.Count) selected.Add(visibleRows[r.Index]); SelectionChanged?.Invoke(this, EventArgs.Empty); };
            Inner.CurrentCellDirtyStateChanged += (s, e) => { if (Inner.CurrentCell is DataGridViewCheckBoxCell && Inner.IsCurrentCellDirty) Inner.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            Inner.CellBeginEdit += Inner_CellBeginEdit;
            // the limit the code gives the spin editor's text box applies to the cell editor
            Inner.EditingControlShowing += (s, e) => { if (ActiveEditor is GridSpinEditor sp && e.Control is TextBox tb) tb.MaxLength = sp.EditorElement.TextBoxControl.MaxLength; };
            Inner.CellEndEdit += (s, e) => { var r = RowAt(e.RowIndex); var c = ColumnAt(e.ColumnIndex); ActiveEditor = null; CellEndEdit?.Invoke(this, new GridViewCellEventArgs(r, c, null)); };
            Inner.CellValidating += Inner_CellValidating;
            Inner.CellValidated += (s, e) => CellValidated?.Invoke(this, new CellValidatedEventArgs(RowAt(e.RowIndex), ColumnAt(e.ColumnIndex)));
            Inner.CellToolTipTextNeeded += Inner_CellToolTipTextNeeded;
            Inner.CellMouseUp += Inner_CellMouseUp;
            Inner.DataError += (s, e) => e.ThrowException = false;
            Inner.CellClick += (s, e) =>
            {
                CellClick?.Invoke(this, new GridViewCellEventArgs(RowAt(e.RowIndex), ColumnAt(e.ColumnIndex), null));
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && !Inner.ReadOnly && !Inner.IsCurrentCellInEditMode) Inner.BeginEdit(true);
            };
            Inner.CellDoubleClick += (s, e) =>
            {
                var row = RowAt(e.RowIndex);
                if (row != null && SelfReference != null && (row.HasChildRows() || row.IsExpanded)) row.IsExpanded = !row.IsExpanded;
                CellDoubleClick?.Invoke(this, new GridViewCellEventArgs(row, ColumnAt(e.ColumnIndex), null));
            };
            Inner.ColumnHeaderMouseClick += Inner_ColumnHeaderMouseClick;
            // Ctrl+C raises Copying for the text format; cancel stops the grid's own copy
            Inner.KeyDown += (s, e) =>
            {
                if (!e.Control || (e.KeyCode != Keys.C && e.KeyCode != Keys.Insert) || Inner.IsCurrentCellInEditMode) return;
                var ce = new GridViewClipboardEventArgs(DataFormats.Text);
                Copying?.Invoke(this, ce);
                e.Handled = ce.Cancel;
            };
            Inner.AllowDrop = true;
            Inner.MouseDown += Inner_MouseDown;
            Inner.MouseMove += Inner_MouseMove;
            Inner.DragOver += (s, e) => RowDrag(e, false);
            Inner.DragDrop += (s, e) => RowDrag(e, true);
            Controls.Add(Inner);
        }

        // ------------- model access -------------
        public MasterGridViewTemplate MasterTemplate { get; }
        public GridViewColumnCollection Columns { get { return MasterTemplate.Columns; } }
        public GridViewRowCollection Rows { get { return MasterTemplate.Rows; } }
        public GridViewInfo MasterView { get { return MasterTemplate.MasterViewInfo; } }
        public IRowView CurrentView { get { return TableElement; } }
        public GridViewTemplateCollection Templates { get { return MasterTemplate.Templates; } }
        public GridViewRelationCollection Relations { get; } = new GridViewRelationCollection();
        public FilterDescriptorCollection FilterDescriptors { get { return MasterTemplate.FilterDescriptors; } }
        public object DataSource { get { return MasterTemplate.DataSource; } set { MasterTemplate.DataSource = value; } }
        /// <summary>
        /// DataMember is only stored in this stub and plays no part in binding, unlike Telerik,
        /// which uses it to pick the list within the data source.
        /// </summary>
        public string DataMember { get; set; }
        public GridTableElement TableElement { get; }
        public RadGridViewElement GridViewElement { get; }
        public IGridBehavior GridBehavior { get; set; }
        public RootRadElement RootElement { get { return root ?? (root = Roots.Make(this, GridViewElement)); } }
        /// <summary>
        /// ThemeName is only stored in this stub and applies no theme, unlike Telerik, which
        /// restyles the control with the named theme.
        /// </summary>
        public string ThemeName { get; set; }
        public GridViewXmlSerializationInfo XmlSerializationInfo { get; set; } = new GridViewXmlSerializationInfo();
        public IViewDefinition ViewDefinition { get { return MasterTemplate.ViewDefinition; } set { MasterTemplate.ViewDefinition = value; } }
        public IInputEditor ActiveEditor { get; private set; }
        public int RowCount { get { return Rows.Count; } }
        internal IList<GridViewRowInfo> VisibleRows { get { return visibleRows; } }

        public bool ReadOnly { get { return MasterTemplate.ReadOnly; } set { MasterTemplate.ReadOnly = value; ApplySettings(); } }
        public bool MultiSelect { get { return Inner.MultiSelect; } set { Inner.MultiSelect = value; } }
        public GridViewSelectionMode SelectionMode { get { return MasterTemplate.SelectionMode; } set { MasterTemplate.SelectionMode = value; ApplySettings(); } }
        public bool AutoGenerateColumns { get { return MasterTemplate.AutoGenerateColumns; } set { MasterTemplate.AutoGenerateColumns = value; } }
        public bool ShowRowHeaderColumn { get { return MasterTemplate.ShowRowHeaderColumn; } set { MasterTemplate.ShowRowHeaderColumn = value; } }
        /// <summary>
        /// ShowGroupPanel, ShowGroupPanelScrollbars, EnableCustomFiltering, EnableHotTracking,
        /// ShowHeaderCellButtons, UseScrollbarsInHierarchy, AllowRowReorder, AutoSizeRows,
        /// ShowCellErrors and ShowNoDataText are only stored in this stub and change nothing,
        /// unlike Telerik, where each changes the grid's display or behaviour.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
        public bool ShowGroupPanelScrollbars { get; set; }
        public bool EnableFiltering { get { return MasterTemplate.EnableFiltering; } set { MasterTemplate.EnableFiltering = value; } }
        public bool EnableCustomFiltering { get; set; }
        public bool EnableHotTracking { get; set; }
        public bool EnableGrouping { get { return MasterTemplate.EnableGrouping; } set { MasterTemplate.EnableGrouping = value; } }
        public bool EnableSorting { get { return MasterTemplate.EnableSorting; } set { MasterTemplate.EnableSorting = value; } }
        public bool ShowFilteringRow { get { return MasterTemplate.ShowFilteringRow; } set { MasterTemplate.ShowFilteringRow = value; } }
        public bool ShowHeaderCellButtons { get; set; }
        public bool UseScrollbarsInHierarchy { get; set; }
        public bool AllowRowReorder { get; set; }
        public bool AutoSizeRows { get; set; }
        public bool AllowAddNewRow { get { return MasterTemplate.AllowAddNewRow; } set { MasterTemplate.AllowAddNewRow = value; } }
        public bool AllowDeleteRow { get { return MasterTemplate.AllowDeleteRow; } set { MasterTemplate.AllowDeleteRow = value; } }
        public bool AllowEditRow { get { return MasterTemplate.AllowEditRow; } set { MasterTemplate.AllowEditRow = value; ApplySettings(); } }
        public bool ShowCellErrors { get; set; }
        public bool ShowNoDataText { get; set; }

        public GridViewRowInfo CurrentRow
        {
            get { return currentRow; }
            set
            {
                if (value == currentRow) return;
                var old = currentRow;
                currentRow = value;
                int i = value == null ? -1 : visibleRows.IndexOf(value);
                if (i >= 0 && Inner.Columns.Count > 0)
                {
                    var col = Inner.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                    if (col != null) try { Inner.CurrentCell = Inner.Rows[i].Cells[col.Index]; } catch (InvalidOperationException) { }
                }
                CurrentRowChanged?.Invoke(this, new CurrentRowChangedEventArgs(old, value));
            }
        }
        public GridViewColumn CurrentColumn
        {
            get { return Inner.CurrentCell == null ? null : ColumnAt(Inner.CurrentCell.ColumnIndex); }
            set { int i = Columns.IndexOf(value as GridViewDataColumn); int r = Inner.CurrentCell?.RowIndex ?? 0; if (i >= 0 && r < Inner.RowCount) Inner.CurrentCell = Inner.Rows[r].Cells[i]; }
        }
        public GridDataCellElement CurrentCell
        {
            get { var r = currentRow; var c = CurrentColumn; return r == null || c == null ? null : MakeCell(r, c); }
        }
        public GridViewSelectedRowsCollection SelectedRows { get { return new GridViewSelectedRowsCollection(visibleRows.Where(selected.Contains).ToList()); } }
        public IList<GridViewCellInfo> SelectedCells
        {
            get { return Inner.SelectedCells.Cast<DataGridViewCell>().Where(c => c.RowIndex < visibleRows.Count && ColumnAt(c.ColumnIndex) != null).Select(c => visibleRows[c.RowIndex].Cells[ColumnAt(c.ColumnIndex).Name]).ToList(); }
        }
        public new ScrollBar VerticalScroll { get { return Inner.Controls.OfType<VScrollBar>().FirstOrDefault(); } }

        // ------------- events -------------
        public event ValueChangingEventHandler ValueChanging;
        public event EventHandler ValueChanged;
        public event CellFormattingEventHandler ViewCellFormatting;
        /// <summary>
        /// This stub raises ViewCellFormatting and CellFormatting together and for data cells only,
        /// unlike Telerik, where ViewCellFormatting also covers header, filter and other non-data
        /// cells.
        /// </summary>
        public event CellFormattingEventHandler CellFormatting;
        public event GridViewCellCancelEventHandler CellBeginEdit;
        public event GridViewCellEventHandler CellEndEdit;
        public event GridViewCellEventHandler CellEditorInitialized;
        public event CellValidatingEventHandler CellValidating;
        public event CellValidatedEventHandler CellValidated;
        public event CurrentRowChangedEventHandler CurrentRowChanged;
        public event EventHandler SelectionChanged;
        public event GridViewCollectionChangedEventHandler SortChanged;
        public event GridViewCollectionChangedEventHandler FilterChanged;
        /// <summary>
        /// RowsChanged is never raised in this stub, unlike Telerik, which raises it when the rows
        /// collection changes.
        /// </summary>
        public event GridViewCollectionChangedEventHandler RowsChanged;
        public event ContextMenuOpeningEventHandler ContextMenuOpening;
        public event ChildViewExpandingEventHandler ChildViewExpanding;
        public event ChildViewExpandedEventHandler ChildViewExpanded;
        public event GridViewBindingCompleteEventHandler DataBindingComplete;
        /// <summary>
        /// EditorRequired is never raised in this stub, where the column type alone picks the
        /// editor, unlike Telerik, which lets a handler supply or replace the editor.
        /// </summary>
        public event EditorRequiredEventHandler EditorRequired;
        public event GridViewCreateCellEventHandler CreateCell;
        public event GridViewClipboardEventHandler Copying;
        /// <summary>
        /// Pasting is never raised in this stub, unlike Telerik, which raises it when the user
        /// pastes into the grid.
        /// </summary>
        public event GridViewClipboardEventHandler Pasting;
        /// <summary>
        /// UserDeletingRow is never raised in this stub, unlike Telerik, which raises it before a
        /// user deletes a row so that a handler can cancel.
        /// </summary>
        public event GridViewRowCancelEventHandler UserDeletingRow;
        public event ToolTipTextNeededEventHandler ToolTipTextNeeded;
        public event GridViewCellEventHandler CellClick;
        public event GridViewCellEventHandler CellDoubleClick;

        internal void RaiseValueChanging(object sender, ValueChangingEventArgs e) { ValueChanging?.Invoke(sender, e); }
        internal void RaiseValueChanged(object sender) { ValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseDataBindingComplete() { DataBindingComplete?.Invoke(this, new GridViewBindingCompleteEventArgs()); }

        // ------------- update -------------
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { EndUpdate(true); }
        public void EndUpdate(bool performUpdate) { if (updating > 0) updating--; if (updating == 0) Sync(); }
        public void BeginInit() { updating++; }
        public void EndInit() { EndUpdate(); }
        public void CancelEdit() { Inner.CancelEdit(); Inner.EndEdit(); }
        public bool EndEdit() { return Inner.EndEdit(); }
        public bool BeginEdit() { return Inner.BeginEdit(true); }
        /// <summary>
        /// SaveLayout has an empty body in this stub and writes no file, unlike Telerik, which
        /// saves the grid's layout as XML.
        /// </summary>
        public void SaveLayout(string file) { }
        /// <summary>
        /// LoadLayout has an empty body in this stub and reads nothing, unlike Telerik, which
        /// restores a layout saved as XML.
        /// </summary>
        public void LoadLayout(string file) { }
        public void BestFitColumns() { Inner.AutoResizeColumns(); }
        /// <summary>
        /// The mode is ignored in this stub and every column is sized as by the overload without a
        /// mode, unlike Telerik, where the mode chooses which cells are measured.
        /// </summary>
        public void BestFitColumns(BestFitColumnMode mode) { Inner.AutoResizeColumns(); }

        internal void ModelChanged(GridViewTemplate t, bool columns)
        {
            if (t != MasterTemplate) return;
            pendingColumns |= columns; pendingRows = true;
            if (updating == 0) Sync();
        }

        void ApplySettings()
        {
            Inner.ReadOnly = MasterTemplate.ReadOnly || !MasterTemplate.AllowEditRow;
            Inner.SelectionMode = MasterTemplate.SelectionMode == GridViewSelectionMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
        }

        void Sync()
        {
            if (pendingColumns) SyncColumns();
            if (pendingRows || pendingColumns) SyncRows();
            pendingColumns = pendingRows = false;
        }

        void SyncColumns()
        {
            Inner.Columns.Clear();
            Inner.RowHeadersVisible = MasterTemplate.ShowRowHeaderColumn;
            Inner.ColumnHeadersVisible = MasterTemplate.ShowColumnHeaders;
            Inner.AutoSizeColumnsMode = MasterTemplate.AutoSizeColumnsMode == GridViewAutoSizeColumnsMode.Fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            ApplySettings();
            foreach (var c in Columns)
            {
                DataGridViewColumn dc = c is GridViewCheckBoxColumn cb ? new DataGridViewCheckBoxColumn { ThreeState = cb.ThreeState }
                    : c is GridViewImageColumn ? new DataGridViewImageColumn { DefaultCellStyle = { NullValue = null } }
                    : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                dc.Name = c.Name; dc.HeaderText = c.HeaderText ?? c.Name; dc.Visible = c.IsVisible; dc.ReadOnly = c.ReadOnly;
                // a column is at least MinWidth and at most MaxWidth wide; one with a MaxWidth takes it instead of filling
                bool capped = c.MaxWidth > 0 && (Inner.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill || c.Width > c.MaxWidth);
                dc.Width = Math.Max(Math.Max(capped ? c.MaxWidth : c.Width, c.MinWidth), 5); dc.FillWeight = Math.Max(c.Width, 1); if (c.MinWidth > 0) dc.MinimumWidth = Math.Max(2, c.MinWidth);
                if (c.MaxWidth > 0) dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                if (c.WrapText) dc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Inner.Columns.Add(dc);
                // the header cell of each column is created here; a handler may put its own element in
                CreateCell?.Invoke(this, new GridViewCreateCellEventArgs(new GridTableHeaderRowElement { GridControl = this }, c, typeof(GridHeaderCellElement)));
            }
        }

        GridViewRelation SelfReference { get { return Relations.FirstOrDefault(x => x.ParentTemplate == MasterTemplate && x.ChildTemplate == MasterTemplate && x.ParentColumnNames.Count > 0 && x.ChildColumnNames.Count > 0); } }

        /// <summary>Self reference: a row's parent is the row whose parent-key column equals its child-key column.</summary>
        IEnumerable<GridViewRowInfo> HierarchyOrder(GridViewRelation rel)
        {
            var key = Columns[rel.ParentColumnNames[0]]; var parentKey = Columns[rel.ChildColumnNames[0]];
            var byKey = new Dictionary<object, GridViewRowInfo>();
            foreach (var r in Rows) { r.Children.Clear(); r.ParentRow = null; var k = key == null ? null : r.GetCellValue(key); if (k != null && !byKey.ContainsKey(k)) byKey[k] = r; }
            var roots = new List<GridViewRowInfo>();
            foreach (var r in Rows)
            {
                var pk = parentKey == null ? null : r.GetCellValue(parentKey);
                GridViewRowInfo p;
                if (pk != null && byKey.TryGetValue(pk, out p) && p != r) { p.Children.Add(r); r.ParentRow = p; } else roots.Add(r);
            }
            var order = new List<GridViewRowInfo>();
            Action<GridViewRowInfo, int> walk = null;
            walk = (r, level) => { r.Level = level; order.Add(r); if (r.IsExpanded) foreach (var c in r.Children) walk(c, level + 1); };
            foreach (var r in roots) walk(r, 0);
            return order;
        }

        internal bool RaiseChildViewExpanding(GridViewRowInfo row, bool isExpanded)
        {
            var e = new ChildViewExpandingEventArgs(row, isExpanded);
            ChildViewExpanding?.Invoke(this, e);
            return !e.Cancel;
        }
        internal void ChildViewToggled(GridViewRowInfo row)
        {
            if (SelfReference != null) { pendingRows = true; if (updating == 0) Sync(); else HierarchyOrder(SelfReference).ToList(); }
            ChildViewExpanded?.Invoke(this, new ChildViewExpandedEventArgs(row));
        }

        void SyncRows()
        {
            var filters = FilterDescriptors.ToList();
            visibleRows.Clear();
            var rel = SelfReference;
            foreach (var r in rel == null ? MasterTemplate.Sorted(Rows) : HierarchyOrder(rel))
            {
                if (!r.IsVisible) continue;
                bool ok = true;
                foreach (var f in filters)
                {
                    var col = Columns.FirstOrDefault(c => c.Name == f.PropertyName || c.FieldName == f.PropertyName);
                    if (col != null && !f.Matches(r.GetCellValue(col))) { ok = false; break; }
                }
                if (ok) visibleRows.Add(r);
            }
            var bar = VerticalScroll; int top = bar?.Value ?? 0;
            Inner.RowCount = 0;
            // A DataGridView without columns holds no rows; they come back with the columns.
            if (Inner.ColumnCount > 0) Inner.RowCount = visibleRows.Count;
            selected.IntersectWith(visibleRows);
            if (currentRow != null && !visibleRows.Contains(currentRow)) currentRow = null;
            if (currentRow == null && visibleRows.Count > 0 && Inner.CurrentCell != null) SyncCurrentFromInner();
            else if (currentRow != null) { var c = currentRow; currentRow = null; CurrentRow = c; }
            // the user's scroll position stays; Mono's DataGridView takes it only from its scroll bar's Scroll event
            if (top > 0 && Inner.RowCount > Inner.DisplayedRowCount(false))
            {
                bar.Value = Math.Min(top, bar.Maximum);
                VScrollBarScroll?.Invoke(Inner, new object[] { bar, new ScrollEventArgs(ScrollEventType.ThumbPosition, bar.Value) });
            }
            Inner.Invalidate();
        }

        internal void InvalidateView() { Inner.Invalidate(); }
        internal void InvalidateModelRow(GridViewRowInfo row) { int i = visibleRows.IndexOf(row); if (i >= 0 && i < Inner.RowCount) Inner.InvalidateRow(i); }
        internal void ScrollToModelRow(GridViewRowInfo row) { int i = visibleRows.IndexOf(row); if (i >= 0 && i < Inner.RowCount) try { Inner.FirstDisplayedScrollingRowIndex = i; } catch (InvalidOperationException) { } }
        internal bool IsRowSelected(GridViewRowInfo row) { return selected.Contains(row); }
        internal void SelectRow(GridViewRowInfo row, bool value)
        {
            if (value) selected.Add(row); else selected.Remove(row);
            int i = visibleRows.IndexOf(row);
            if (i >= 0 && i < Inner.RowCount) Inner.Rows[i].Selected = value;
        }

        internal GridViewRowInfo RowAt(int index) { return index >= 0 && index < visibleRows.Count ? visibleRows[index] : null; }
        internal GridViewRowInfo RowAt(Point p) { var h = Inner.HitTest(p.X, p.Y); return RowAt(h.RowIndex); }
        internal GridViewDataColumn ColumnAt(int index) { return index >= 0 && index < Inner.Columns.Count ? Columns[Inner.Columns[index].Name] : null; }

        void SyncCurrentFromInner()
        {
            var r = Inner.CurrentCell == null ? null : RowAt(Inner.CurrentCell.RowIndex);
            if (r == currentRow) return;
            var old = currentRow;
            currentRow = r;
            CurrentRowChanged?.Invoke(this, new CurrentRowChangedEventArgs(old, r));
        }

        GridDataCellElement MakeCell(GridViewRowInfo row, GridViewColumn col)
        {
            var rowElement = new GridDataRowElement { RowInfo = row, GridControl = this };
            GridDataCellElement cell = col is GridViewCheckBoxColumn ? new GridCheckBoxCellElement(col, rowElement)
                : col is GridViewComboBoxColumn ? new GridComboBoxCellElement(col, rowElement)
                : new GridDataCellElement(col, rowElement);
            cell.GridControl = this;
            return cell;
        }

        IInputEditor MakeEditor(GridViewRowInfo row, GridViewColumn col)
        {
            var cell = MakeCell(row, col);
            BaseInputEditor ed = col is GridViewCheckBoxColumn ? new RadCheckBoxEditor()
                : col is GridViewComboBoxColumn ? new RadDropDownListEditor()
                : col is GridViewDecimalColumn ? new GridSpinEditor()
                : col is GridViewMaskBoxColumn ? new RadMaskedEditBoxEditor()
                : (BaseInputEditor)new RadTextBoxEditor();
            ed.OwnerElement = cell;
            cell.Editor = ed;
            return ed;
        }

        static object ConvertTo(GridViewDataColumn col, object value)
        {
            if (value == null || col == null) return value;
            Type t = Nullable.GetUnderlyingType(col.DataType ?? typeof(string)) ?? col.DataType ?? typeof(string);
            if (t.IsInstanceOfType(value)) return value;
            try { if (t == typeof(string)) return Convert.ToString(value); return Convert.ChangeType(value, t); } catch { return value; }
        }

        // ------------- inner grid handlers -------------
        void Inner_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var r = RowAt(e.RowIndex); var c = ColumnAt(e.ColumnIndex);
            if (r == null || c == null) return;
            object v = r.GetCellValue(c);
            if (c is GridViewCheckBoxColumn && (v == null || v == DBNull.Value)) v = false;
            e.Value = v == DBNull.Value ? null : v;
        }

        void Inner_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            var r = RowAt(e.RowIndex); var c = ColumnAt(e.ColumnIndex);
            if (r == null || c == null) return;
            object v = e.Value;
            // a hexadecimal spin editor takes the typed digits as hex
            if (ActiveEditor is GridSpinEditor sp && sp.EditorElement.Hexadecimal && v is string hex && long.TryParse(hex, System.Globalization.NumberStyles.HexNumber, null, out long n)) v = n;
            v = ConvertTo(c, v);
            r.SetCellValue(c, v, ActiveEditor ?? MakeEditor(r, c));
            Inner.InvalidateCell(e.ColumnIndex, e.RowIndex);
        }

        // one editor per kind, reused as Telerik does
        RadDropDownListEditor comboEditor;
        GridViewRowInfo comboRow; GridViewDataColumn comboColumn;

        void BeginComboEdit(GridViewRowInfo r, GridViewDataColumn c, int rowIndex, int columnIndex)
        {
            if (comboEditor == null)
            {
                comboEditor = new RadDropDownListEditor();
                var list = comboEditor.EditorElement.List;
                Inner.Controls.Add(list);
                list.SelectionChangeCommitted += (s, a) => EndComboEdit(true);
                list.LostFocus += (s, a) => EndComboEdit(false);
            }
            var ed = comboEditor;
            var cell = (GridDataCellElement)MakeCell(r, c);
            ed.OwnerElement = cell; cell.Editor = ed;
            var ce = new GridViewCellCancelEventArgs(r, c, ed);
            ActiveEditor = ed;      // a CellBeginEdit handler reads the editor there
            CellBeginEdit?.Invoke(this, ce);
            if (ce.Cancel) { ActiveEditor = null; return; }
            var combo = ed.EditorElement.List;
            var col = c as GridViewComboBoxColumn;
            if (col?.DataSource != null) { combo.DisplayMember = col.DisplayMember; combo.ValueMember = col.ValueMember; combo.DataSource = col.DataSource; }
            comboRow = r; comboColumn = c; ActiveEditor = ed;
            CellEditorInitialized?.Invoke(this, new GridViewCellEditorInitializedEventArgs(r, c, ed));
            if (ed.EditorElement.SelectedIndex < 0) ed.EditorElement.SelectedValue = r.GetCellValue(c);
            combo.Bounds = Inner.GetCellDisplayRectangle(columnIndex, rowIndex, false);
            combo.Visible = true; combo.BringToFront(); combo.Focus();
            combo.DroppedDown = true;
        }

        void EndComboEdit(bool commit)
        {
            if (comboRow == null) return;
            var r = comboRow; var c = comboColumn; comboRow = null;
            var combo = comboEditor.EditorElement.List;
            if (commit && combo.SelectedItem != null) r.SetCellValue(c, ConvertTo(c, combo.SelectedItem.Value), comboEditor);
            combo.Visible = false;
            ActiveEditor = null;
            CellEndEdit?.Invoke(this, new GridViewCellEventArgs(r, c, comboEditor));
        }

        void Inner_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var r = RowAt(e.RowIndex); var c = ColumnAt(e.ColumnIndex);
            if (r == null || c == null || r.Cells[c.Name].ReadOnly) { e.Cancel = true; return; }
            if (c is GridViewComboBoxColumn) { e.Cancel = true; BeginComboEdit(r, c, e.RowIndex, e.ColumnIndex); return; }
            var ed = MakeEditor(r, c);
            var ce = new GridViewCellCancelEventArgs(r, c, ed);
            ActiveEditor = ed;
            CellBeginEdit?.Invoke(this, ce);
            if (ce.Cancel) { ActiveEditor = null; e.Cancel = true; return; }
            CellEditorInitialized?.Invoke(this, new GridViewCellEditorInitializedEventArgs(r, c, ed));
        }

        void Inner_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (CellValidating == null) return;
            var r = RowAt(e.RowIndex); var c = ColumnAt(e.ColumnIndex);
            if (r == null || c == null) return;
            var ve = new CellValidatingEventArgs(r, c, ConvertTo(c, e.FormattedValue));
            CellValidating(this, ve);
            if (ve.Cancel) e.Cancel = true;
        }

        static readonly Bitmap NoImage = new Bitmap(1, 1);
        static readonly System.Reflection.MethodInfo VScrollBarScroll = typeof(DataGridView).GetMethod("OnVScrollBarScroll", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

        // Mono sends the wheel to the focused control: the grid under the pointer takes it and scrolls, as in Windows
        static RadGridView() { Application.AddMessageFilter(new WheelToGrid()); }
        static readonly System.Reflection.MethodInfo GridMouseWheel = typeof(DataGridView).GetMethod("OnMouseWheel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        sealed class WheelToGrid : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                Control c = m.Msg == 0x20A ? Control.FromChildHandle(m.HWnd)?.TopLevelControl : null, under;
                while (c != null && !(c is RadGridView) && (under = c.GetChildAtPoint(c.PointToClient(Control.MousePosition), GetChildAtPointSkip.Invisible | GetChildAtPointSkip.Disabled)) != null) c = under;
                var grid = c as RadGridView;
                if (grid == null || grid.Inner.ContainsFocus) return false;
                GridMouseWheel.Invoke(grid.Inner, new object[] { new MouseEventArgs(MouseButtons.None, 0, 0, 0, (int)((long)m.WParam >> 16)) });
                return true;
            }
        }

        void Inner_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var r = RowAt(e.RowIndex); var c = ColumnAt(e.ColumnIndex);
            if (r == null || c == null) return;
            // an image cell without image shows nothing (Mono draws its error image for a null value)
            if (c is GridViewImageColumn && e.Value == null) { e.Value = NoImage; e.FormattingApplied = true; }
            if (c is GridViewDataColumn fc && !string.IsNullOrEmpty(fc.FormatString) && e.Value != null)
            {
                // "{0:X}"/"{0:D}" on a whole decimal value format its integer
                try { e.Value = string.Format(fc.FormatString, e.Value is decimal m && m == decimal.Truncate(m) ? (object)(long)m : e.Value); e.FormattingApplied = true; }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException) { }
            }
            if (SelfReference != null && Inner.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.Visible)?.Index == e.ColumnIndex)
            {
                e.Value = new string(' ', 4 * r.Level) + (r.HasChildRows() ? (r.IsExpanded ? "- " : "+ ") : "  ") + Convert.ToString(e.Value);
                e.FormattingApplied = true;
            }
            var style = r.Cells[c.Name].Style;
            if (!style.ForeColor.IsEmpty) e.CellStyle.ForeColor = style.ForeColor;
            if (!style.BackColor.IsEmpty) e.CellStyle.BackColor = style.BackColor;
            if (ViewCellFormatting == null && CellFormatting == null) return;
            var cell = MakeCell(r, c);
            var fe = new CellFormattingEventArgs(cell);
            ViewCellFormatting?.Invoke(this, fe);
            CellFormatting?.Invoke(this, fe);
            if (!cell.BackColor.IsEmpty && (cell.DrawFill || cell.NumberOfColors >= 1)) e.CellStyle.BackColor = cell.BackColor;
            if (!cell.ForeColor.IsEmpty) e.CellStyle.ForeColor = cell.ForeColor;
            if (!cell.Enabled) e.CellStyle.ForeColor = SystemColors.GrayText;
            if (cell.GetValue(VisualElement.FontProperty) is Font f) e.CellStyle.Font = f;
            if (!string.IsNullOrEmpty(cell.Text) && !(c is GridViewCheckBoxColumn) && !(c is GridViewImageColumn)) { e.Value = cell.Text; e.FormattingApplied = true; }
            if (!string.IsNullOrEmpty(cell.ToolTipText)) Inner.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = cell.ToolTipText;
        }

        // ------------- row drag: a row behaviour calls the drag-drop service's Start, a PreviewDragStart handler allows it -------------
        Point dragFrom;
        internal ISupportDrag PendingDrag;

        internal GridDataRowElement RowElementAt(Point p) { int i = Inner.HitTest(p.X, p.Y).RowIndex; return i >= 0 && i < visibleRows.Count ? RowElement(i) : null; }

        GridDataRowElement RowElement(int index)
        {
            return new GridDataRowElement { RowInfo = visibleRows[index], GridControl = this, ElementTree = TableElement.ElementTree, Size = Inner.GetRowDisplayRectangle(index, false).Size };
        }

        void Inner_MouseDown(object sender, MouseEventArgs e)
        {
            PendingDrag = null;
            dragFrom = e.Location;
            var row = RowAt(e.Location);
            if (e.Button != MouseButtons.Left || row == null) return;
            if ((GridBehavior as BaseGridBehavior)?.For(row.GetType()) is GridDataRowBehavior b) { b.GridControl = this; b.MouseDownLeft(e); }
        }

        void Inner_MouseMove(object sender, MouseEventArgs e)
        {
            if (PendingDrag == null || e.Button != MouseButtons.Left) { PendingDrag = null; return; }
            if (Math.Abs(e.X - dragFrom.X) < SystemInformation.DragSize.Width && Math.Abs(e.Y - dragFrom.Y) < SystemInformation.DragSize.Height) return;
            var instance = PendingDrag;
            PendingDrag = null;
            Inner.DoDragDrop(new DataObject(instance), DragDropEffects.Move);
        }

        /// <summary>Over a row the target is its row element (drop point relative to it), elsewhere the table element.</summary>
        void RowDrag(DragEventArgs e, bool drop)
        {
            var service = GridViewElement.DragService;
            var dragged = e.Data.GetData(typeof(GridDataRowElement)) as GridDataRowElement;
            if (service == null || dragged == null) return;
            Point p = Inner.PointToClient(new Point(e.X, e.Y));
            int index = Inner.HitTest(p.X, p.Y).RowIndex;
            object target = TableElement;
            if (index >= 0 && index < visibleRows.Count)
            {
                target = RowElement(index);
                var r = Inner.GetRowDisplayRectangle(index, false);
                p = new Point(p.X - r.X, p.Y - r.Y);
            }
            if (drop) service.RaiseDrop(new RadDropEventArgs { DragInstance = dragged, HitTarget = target, DropLocation = p });
            else
            {
                var a = new RadDragOverEventArgs { DragInstance = dragged, HitTarget = target };
                service.RaiseDragOver(a);
                e.Effect = a.CanDrop ? DragDropEffects.Move : DragDropEffects.None;
            }
        }

        /// <summary>Left click on a header: ascending, descending, unsorted; then SortChanged.</summary>
        void Inner_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) ShowContextMenu(-1, e.ColumnIndex);
            var c = ColumnAt(e.ColumnIndex);
            if (e.Button != MouseButtons.Left || c == null || !c.AllowSort || !MasterTemplate.EnableSorting || SelfReference != null) return;
            var t = MasterTemplate;
            if (t.SortColumn != c) { t.SortColumn = c; t.SortDescending = false; }
            else if (!t.SortDescending) t.SortDescending = true;
            else t.SortColumn = null;
            ModelChanged(t, false);
            SortChanged?.Invoke(this, new GridViewCollectionChangedEventArgs(t, NotifyCollectionChangedAction.Reset, null));
        }

        void Inner_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            if (ToolTipTextNeeded == null) return;
            var c = ColumnAt(e.ColumnIndex);
            object element = e.RowIndex < 0 ? (object)new GridHeaderCellElement(c, new GridTableHeaderRowElement()) { GridControl = this }
                : c == null ? null : MakeCell(RowAt(e.RowIndex), c);
            var te = new ToolTipTextNeededEventArgs(e.ToolTipText);
            ToolTipTextNeeded(element, te);
            e.ToolTipText = te.ToolTipText;
        }

        // A right click opens the context menu, on a header from its click (Mono raises no CellMouseUp on headers)
        void Inner_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0) ShowContextMenu(e.RowIndex, e.ColumnIndex);
        }

        void ShowContextMenu(int rowIndex, int columnIndex)
        {
            var r = RowAt(rowIndex); var c = ColumnAt(columnIndex);
            if (r != null) CurrentRow = r;
            object provider = r == null ? (object)new GridHeaderCellElement(c, new GridTableHeaderRowElement()) : c == null ? null : MakeCell(r, c);
            var ce = new ContextMenuOpeningEventArgs(provider, new ContextMenuStrip());
            ContextMenuOpening?.Invoke(this, ce);
            if (!ce.Cancel && ce.ContextMenu != null && ce.ContextMenu.Items.Count > 0)
                ce.ContextMenu.Show(Inner, Inner.PointToClient(Cursor.Position));
        }
    }
}
