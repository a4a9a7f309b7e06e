// Stand-in for Telerik UI for WinForms: the element/property core (RadObject, RadElement, VisualElement, RadItem, root element).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum ElementVisibility { Visible, Hidden, Collapsed }
    public enum ValueResetFlags { None = 0, Local = 1, All = 0xFF }
    public enum RadAutoSizeMode { Auto, FitToAvailableSize, WrapAroundChildren }
    public enum GradientStyles { Solid, Linear, Radial, Glass, OfficeGlass, OfficeGlassRect, Vista, Gel }
    public enum DisplayStyle { None, Text, Image, ImageAndText }
    public enum ClickMode { Release, Press, Hover }
    public enum RadDropDownStyle { DropDown, DropDownList }

    /// <summary>A named property key; values live in each element's local store.</summary>
    public class RadProperty
    {
        public string Name { get; }
        public object DefaultValue { get; }
        public RadProperty(string name, object defaultValue) { Name = name; DefaultValue = defaultValue; }
        public override string ToString() { return Name; }
    }

    public class RadObject
    {
        /// <summary>
        /// Only local values are stored, so GetValue gives the local value or the property default.
        /// Unlike Telerik, this stub has no theme, style, animation or inherited value layer behind
        /// it.
        /// </summary>
        readonly Dictionary<RadProperty, object> local = new Dictionary<RadProperty, object>();

        public object GetValue(RadProperty property)
        {
            object v;
            return local.TryGetValue(property, out v) ? v : property.DefaultValue;
        }

        public virtual void SetValue(RadProperty property, object value) { local[property] = value; OnPropertyChanged(property); }

        public virtual void ResetValue(RadProperty property) { ResetValue(property, ValueResetFlags.Local); }
        /// <summary>
        /// The flags argument is ignored and only the local value is removed, unlike Telerik, where
        /// the flags choose which value sources are reset.
        /// </summary>
        public virtual void ResetValue(RadProperty property, ValueResetFlags flags) { if (local.Remove(property)) OnPropertyChanged(property); }

        protected virtual void OnPropertyChanged(RadProperty property) { }

        protected T Get<T>(RadProperty p) { return (T)GetValue(p); }
    }

    public class RadElementCollection : Collection<RadElement>
    {
        readonly RadElement owner;
        public RadElementCollection(RadElement owner) { this.owner = owner; }
        protected override void InsertItem(int index, RadElement item) { base.InsertItem(index, item); if (item != null) item.Parent = owner; }
        protected override void SetItem(int index, RadElement item) { base.SetItem(index, item); if (item != null) item.Parent = owner; }
    }

    public class RadElement : RadObject
    {
        RadElementCollection children;
        public RadElementCollection Children { get { if (children == null) children = new RadElementCollection(this); UpdateChildren(children); return children; } }
        /// <summary>For elements whose children follow their control's state (the tree's view element).</summary>
        internal virtual void UpdateChildren(RadElementCollection children) { }
        public RadElement Parent { get; internal set; }
        public RadElement GetChildAt(int index) { return index < Children.Count ? Children[index] : null; }

        public static readonly RadProperty VisibilityProperty = new RadProperty("Visibility", ElementVisibility.Visible);
        public virtual ElementVisibility Visibility { get { return Get<ElementVisibility>(VisibilityProperty); } set { SetValue(VisibilityProperty, value); } }
        public virtual bool Enabled { get; set; } = true;
        public string Name { get; set; }
        public string Class { get; set; }
        public object Tag { get; set; }
        public Padding Padding { get; set; }
        public Padding Margin { get; set; }
        public bool RightToLeft { get; set; }
        public ContentAlignment Alignment { get; set; }
        public float AngleTransform { get; set; }
        public SizeF ScaleTransform { get; set; } = new SizeF(1, 1);
        public bool StretchHorizontally { get; set; } = true;
        public bool StretchVertically { get; set; } = true;
        public bool BypassLayoutPolicies { get; set; }
        public bool ClipDrawing { get; set; }
        public bool AutoSize { get; set; } = true;
        public RadAutoSizeMode AutoSizeMode { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public Size Size { get; set; }
        public Rectangle Bounds { get; set; }
        public Point Location { get { return Bounds.Location; } set { Bounds = new Rectangle(value, Bounds.Size); } }
        public bool ShouldPaint { get; set; } = true;
        /// <summary>
        /// Always false in this stub, unlike Telerik, where it follows the mouse over the element.
        /// </summary>
        public bool IsMouseOver { get { return false; } }
        public ComponentThemableElementTree ElementTree { get; internal set; }
        /// <summary>
        /// In this stub it only rounds the rectangle into Bounds. Unlike Telerik, it never calls
        /// ArrangeOverride and never arranges child elements.
        /// </summary>
        public virtual void Arrange(RectangleF finalRect) { Bounds = Rectangle.Round(finalRect); }
        public virtual void Invalidate() { ElementTree?.Control?.Invalidate(); }
        /// <summary>
        /// Empty in this stub, unlike Telerik, where it runs any pending measure and arrange pass.
        /// </summary>
        public void UpdateLayout() { }
        /// <summary>
        /// Empty in this stub, unlike Telerik, where it marks the element's layout as needing a new
        /// pass.
        /// </summary>
        public void ResetLayout(bool force) { }
        protected virtual void CreateChildElements() { }
        protected virtual void InitializeFields() { }
        protected virtual SizeF MeasureOverride(SizeF availableSize) { return availableSize; }
        protected virtual SizeF ArrangeOverride(SizeF finalSize) { return finalSize; }
        protected virtual void DisposeManagedResources() { }
        protected virtual Type ThemeEffectiveType { get { return GetType(); } }
        public virtual Rectangle GetClientRectangle(SizeF finalSize) { return new Rectangle(Point.Empty, Size.Round(finalSize)); }

        public event EventHandler Click;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event KeyEventHandler KeyDown;
        public virtual void PerformClick() { OnClick(EventArgs.Empty); }
        protected virtual void OnClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
    }

    public class VisualElement : RadElement
    {
        public static readonly RadProperty BackColorProperty = new RadProperty("BackColor", Color.Empty);
        public static readonly RadProperty ForeColorProperty = new RadProperty("ForeColor", Color.Empty);
        public static readonly RadProperty FontProperty = new RadProperty("Font", null);
        public virtual Color BackColor { get { return Get<Color>(BackColorProperty); } set { SetValue(BackColorProperty, value); } }
        public virtual Color ForeColor { get { return Get<Color>(ForeColorProperty); } set { SetValue(ForeColorProperty, value); } }
        public virtual Font Font { get { return (Font)GetValue(FontProperty) ?? Control.DefaultFont; } set { SetValue(FontProperty, value); } }
        public bool SmoothingMode { get; set; }
    }

    public class TextChangingEventArgs : CancelEventArgs
    {
        public TextChangingEventArgs(string oldValue, string newValue) { OldValue = oldValue; NewValue = newValue; }
        public string OldValue { get; }
        public string NewValue { get; set; }
    }
    public delegate void TextChangingEventHandler(object sender, TextChangingEventArgs e);

    public class ToolTipTextNeededEventArgs : EventArgs
    {
        public ToolTipTextNeededEventArgs(string toolTipText) { ToolTipText = toolTipText; }
        public string ToolTipText { get; set; }
        public Point Offset { get; set; }
    }
    public delegate void ToolTipTextNeededEventHandler(object sender, ToolTipTextNeededEventArgs e);

    public class RadItem : VisualElement
    {
        public static readonly RadProperty TextProperty = new RadProperty("Text", "");
        public virtual string Text
        {
            get { return (string)GetValue(TextProperty); }
            set
            {
                if (Text == value) return;
                var e = new TextChangingEventArgs(Text, value);
                TextChanging?.Invoke(this, e);
                if (e.Cancel) return;
                SetValue(TextProperty, value);
                TextChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public string ToolTipText { get; set; }
        public string AccessibleName { get; set; }
        public bool FlipText { get; set; }
        public Orientation TextOrientation { get; set; }
        public event TextChangingEventHandler TextChanging;
        public event EventHandler TextChanged;
        public event KeyPressEventHandler KeyPress;
        public event KeyEventHandler KeyUp;
        internal void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        internal void RaiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
    }

    public class RadItemCollection : Collection<RadItem>
    {
        public void AddRange(params RadItem[] items) { foreach (var i in items) Add(i); }
        public void AddRange(IEnumerable<RadItem> items) { foreach (var i in items) Add(i); }
    }

    public class RadItemOwnerCollection : RadItemCollection
    {
        internal Action<int, RadItem> Inserted;
        public RadItem this[string name] { get { foreach (var i in this) if (i.Name == name) return i; return null; } }
        internal Action<RadItem> Removed;
        protected override void InsertItem(int index, RadItem item) { base.InsertItem(index, item); Inserted?.Invoke(index, item); }
        protected override void RemoveItem(int index) { var i = this[index]; base.RemoveItem(index); Removed?.Invoke(i); }
        protected override void ClearItems() { var all = new List<RadItem>(this); base.ClearItems(); foreach (var i in all) Removed?.Invoke(i); }
    }

    /// <summary>The element tree of one control.</summary>
    public class ComponentThemableElementTree
    {
        public ComponentThemableElementTree(Control control) { Control = control; }
        public Control Control { get; }
    }

    public class RootRadElement : UI.LightVisualElement
    {
        public bool ApplyShapeToControl { get; set; }
        public Rectangle ControlBounds { get; set; }
        public StringFormat StringFormat { get; set; }
        public int BorderHighlightThickness { get; set; }
    }

    /// <summary>Hosts a WinForms control inside an element tree; docked into a grid's element panel, the control docks at that side of the grid with the item's size.</summary>
    public class RadHostItem : RadItem
    {
        public RadHostItem(Control c) { HostedControl = c; }
        public Control HostedControl { get; }
        protected override void OnPropertyChanged(RadProperty property)
        {
            var grid = (Parent?.Parent as UI.RadGridViewElement)?.Grid;
            if (property != Layouts.DockLayoutPanel.DockProperty || grid == null) return;
            HostedControl.Size = Size;
            HostedControl.Dock = (DockStyle)Enum.Parse(typeof(DockStyle), GetValue(property).ToString());
            grid.Controls.Add(HostedControl);
        }
    }
}

namespace Telerik.WinControls.Primitives
{
    public class BasePrimitive : VisualElement { }
    public class FillPrimitive : BasePrimitive
    {
        public Color BackColor2 { get; set; }
        public Color BackColor3 { get; set; }
        public Color BackColor4 { get; set; }
        public GradientStyles GradientStyle { get; set; }
        public int NumberOfColors { get; set; } = 1;
    }
    public class BorderPrimitive : BasePrimitive { public float Width { get; set; } = 1; }
    public class TextPrimitive : BasePrimitive { public string Text { get; set; } }
    public class TitleBarTextPrimitive : TextPrimitive { }
    public class CheckPrimitive : BasePrimitive { }
    public class ImagePrimitive : BasePrimitive { public Image Image { get; set; } }
}

namespace Telerik.WinControls.Enumerations
{
    public enum ToggleState { Off, On, Indeterminate }
    public enum SortStyle { None, Ascending, Descending }
    public enum ImageScaling { None, SizeToFit }
    public enum WaitingBarStyles { Indeterminate, Throbber, Dash, LineRing, Blocks, Ring, DotsLine, SegmentedRing, FadingRing, DotsSpinner, DotsRing }
}

namespace Telerik.WinControls.Layouts
{
    public enum Dock { Left, Top, Right, Bottom, Fill }
    public class DockLayoutPanel : RadElement
    {
        public static readonly RadProperty DockProperty = new RadProperty("Dock", Dock.Left);
    }
}
