// Stand-in for Telerik UI for WinForms: page view, waiting bar, popup editor/container, time picker, list view, spell checker, grid column groups.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Each Telerik control here is built on the nearest standard WinForms control (TabControl,
    /// ProgressBar, ComboBox, DateTimePicker, ListView), which draws it and takes its input, unlike
    /// Telerik's RadControl-based controls. Most element properties are only stored.
    /// </summary>
    public class RadPageViewPage : TabPage, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public Size ItemSize { get; set; }
    }
    public class RadPageViewEventArgs : EventArgs
    {
        public RadPageViewEventArgs(RadPageViewPage page) { Page = page; }
        public RadPageViewPage Page { get; }
    }
    public class RadPageView : TabControl, ISupportInitialize
    {
        public RadPageViewPage SelectedPage { get { return SelectedTab as RadPageViewPage; } set { SelectedTab = value; } }
        public event EventHandler SelectedPageChanged;
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); SelectedPageChanged?.Invoke(this, e); }
        public string ThemeName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    // ---------------- waiting bar ----------------
    public class WaitingBarIndicatorElement : LightVisualElement { }
    public class LineRingWaitingBarIndicatorElement : WaitingBarIndicatorElement { public int ElementCount { get; set; } }
    public class WaitingBarSeparatorElement : LightVisualElement { public bool Dash { get; set; } public Orientation TextOrientation { get; set; } public bool FlipText { get; set; } }
    public class WaitingBarContentElement : LightVisualElement
    {
        public WaitingBarContentElement() { Children.Add(new WaitingBarSeparatorElement()); }
        public WaitingBarStyles WaitingStyle { get; set; }
    }
    public class RadWaitingBarElement : LightVisualElement
    {
        public RadWaitingBarElement() { Children.Add(new WaitingBarContentElement()); }
        public int WaitingSpeed { get; set; }
        public Orientation TextOrientation { get; set; }
        public bool FlipText { get; set; }
    }
    public class RadWaitingBar : ProgressBar, ISupportInitialize
    {
        RootRadElement root;
        public RadWaitingBar() { Style = ProgressBarStyle.Marquee; MarqueeAnimationSpeed = 0; }
        public RootRadElement RootElement { get { return root ?? (root = Roots.Make(this, WaitingBarElement)); } }
        public RadWaitingBarElement WaitingBarElement { get; } = new RadWaitingBarElement();
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public int WaitingSpeed { get { return WaitingBarElement.WaitingSpeed; } set { WaitingBarElement.WaitingSpeed = value; } }
        public RadItemOwnerCollection WaitingIndicators { get; } = new RadItemOwnerCollection();
        /// <summary>
        /// WaitingStyle and ShowText are stored only, whereas Telerik changes the indicator and
        /// shows the text with them.
        /// </summary>
        public WaitingBarStyles WaitingStyle { get; set; }
        public bool ShowText { get; set; }
        public string ThemeName { get; set; }
        /// <summary>
        /// The marquee always runs at 100, whatever WaitingSpeed holds, whereas Telerik drives the
        /// animation speed from WaitingSpeed.
        /// </summary>
        public void StartWaiting() { MarqueeAnimationSpeed = 100; }
        public void StopWaiting() { MarqueeAnimationSpeed = 0; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    // ---------------- popup editor ----------------
    public class RadPopupContainer : Panel, ISupportInitialize
    {
        public CollapsiblePanelControlsContainer PanelContainer { get; } = new CollapsiblePanelControlsContainer { Dock = DockStyle.Fill };
        public RadPopupContainer() { Controls.Add(PanelContainer); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The element of a popup editor: opening shows the associated container in PopupForm.</summary>
    public class RadPopupEditorElement : LightVisualElement
    {
        internal RadPopupEditor Owner;
        public RadPopupContainerForm PopupContainerForm { get; } = new RadPopupContainerForm { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual };
        public RadPopupContainerForm PopupForm { get { return PopupContainerForm; } }
        public RadArrowButtonElement ArrowButtonElement { get; } = new RadArrowButtonElement();
        public event CancelEventHandler PopupOpening;
        public event RadPopupClosingEventHandler PopupClosing;
        public event EventHandler PopupOpened;
        public override string Text { get { return Owner?.Text ?? base.Text; } set { if (Owner != null) Owner.Text = value; else base.Text = value; } }
        public void ShowPopup()
        {
            var e = new RadPopupOpeningEventArgs();
            PopupOpening?.Invoke(this, e);
            if (e.Cancel) return;
            var form = PopupContainerForm;
            if (Owner?.AssociatedControl != null && !form.Controls.Contains(Owner.AssociatedControl)) { Owner.AssociatedControl.Dock = DockStyle.Fill; form.Controls.Add(Owner.AssociatedControl); }
            form.Location = e.CustomLocation != Point.Empty ? e.CustomLocation : Owner == null ? Point.Empty : Owner.PointToScreen(new Point(0, Owner.Height));
            form.Show(Owner?.FindForm());
            PopupOpened?.Invoke(this, EventArgs.Empty);
        }
        public void ClosePopup() { ClosePopup(RadPopupCloseReason.CloseCalled); }
        /// <summary>
        /// The reason is ignored and the closing arguments do not carry it, unlike Telerik, whose
        /// closing arguments report why the popup closes.
        /// </summary>
        public void ClosePopup(RadPopupCloseReason reason)
        {
            var e = new RadPopupClosingEventArgs();
            PopupClosing?.Invoke(this, e);
            if (!e.Cancel) PopupContainerForm.Hide();
        }
    }
    public enum RadPopupCloseReason { Mouse, Keyboard, CloseCalled }

    public class RadPopupEditor : ComboBox, ISupportInitialize
    {
        public RadPopupEditor() { PopupEditorElement = new RadPopupEditorElement { Owner = this }; DropDownHeight = 1; }
        public RadPopupEditorElement PopupEditorElement { get; }
        public RadPopupContainerForm Popup { get { return PopupEditorElement.PopupContainerForm; } }
        public Control AssociatedControl { get; set; }
        public bool ShowTextBox { get; set; } = true;
        public string ThemeName { get; set; }
        public event CancelEventHandler PopupOpening { add { PopupEditorElement.PopupOpening += value; } remove { PopupEditorElement.PopupOpening -= value; } }
        /// <summary>
        /// The native drop-down list is shut again and the popup form is shown instead. BeginInvoke
        /// defers this until the ComboBox has finished opening its list.
        /// </summary>
        protected override void OnDropDown(EventArgs e) { base.OnDropDown(e); BeginInvoke((Action)(() => { DroppedDown = false; PopupEditorElement.ShowPopup(); })); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    // ---------------- time picker ----------------
    public class RadTimePickerElement : LightVisualElement { public bool ShowSpinButtons { get; set; } }
    public class RadTimePicker : DateTimePicker, ISupportInitialize
    {
        RootRadElement root;
        public RadTimePicker() { Format = DateTimePickerFormat.Time; ShowUpDown = true; }
        public RootRadElement RootElement { get { return root ?? (root = Roots.Make(this, TimePickerElement)); } }
        public RadTimePickerElement TimePickerElement { get; } = new RadTimePickerElement();
        public event CancelEventHandler ValueChanging;
        bool reverting;
        DateTime last;
        public new DateTime? Value
        {
            get { return base.Value; }
            set
            {
                // A null value leaves the time unchanged, and the getter never returns null, while
                // Telerik's picker takes null as no value.
                DateTime v = value ?? base.Value;
                if (v < MinDate) v = MinDate.Date + v.TimeOfDay;   // a time of day on DateTime.MinValue: the WinForms picker starts in 1753
                if (v == base.Value) return;
                var e = new ValueChangingEventArgs(v, base.Value);
                ValueChanging?.Invoke(this, e);
                if (e.Cancel) return;
                reverting = true; base.Value = v; last = v; reverting = false;
            }
        }
        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (!reverting && base.Value != last)
            {
                var e = new ValueChangingEventArgs(base.Value, last);
                ValueChanging?.Invoke(this, e);
                if (e.Cancel) { reverting = true; base.Value = last; reverting = false; return; }
                last = base.Value;
            }
            base.OnValueChanged(eventargs);
        }
        public new DateTime? MaxValue { get { return MaxDate; } set { if (value.HasValue) MaxDate = value.Value; } }
        public new DateTime? MinValue { get { return MinDate; } set { if (value.HasValue) MinDate = value.Value; } }
        public void BeginInit() { }
        public void EndInit() { last = base.Value; }
    }

    // ---------------- list view ----------------
    public enum ListViewType { ListView, IconsView, DetailsView }
    public enum ListViewAutoSizeColumnsMode { None, Fill }
    public class ListViewDataItem
    {
        public object DataBoundItem { get; internal set; }
        public string Text { get; set; }
    }
    public class ListViewItemEventArgs : EventArgs
    {
        public ListViewItemEventArgs(ListViewDataItem item) { Item = item; }
        public ListViewDataItem Item { get; }
    }
    public class ListViewDetailColumn { public string Name { get; set; } public string HeaderText { get; set; } public void BestFit() { } }
    public class ListViewCellElementCreatingEventArgs : EventArgs { public LightVisualElement CellElement { get; set; } }
    public delegate void ListViewCellElementCreatingEventHandler(object sender, ListViewCellElementCreatingEventArgs e);

    /// <summary>A details list over a data source: one column per public property, one row per item.</summary>
    public class RadListView : ListView, ISupportInitialize
    {
        object dataSource;
        public RadListView() { View = View.Details; FullRowSelect = true; }
        /// <summary>
        /// This is stored only: the control always shows the details view, whereas Telerik switches
        /// layout with ViewType.
        /// </summary>
        public ListViewType ViewType { get; set; } = ListViewType.DetailsView;
        public bool AllowArbitraryItemHeight { get; set; }
        public bool AllowArbitraryItemWidth { get; set; }
        public ListViewAutoSizeColumnsMode AutoSizeColumnsMode { get; set; }
        public int HeaderHeight { get; set; }
        public int ItemSpacing { get; set; }
        public event EventHandler BindingCompleted;
        /// <summary>
        /// Never raised in this stub, so cell handlers have no effect; Telerik raises it as each
        /// cell element is made.
        /// </summary>
        public event ListViewCellElementCreatingEventHandler CellCreating;
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Items.Clear(); Columns.Clear();
                var list = value is IListSource ls ? ls.GetList() : value as IList;
                if (list != null && list.Count > 0)
                {
                    var props = TypeDescriptor.GetProperties(list[0]).Cast<PropertyDescriptor>().ToList();
                    foreach (var p in props) Columns.Add(p.Name, p.DisplayName, AutoSizeColumnsMode == ListViewAutoSizeColumnsMode.Fill ? -2 : 100);
                    foreach (object o in list)
                    {
                        var item = new ListViewItem(Convert.ToString(props[0].GetValue(o))) { Tag = o };
                        foreach (var p in props.Skip(1)) item.SubItems.Add(Convert.ToString(p.GetValue(o)));
                        Items.Add(item);
                    }
                }
                BindingCompleted?.Invoke(this, EventArgs.Empty);
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// It only holds the control; no spell checking runs, unlike Telerik's checker.
    /// </summary>
    public class RadSpellChecker : Component { public Control AutoSpellCheckControl { get; set; } }

    // ---------------- grid column groups (kept as data; the grid shows the columns flat) ----------------
    public class GridViewColumnGroupRow
    {
        public ColumnNameCollection ColumnNames { get; } = new ColumnNameCollection();
        public int MinHeight { get; set; }
    }
    public class ColumnGroupRowCollection : Collection<GridViewColumnGroupRow> { }
    public class GridViewColumnGroup
    {
        public GridViewColumnGroup() { }
        public GridViewColumnGroup(string text) { Text = text; }
        public GridViewColumnGroup(string text, string name) { Text = text; Name = name; }
        public string Text { get; set; }
        public string Name { get; set; }
        public bool IsVisible { get; set; } = true;
        public bool IsPinned { get; set; }
        public bool ShowHeader { get; set; } = true;
        public ColumnGroupRowCollection Rows { get; } = new ColumnGroupRowCollection();
        public ColumnGroupCollection Groups { get; } = new ColumnGroupCollection();
    }
    public class ColumnGroupCollection : Collection<GridViewColumnGroup> { }
    public class ColumnGroupsViewDefinition : IViewDefinition { public ColumnGroupCollection ColumnGroups { get; } = new ColumnGroupCollection(); }
}
