// Stand-in for Telerik RadGridView: own row/column/cell model (bound or unbound, cells by column name, Tag) shown through a virtual-mode DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;

namespace Telerik.WinControls.UI
{
    public enum GridViewAutoSizeColumnsMode { None, Fill }
    public enum GridViewSelectionMode { FullRowSelect, CellSelect }
    public enum BestFitColumnMode { None, DisplayedCells, DisplayedDataCells, AllCells, HeaderCells }
    public enum EditMode { OnValidate, OnValueChange }
    public enum SystemRowPosition { Top, Bottom }
    public enum MaskType { None, Standard, Numeric, DateTime, IP, IPAddress, EMail, Regex, FreeFormDateTime }

    public interface IViewDefinition { }
    public class TableViewDefinition : IViewDefinition { }
    public interface IGridView { void Initialize(RadGridViewElement gridElement, GridViewInfo viewInfo); void Detach(); void UpdateView(); }
    public interface IGridBehavior { }

    public class GridViewCellStyle
    {
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public bool CustomizeFill { get; set; }
        public bool DrawFill { get; set; }
    }

    // ---------------- columns ----------------
    public class GridViewColumn
    {
        public GridViewColumn() { }
        public GridViewColumn(string fieldName) { Name = fieldName; FieldName = fieldName; HeaderText = fieldName; }
        public GridViewColumn(string uniqueName, string fieldName) { Name = uniqueName; FieldName = fieldName; HeaderText = fieldName; }
        string name, fieldName;
        public string Name { get { return name ?? fieldName; } set { name = value; } }
        public string FieldName { get { return fieldName ?? name; } set { fieldName = value; } }
        public string HeaderText { get; set; }
        public int Width { get; set; } = 100;
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        bool isVisible = true;
        // shown or hidden at once in the grid that holds the column
        public bool IsVisible
        {
            get { return isVisible; }
            set { isVisible = value; var shown = OwnerTemplate?.Owner?.Inner.Columns[Name]; if (shown != null) shown.Visible = value; }
        }
        public bool ReadOnly { get; set; }
        public bool WrapText { get; set; }
        public bool AllowResize { get; set; } = true;
        public bool AllowFiltering { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowReorder { get; set; } = true;
        public bool AllowSearching { get; set; } = true;
        public bool AllowHide { get; set; } = true;
        public bool StretchVertically { get; set; }
        public int RowSpan { get; set; }
        public object Tag { get; set; }
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public ContentAlignment HeaderTextAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public BestFitColumnMode AutoSizeMode { get; set; }
        public GridViewTemplate OwnerTemplate { get; internal set; }
        public int Index { get { return OwnerTemplate == null ? -1 : OwnerTemplate.Columns.IndexOf(this as GridViewDataColumn); } }
        public virtual Type GetCellType(GridViewRowInfo row) { return typeof(GridDataCellElement); }
        /// <summary>
        /// BestFit has an empty body in this stub and leaves Width as it is, unlike Telerik, where
        /// it resizes the column to fit its content.
        /// </summary>
        public void BestFit() { }
    }

    public class GridViewDataColumn : GridViewColumn
    {
        public GridViewDataColumn() { }
        public GridViewDataColumn(string fieldName) : base(fieldName) { }
        public GridViewDataColumn(string uniqueName, string fieldName) : base(uniqueName, fieldName) { }
        public Type DataType { get; set; } = typeof(string);
        public string FormatString { get; set; }
        public FilterDescriptor FilterDescriptor { get; set; }
        public int AutoFilterDelay { get; set; }
        public bool EnableExpressionEditor { get; set; }
        public object DataSourceNullValue { get; set; }
    }
    public class GridViewTextBoxColumn : GridViewDataColumn
    {
        public GridViewTextBoxColumn() { }
        public GridViewTextBoxColumn(string fieldName) : base(fieldName) { }
        public GridViewTextBoxColumn(string uniqueName, string fieldName) : base(uniqueName, fieldName) { }
        public int MaxLength { get; set; }
    }
    public class GridViewDecimalColumn : GridViewDataColumn
    {
        public GridViewDecimalColumn() { DataType = typeof(decimal); }
        public GridViewDecimalColumn(string fieldName) : base(fieldName) { DataType = typeof(decimal); }
        public GridViewDecimalColumn(string uniqueName, string fieldName) : base(uniqueName, fieldName) { DataType = typeof(decimal); }
        public int DecimalPlaces { get; set; } = 2;
        public decimal Minimum { get; set; } = decimal.MinValue;
        public decimal Maximum { get; set; } = decimal.MaxValue;
        public decimal Step { get; set; } = 1;
        public bool ShowUpDownButtons { get; set; } = true;
    }
    public class GridViewCheckBoxColumn : GridViewDataColumn
    {
        public GridViewCheckBoxColumn() { DataType = typeof(bool); }
        public GridViewCheckBoxColumn(string fieldName) : base(fieldName) { DataType = typeof(bool); }
        public GridViewCheckBoxColumn(string uniqueName, string fieldName) : base(uniqueName, fieldName) { DataType = typeof(bool); }
        public EditMode EditMode { get; set; }
        public bool ThreeState { get; set; }
        public bool EnableHeaderCheckBox { get; set; }
    }
    public class GridViewComboBoxColumn : GridViewDataColumn
    {
        public GridViewComboBoxColumn() { }
        public GridViewComboBoxColumn(string fieldName) : base(fieldName) { }
        public GridViewComboBoxColumn(string uniqueName, string fieldName) : base(uniqueName, fieldName) { }
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public RadDropDownStyle DropDownStyle { get; set; }
    }
    public class GridViewMaskBoxColumn : GridViewDataColumn
    {
        public GridViewMaskBoxColumn() { }
        public GridViewMaskBoxColumn(string fieldName) : base(fieldName) { }
        public MaskType MaskType { get; set; }
        public string Mask { get; set; }
    }
    public class GridViewImageColumn : GridViewDataColumn
    {
        public GridViewImageColumn() { DataType = typeof(Image); }
        public GridViewImageColumn(string fieldName) : base(fieldName) { DataType = typeof(Image); }
        public GridViewImageColumn(string uniqueName, string fieldName) : base(uniqueName, fieldName) { DataType = typeof(Image); }
        public ImageLayout ImageLayout { get; set; }
        public ContentAlignment ImageAlignment { get; set; }
    }

    public class GridViewColumnCollection : Collection<GridViewDataColumn>
    {
        readonly GridViewTemplate owner;
        internal GridViewColumnCollection(GridViewTemplate owner) { this.owner = owner; }
        public GridViewDataColumn this[string name] { get { return this.FirstOrDefault(c => c.Name == name); } }
        public bool Contains(string name) { return this[name] != null; }
        public int IndexOf(string name) { var c = this[name]; return c == null ? -1 : IndexOf(c); }
        public void AddRange(params GridViewDataColumn[] columns) { foreach (var c in columns) Add(c); }
        public void AddRange(IEnumerable<GridViewDataColumn> columns) { foreach (var c in columns) Add(c); }
        public GridViewDataColumn Add(string name) { var c = new GridViewTextBoxColumn(name); Add(c); return c; }
        public void Move(int oldIndex, int newIndex) { var c = this[oldIndex]; base.RemoveItem(oldIndex); base.InsertItem(newIndex, c); owner.Changed(true); }
        protected override void InsertItem(int index, GridViewDataColumn item) { item.OwnerTemplate = owner; base.InsertItem(index, item); owner.Changed(true); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Changed(true); }
        protected override void SetItem(int index, GridViewDataColumn item) { item.OwnerTemplate = owner; base.SetItem(index, item); owner.Changed(true); }
        protected override void ClearItems() { base.ClearItems(); owner.Changed(true); }
    }

    // ---------------- rows and cells ----------------
    public class GridViewCellInfo
    {
        internal GridViewCellInfo(GridViewRowInfo row, GridViewColumn column) { RowInfo = row; ColumnInfo = column; }
        public GridViewRowInfo RowInfo { get; }
        public GridViewColumn ColumnInfo { get; }
        public bool ReadOnly { get; set; }
        public object Tag { get; set; }
        public string ErrorText { get; set; }
        public GridViewCellStyle Style { get; } = new GridViewCellStyle();
        /// <summary>Writing raises the grid's ValueChanging (sender = this cell); cancel keeps the old value.</summary>
        public object Value
        {
            get { return RowInfo.GetCellValue(ColumnInfo); }
            set { RowInfo.SetCellValue(ColumnInfo, value, this); }
        }
        /// <summary>
        /// EnsureVisible does nothing in this stub, unlike Telerik, which scrolls the grid until
        /// the cell comes into view. Scrolling works here only at row level, through
        /// GridViewRowInfo.EnsureVisible.
        /// </summary>
        public void EnsureVisible() { }
        public bool IsSelected { get; set; }
    }

    public class GridViewCellInfoCollection : IEnumerable<GridViewCellInfo>
    {
        readonly GridViewRowInfo row;
        readonly Dictionary<GridViewColumn, GridViewCellInfo> cells = new Dictionary<GridViewColumn, GridViewCellInfo>();
        internal GridViewCellInfoCollection(GridViewRowInfo row) { this.row = row; }
        IList<GridViewDataColumn> Columns { get { return row.ViewTemplate?.Columns ?? (IList<GridViewDataColumn>)new GridViewDataColumn[0]; } }
        GridViewCellInfo For(GridViewColumn c)
        {
            if (c == null) return null;
            GridViewCellInfo ci;
            if (!cells.TryGetValue(c, out ci)) cells[c] = ci = new GridViewCellInfo(row, c);
            return ci;
        }
        public GridViewCellInfo this[string name]
        {
            get
            {
                var c = Columns.FirstOrDefault(x => x.Name == name);
                if (c == null) throw new ArgumentException("no column named " + name);
                return For(c);
            }
        }
        public GridViewCellInfo this[int index] { get { return For(Columns[index]); } }
        public int Count { get { return Columns.Count; } }
        public IEnumerator<GridViewCellInfo> GetEnumerator() { return Columns.Select(For).ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class GridViewRowInfo
    {
        internal readonly Dictionary<string, object> values = new Dictionary<string, object>();
        GridViewCellInfoCollection cells;
        public GridViewRowInfo(GridViewInfo viewInfo) { ViewInfo = viewInfo; ViewTemplate = viewInfo?.ViewTemplate; }
        internal GridViewRowInfo(GridViewTemplate template, object boundItem) { ViewTemplate = template; ViewInfo = template.MasterViewInfo; DataBoundItem = boundItem; }
        public GridViewTemplate ViewTemplate { get; internal set; }
        public GridViewInfo ViewInfo { get; }
        public GridViewCellInfoCollection Cells { get { return cells ?? (cells = new GridViewCellInfoCollection(this)); } }
        public object DataBoundItem { get; internal set; }
        public object Tag { get; set; }
        public int Height { get; set; } = 24;
        public int MinHeight { get; set; }
        public int MaxHeight { get; set; }
        public bool IsVisible { get; set; } = true;
        bool expanded;
        /// <summary>In a self-referencing grid, opening raises ChildViewExpanding (cancel keeps it closed) and shows the children.</summary>
        public bool IsExpanded
        {
            get { return expanded; }
            set
            {
                if (value == expanded) return;
                var grid = ViewTemplate?.Owner;
                if (grid != null && !grid.RaiseChildViewExpanding(this, expanded)) return;
                expanded = value;
                grid?.ChildViewToggled(this);
            }
        }
        public bool AllowResize { get; set; } = true;
        internal GridViewRowInfo ParentRow;
        internal int Level;
        internal readonly List<GridViewRowInfo> Children = new List<GridViewRowInfo>();
        public int HierarchyLevel { get { return Level; } }
        public GridViewRowInfo Parent { get { return ParentRow; } }
        public GridViewChildRowCollection ChildRows { get { return new GridViewChildRowCollection(Children.Where(c => c.IsVisible).ToList()); } }
        public bool HasChildRows() { return Children.Count > 0; }
        public int Index { get { return ViewTemplate == null ? -1 : ViewTemplate.Rows.IndexOf(this); } }
        public bool IsSelected
        {
            get { return ViewTemplate?.Owner?.IsRowSelected(this) ?? false; }
            set { ViewTemplate?.Owner?.SelectRow(this, value); }
        }
        public bool IsCurrent
        {
            get { return ViewTemplate?.Owner?.CurrentRow == this; }
            set { if (value && ViewTemplate?.Owner != null) ViewTemplate.Owner.CurrentRow = this; }
        }
        public void InvalidateRow() { ViewTemplate?.Owner?.InvalidateModelRow(this); }
        public void Delete() { ViewTemplate?.Rows.Remove(this); }
        public void EnsureVisible() { ViewTemplate?.Owner?.ScrollToModelRow(this); }

        internal object GetCellValue(GridViewColumn column)
        {
            if (DataBoundItem != null && !string.IsNullOrEmpty(column.FieldName))
            {
                var pd = TypeDescriptor.GetProperties(DataBoundItem)[column.FieldName];
                if (pd != null) return pd.GetValue(DataBoundItem);
            }
            object v;
            return values.TryGetValue(column.Name ?? "", out v) ? v : null;
        }

        internal void StoreValue(GridViewColumn column, object value)
        {
            if (DataBoundItem != null && !string.IsNullOrEmpty(column.FieldName))
            {
                var pd = TypeDescriptor.GetProperties(DataBoundItem)[column.FieldName];
                if (pd != null && !pd.IsReadOnly)
                {
                    if (value != null && value != DBNull.Value && !pd.PropertyType.IsInstanceOfType(value))
                    {
                        var t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                        try { value = t.IsEnum ? Enum.Parse(t, value.ToString()) : Convert.ChangeType(value, t); } catch { }
                    }
                    pd.SetValue(DataBoundItem, value);
                    return;
                }
            }
            values[column.Name ?? ""] = value;
        }

        internal bool SetCellValue(GridViewColumn column, object value, object sender)
        {
            object old = GetCellValue(column);
            if (Equals(old, value)) return true;
            var grid = ViewTemplate?.Owner;
            if (grid != null)
            {
                var e = new ValueChangingEventArgs(value, old);
                grid.RaiseValueChanging(sender, e);
                if (e.Cancel) return false;
                value = e.NewValue;
            }
            StoreValue(column, value);
            grid?.InvalidateModelRow(this);
            if (grid != null) grid.RaiseValueChanged(sender);
            return true;
        }
    }

    public class GridViewDataRowInfo : GridViewRowInfo
    {
        public GridViewDataRowInfo(GridViewInfo viewInfo) : base(viewInfo) { }
        internal GridViewDataRowInfo(GridViewTemplate t, object item) : base(t, item) { }
    }
    public class GridViewHierarchyRowInfo : GridViewDataRowInfo
    {
        public GridViewHierarchyRowInfo(GridViewInfo viewInfo) : base(viewInfo) { }
        internal GridViewHierarchyRowInfo(GridViewTemplate t, object item) : base(t, item) { }
    }
    public class GridViewSystemRowInfo : GridViewRowInfo { public GridViewSystemRowInfo(GridViewInfo v) : base(v) { } }
    public class GridViewFilteringRowInfo : GridViewSystemRowInfo { public GridViewFilteringRowInfo(GridViewInfo v) : base(v) { } }
    public class GridViewTableHeaderRowInfo : GridViewSystemRowInfo { public GridViewTableHeaderRowInfo(GridViewInfo v) : base(v) { } }
    public class GridViewNewRowInfo : GridViewSystemRowInfo { public GridViewNewRowInfo(GridViewInfo v) : base(v) { } }

    public class GridViewChildRowCollection : ReadOnlyCollection<GridViewRowInfo>
    {
        public GridViewChildRowCollection(IList<GridViewRowInfo> list) : base(list) { }
    }
    public class GridViewSelectedRowsCollection : ReadOnlyCollection<GridViewRowInfo>
    {
        public GridViewSelectedRowsCollection(IList<GridViewRowInfo> list) : base(list) { }
    }

    /// <summary>The rows of a template: for a bound template they follow the data source.</summary>
    public class GridViewRowCollection : Collection<GridViewRowInfo>
    {
        readonly GridViewTemplate owner;
        internal bool Loading;
        internal GridViewRowCollection(GridViewTemplate owner) { this.owner = owner; }
        public GridViewRowInfo AddNew() { var r = NewRow(); Add(r); return r; }
        public GridViewDataRowInfo NewRow() { return new GridViewDataRowInfo(owner.MasterViewInfo); }
        public new void Add(GridViewRowInfo row) { base.Add(row); }
        public GridViewRowInfo Add(params object[] values)
        {
            var r = NewRow();
            for (int i = 0; i < values.Length && i < owner.Columns.Count; i++) r.StoreValue(owner.Columns[i], values[i]);
            Add(r);
            return r;
        }
        public void Move(int oldIndex, int newIndex) { var r = this[oldIndex]; base.RemoveItem(oldIndex); base.InsertItem(newIndex, r); owner.Changed(false); }
        public void RemoveAt(GridViewRowInfo row) { Remove(row); }
        protected override void InsertItem(int index, GridViewRowInfo item)
        {
            item.ViewTemplate = owner;
            base.InsertItem(index, item);
            if (!Loading) owner.Changed(false);
        }
        protected override void RemoveItem(int index)
        {
            var r = this[index];
            base.RemoveItem(index);
            if (!Loading)
            {
                if (owner.BoundList != null && r.DataBoundItem != null && !owner.BoundList.IsReadOnly) { owner.Syncing = true; try { owner.BoundList.Remove(r.DataBoundItem); } finally { owner.Syncing = false; } }
                owner.Changed(false);
            }
        }
        protected override void ClearItems() { base.ClearItems(); if (!Loading) owner.Changed(false); }
    }

    public class GridViewInfo
    {
        public GridViewInfo(GridViewTemplate template) { ViewTemplate = template; }
        public GridViewTemplate ViewTemplate { get; }
        public GridViewRowInfo TableFilteringRow { get { return filteringRow ?? (filteringRow = new GridViewFilteringRowInfo(this)); } }
        GridViewRowInfo filteringRow;
        public GridViewChildRowCollection Rows { get { return new GridViewChildRowCollection(ViewTemplate.Rows); } }
        public GridViewRowInfo CurrentRow { get { return ViewTemplate.Owner?.CurrentRow; } }
    }

    public class GridViewTemplate : ISupportInitialize
    {
        internal RadGridView Owner;
        public GridViewTemplate() { Columns = new GridViewColumnCollection(this); Rows = new GridViewRowCollection(this); MasterViewInfo = new GridViewInfo(this); }
        public GridViewColumnCollection Columns { get; }
        public GridViewRowCollection Rows { get; }
        internal GridViewInfo MasterViewInfo { get; }
        public GridViewChildRowCollection ChildRows { get { return new GridViewChildRowCollection(Sorted(Rows.Where(r => r.IsVisible)).ToList()); } }

        // a header click sorts: ChildRows and the shown rows follow it, Rows keep their order
        internal GridViewColumn SortColumn;
        internal bool SortDescending;
        internal IEnumerable<GridViewRowInfo> Sorted(IEnumerable<GridViewRowInfo> rows)
        {
            if (SortColumn == null) return rows;
            var c = SortColumn;
            var cmp = Comparer<object>.Create((a, b) =>
            {
                if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
                try { return System.Collections.Comparer.Default.Compare(a, b); }
                catch (ArgumentException) { return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture); }
            });
            return SortDescending ? rows.OrderByDescending(r => r.GetCellValue(c), cmp) : rows.OrderBy(r => r.GetCellValue(c), cmp);
        }
        public GridViewTemplateCollection Templates { get; } = new GridViewTemplateCollection();
        public FilterDescriptorCollection FilterDescriptors { get; } = new FilterDescriptorCollection();
        public IViewDefinition ViewDefinition { get; set; } = new TableViewDefinition();
        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode { get { return autoSize; } set { autoSize = value; Changed(true); } }
        GridViewAutoSizeColumnsMode autoSize;
        public GridViewSelectionMode SelectionMode { get; set; }
        public SystemRowPosition AddNewRowPosition { get; set; }
        public string Caption { get; set; }
        public bool AllowAddNewRow { get; set; } = true;
        public bool AllowDeleteRow { get; set; } = true;
        public bool AllowEditRow { get; set; } = true;
        public bool AllowColumnReorder { get; set; } = true;
        public bool AllowColumnChooser { get; set; } = true;
        public bool AllowColumnHeaderContextMenu { get; set; } = true;
        public bool AllowCellContextMenu { get; set; } = true;
        public bool AllowRowHeaderContextMenu { get; set; } = true;
        public bool AllowDragToGroup { get; set; } = true;
        public bool AllowRowResize { get; set; } = true;
        public bool AllowRowReorder { get; set; }
        public bool AllowAutoSizeColumns { get; set; }
        public bool AutoGenerateColumns { get; set; } = true;
        public bool EnableGrouping { get; set; } = true;
        public bool EnableSorting { get; set; } = true;
        public bool EnableFiltering { get; set; }
        public bool EnableCustomFiltering { get; set; }
        public bool EnableAlternatingRowColor { get; set; }
        public bool ShowFilteringRow { get; set; } = true;
        public bool ShowRowHeaderColumn { get { return showRowHeader; } set { showRowHeader = value; Changed(true); } }
        bool showRowHeader = true;
        public bool ShowColumnHeaders { get { return showHeaders; } set { showHeaders = value; Changed(true); } }
        bool showHeaders = true;
        public bool ShowHeaderCellButtons { get; set; }
        public bool ShowChildViewCaptions { get; set; }
        public bool ReadOnly { get; set; }

        internal IList BoundList;
        internal bool Syncing;
        object dataSource;
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (BoundList is IBindingList old) old.ListChanged -= OnListChanged;
                dataSource = value;
                BoundList = value is IListSource ls ? ls.GetList() : value as IList;
                if (BoundList is IBindingList bl) bl.ListChanged += OnListChanged;
                if (BoundList != null && AutoGenerateColumns && Columns.Count == 0) GenerateColumns();
                LoadRows();
                Owner?.RaiseDataBindingComplete();
            }
        }

        void GenerateColumns()
        {
            // the item type's properties, also while a typed list is still empty
            PropertyDescriptorCollection props = System.Windows.Forms.ListBindingHelper.GetListItemProperties(BoundList);
            if (props == null) return;
            foreach (PropertyDescriptor p in props)
            {
                GridViewDataColumn c = (Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType) == typeof(bool) ? new GridViewCheckBoxColumn(p.Name)
                    : typeof(Image).IsAssignableFrom(p.PropertyType) ? new GridViewImageColumn(p.Name)
                    : (GridViewDataColumn)new GridViewTextBoxColumn(p.Name);
                c.DataType = p.PropertyType;
                Columns.Add(c);
            }
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (Syncing) return;
            if (e.ListChangedType == ListChangedType.ItemChanged) { Owner?.InvalidateView(); return; }
            LoadRows();
        }

        internal void LoadRows()
        {
            if (BoundList == null) { if (dataSource == null && Rows.Any(r => r.DataBoundItem != null)) { Rows.Loading = true; Rows.Clear(); Rows.Loading = false; } Changed(false); return; }
            var keep = Rows.Where(r => r.DataBoundItem != null).ToDictionary(r => r.DataBoundItem, r => r);
            Rows.Loading = true;
            try
            {
                Rows.Clear();
                // rows of a self-referencing (tree) template are hierarchy rows
                bool tree = Owner != null && Owner.Relations.Any(x => x.ParentTemplate == this && x.ChildTemplate == this);
                foreach (object item in BoundList)
                {
                    GridViewRowInfo r;
                    if (item == null || !keep.TryGetValue(item, out r)) r = tree ? new GridViewHierarchyRowInfo(this, item) : new GridViewDataRowInfo(this, item);
                    Rows.Add(r);
                }
            }
            finally { Rows.Loading = false; }
            Changed(false);
        }

        internal void Changed(bool columns) { Owner?.ModelChanged(this, columns); }
        public void Refresh() { Owner?.InvalidateView(); }
        public void BeginUpdate() { Owner?.BeginUpdate(); }
        public void EndUpdate() { Owner?.EndUpdate(); }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class MasterGridViewTemplate : GridViewTemplate { }
    public class GridViewTemplateCollection : Collection<GridViewTemplate> { }

    public class GridViewRelation
    {
        public GridViewRelation() { }
        public GridViewRelation(GridViewTemplate parent) { ParentTemplate = parent; }
        public GridViewRelation(GridViewTemplate parent, GridViewTemplate child) { ParentTemplate = parent; ChildTemplate = child; }
        public GridViewTemplate ParentTemplate { get; set; }
        public GridViewTemplate ChildTemplate { get; set; }
        public string RelationName { get; set; }
        public ColumnNameCollection ParentColumnNames { get; } = new ColumnNameCollection();
        public ColumnNameCollection ChildColumnNames { get; } = new ColumnNameCollection();
    }
    public class ColumnNameCollection : Collection<string> { }
    public class GridViewRelationCollection : Collection<GridViewRelation>
    {
        internal Action Changed;
        protected override void InsertItem(int index, GridViewRelation item) { base.InsertItem(index, item); Changed?.Invoke(); }
        public void AddSelfReference(GridViewTemplate template, string parentColumn, string childColumn)
        {
            var r = new GridViewRelation(template, template);
            r.ParentColumnNames.Add(parentColumn); r.ChildColumnNames.Add(childColumn);
            Add(r);
        }
    }
}

namespace Telerik.WinControls.Data
{
    public enum FilterOperator { None, IsLike, IsNotLike, IsLessThan, IsLessThanOrEqualTo, IsEqualTo, IsNotEqualTo, IsGreaterThanOrEqualTo, IsGreaterThan, StartsWith, EndsWith, Contains, NotContains, IsNull, IsNotNull, IsContainedIn, IsNotContainedIn }
    public enum NotifyCollectionChangedAction { Add, Remove, Replace, Move, Reset, Batch, ItemChanging, ItemChanged }

    public class FilterDescriptor
    {
        public FilterDescriptor() { }
        public FilterDescriptor(string propertyName, FilterOperator op, object value) { PropertyName = propertyName; Operator = op; Value = value; }
        public string PropertyName { get; set; }
        public FilterOperator Operator { get; set; }
        public object Value { get; set; }
        public bool IsFilterEditor { get; set; }

        internal bool Matches(object cellValue)
        {
            string a = Convert.ToString(cellValue) ?? "", b = Convert.ToString(Value) ?? "";
            switch (Operator)
            {
                case FilterOperator.IsEqualTo: return Equals(cellValue, Value) || a == b;
                case FilterOperator.IsNotEqualTo: return !(Equals(cellValue, Value) || a == b);
                case FilterOperator.Contains: return a.IndexOf(b, StringComparison.OrdinalIgnoreCase) >= 0;
                case FilterOperator.NotContains: return a.IndexOf(b, StringComparison.OrdinalIgnoreCase) < 0;
                case FilterOperator.StartsWith: return a.StartsWith(b, StringComparison.OrdinalIgnoreCase);
                case FilterOperator.EndsWith: return a.EndsWith(b, StringComparison.OrdinalIgnoreCase);
                case FilterOperator.IsNull: return cellValue == null || cellValue == DBNull.Value;
                case FilterOperator.IsNotNull: return !(cellValue == null || cellValue == DBNull.Value);
                // Operators without a case here, such as IsLessThan, IsGreaterThan, IsLike and
                // IsContainedIn, let every value through, unlike Telerik, which applies them as
                // comparisons. FilterOperator.None also matches everything.
                default: return true;
            }
        }
    }

    /// <summary>Descriptors are removed by identity; every change re-applies the filter unless inside Begin/EndUpdate.</summary>
    public class FilterDescriptorCollection : Collection<FilterDescriptor>
    {
        int updating;
        internal event EventHandler Changed;
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (--updating <= 0) { updating = 0; Changed?.Invoke(this, EventArgs.Empty); } }
        public void Add(string propertyName, FilterOperator op, object value) { Add(new FilterDescriptor(propertyName, op, value)); }
        protected override void InsertItem(int index, FilterDescriptor item) { base.InsertItem(index, item); if (updating == 0) Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); if (updating == 0) Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); if (updating == 0) Changed?.Invoke(this, EventArgs.Empty); }
    }
}
