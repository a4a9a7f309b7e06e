// Stand-in for Telerik ribbon, backstage and command bar: the commands become WinForms menu and tool strip items that raise the elements' Click.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI
{
    public enum ApplicationMenuStyle { ApplicationMenu, BackstageView }
    public enum RadDirection { Left, Up, Right, Down }
    public enum DropDownButtonArrowPosition { Left, Top, Right, Bottom }

    public class RadDropDownButtonElement : RadButtonElement
    {
        public RadItemOwnerCollection Items { get; } = new RadItemOwnerCollection();
        public Size ArrowButtonMinSize { get; set; }
        public RadDirection DropDownDirection { get; set; }
        public bool ExpandArrowButton { get; set; }
        public DropDownButtonArrowPosition ArrowPosition { get; set; }
    }
    public class RadSplitButtonElement : RadDropDownButtonElement { }

    public class RadRibbonBarGroup : RadItem
    {
        public RadItemOwnerCollection Items { get; } = new RadItemOwnerCollection();
        public Orientation Orientation { get; set; }
        public Primitives.FillPrimitive GroupFill { get; } = new Primitives.FillPrimitive();
    }
    public class RadRibbonBarButtonGroup : RadItem
    {
        public RadItemOwnerCollection Items { get; } = new RadItemOwnerCollection();
        public Orientation Orientation { get; set; }
        public bool ShowBorder { get; set; }
        public bool ShowBackColor { get; set; }
    }
    public class RibbonTab : RadItem
    {
        public bool IsSelected { get; set; }
        public RadItemOwnerCollection Items { get; } = new RadItemOwnerCollection();
        public bool UseMnemonic { get; set; }
    }
    public class RadRibbonBarCommandTabCollection : RadItemOwnerCollection { }
    public class RadRibbonBarElement : LightVisualElement
    {
        public RadRibbonBarElement()
        {
            for (int i = 0; i < 7; i++) Children.Add(new LightVisualElement());
            var captionButtons = Children[6];
            captionButtons.Children.Add(new LightVisualElement());
            captionButtons.Children.Add(new LightVisualElement());
            captionButtons.Children.Add(new LightVisualElement());
            captionButtons.Children.Add(HelpButton);
        }
        public RadImageButtonElement HelpButton { get; } = new RadImageButtonElement();
        public RadToggleButtonElement LayoutModeButton { get; } = new RadToggleButtonElement();
    }
    public class RadRibbonBarLocalizationSettings { public string LayoutModeText { get; set; } }

    public class BackstageItem : LightVisualElement { }
    public class BackstageButtonItem : BackstageItem
    {
        public BackstageButtonItem() { }
        public BackstageButtonItem(string text) { Text = text; }
    }
    public class BackstageViewPage : Panel, ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public class BackstageTabItem : BackstageItem
    {
        public BackstageTabItem() { }
        public BackstageTabItem(string text) { Text = text; }
        public BackstageViewPage Page { get; set; }
    }

    /// <summary>The backstage: shows the page of the selected tab item over its owner.</summary>
    public class RadRibbonBarBackstageView : UserControl, ISupportInitialize
    {
        BackstageTabItem selected;
        public RadRibbonBarBackstageView() { Visible = false; }
        public RadItemOwnerCollection Items { get; } = new RadItemOwnerCollection();
        public bool EnableKeyMap { get; set; }
        public Size ImageScalingSize { get; set; }
        public ImageList ImageList { get; set; }
        public string ThemeName { get; set; }
        public BackstageTabItem SelectedItem
        {
            get { return selected; }
            set
            {
                selected = value;
                foreach (Control c in Controls) c.Visible = value != null && c == value.Page;
                if (value?.Page != null) { value.Page.Dock = DockStyle.Fill; if (!Controls.Contains(value.Page)) Controls.Add(value.Page); }
            }
        }
        public void ShowPage(BackstageTabItem item) { SelectedItem = item; Dock = DockStyle.Fill; Visible = true; BringToFront(); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// The ribbon: a top row with a "File" menu from the backstage items, the tab headers (a click
    /// closes the backstage) and the quick access items, and under it the selected tab's commands
    /// as buttons, visible group by group, in rows that wrap where the window is too narrow;
    /// each entry raises its element's Click. The entries follow the elements' Text, Enabled,
    /// Visibility and ToggleState.
    /// </summary>
    public class RadRibbonBar : Panel, ISupportInitialize
    {
        RootRadElement root;
        readonly MenuStrip tabRow = new MenuStrip { Dock = DockStyle.Top };
        readonly ToolStrip commandRow = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32), LayoutStyle = ToolStripLayoutStyle.Flow };
        /// <summary>
        /// Changes to the elements' Text, Enabled, Visibility and ToggleState, and to which tab is
        /// selected, reach the strips only on this timer's next tick, up to 300 ms later, and only
        /// while the bar is visible. In Telerik, the ribbon follows such changes as soon as they
        /// are made.
        /// </summary>
        readonly Timer refresh = new Timer { Interval = 300 };
        RibbonTab shown;
        public RadRibbonBar()
        {
            RibbonBarElement = new RadRibbonBarElement();
            CommandTabs.Inserted = (i, t) => Rebuild();
            CommandTabs.Removed = t => Rebuild();
            QuickAccessToolBarItems.Inserted = (i, t) => Rebuild();
            Controls.Add(commandRow);
            Controls.Add(tabRow);
            refresh.Tick += (s, e) => { if (Visible) { ShowSelectedTab(); Refresh(commandRow.Items); Refresh(tabRow.Items); } };
            refresh.Start();
        }
        public RootRadElement RootElement { get { return root ?? (root = Roots.Make(this, RibbonBarElement)); } }
        public RadRibbonBarElement RibbonBarElement { get; }
        public RadRibbonBarCommandTabCollection CommandTabs { get; } = new RadRibbonBarCommandTabCollection();
        public RadItemOwnerCollection QuickAccessToolBarItems { get; } = new RadItemOwnerCollection();
        public RadItemOwnerCollection StartMenuRightColumnItems { get; } = new RadItemOwnerCollection();
        public RadItemOwnerCollection StartMenuItems { get; } = new RadItemOwnerCollection();
        public ApplicationMenuStyle ApplicationMenuStyle { get; set; }
        RadRibbonBarBackstageView backstage;
        public RadRibbonBarBackstageView BackstageControl { get { return backstage; } set { backstage = value; Rebuild(); } }
        public Image StartButtonImage { get; set; }
        public RadImageButtonElement HelpButton { get { return RibbonBarElement.HelpButton; } }
        public RadButtonElement ExitButton { get; } = new RadButtonElement();
        public RadButtonElement OptionsButton { get; } = new RadButtonElement();
        /// <summary>
        /// ShowHelpButton is stored but never read: the "?" entry is always added. Telerik shows
        /// the help button only when this is true.
        /// </summary>
        public bool ShowHelpButton { get; set; }
        public bool ShowLayoutModeButton { get; set; }
        public RadRibbonBarLocalizationSettings LocalizationSettings { get; } = new RadRibbonBarLocalizationSettings();
        public string ThemeName { get; set; }
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        int init;
        public void BeginInit() { init++; }
        public void EndInit() { if (--init <= 0) { init = 0; Rebuild(); } }
        protected override void Dispose(bool disposing) { if (disposing) refresh.Dispose(); base.Dispose(disposing); }

        void Rebuild()
        {
            if (init > 0) return;
            tabRow.Items.Clear();
            if (backstage != null)
            {
                var file = new ToolStripMenuItem("File");
                file.DropDownOpening += (s, e) => Refresh(file.DropDownItems);
                foreach (RadItem item in backstage.Items) file.DropDownItems.Add(Entry(item, false));
                tabRow.Items.Add(file);
            }
            foreach (RadItem tab in CommandTabs)
            {
                var header = new ToolStripMenuItem(tab.Text) { Tag = tab };
                header.Click += (s, e) => { backstage?.Hide(); foreach (var t in CommandTabs.OfType<RibbonTab>()) t.IsSelected = t == tab; ShowSelectedTab(); };
                tabRow.Items.Add(header);
            }
            foreach (RadItem item in QuickAccessToolBarItems) tabRow.Items.Add(Entry(item, true));
            var help = new ToolStripMenuItem("?") { Alignment = ToolStripItemAlignment.Right };
            help.Click += (s, e) => HelpButton.PerformClick();
            tabRow.Items.Add(help);
            shown = null;
            ShowSelectedTab();
        }

        /// <summary>Fills the command row with the selected tab's groups (the first tab if none is selected).</summary>
        void ShowSelectedTab()
        {
            var tabs = CommandTabs.OfType<RibbonTab>().ToList();
            var tab = tabs.FirstOrDefault(t => t.IsSelected) ?? tabs.FirstOrDefault();
            if (tab == shown) return;
            shown = tab;
            commandRow.Items.Clear();
            if (tab == null) return;
            foreach (ToolStripItem h in tabRow.Items) if (h is ToolStripMenuItem m && h.Tag is RibbonTab) m.Checked = h.Tag == tab;
            foreach (RadItem group in tab.Items.Cast<RadItem>().Where(g => g.Visibility == ElementVisibility.Visible))
            {
                if (commandRow.Items.Count > 0) commandRow.Items.Add(new ToolStripSeparator());
                foreach (var element in Commands(group)) commandRow.Items.Add(Entry(element, true));
            }
        }

        static IEnumerable<RadItem> Commands(RadItem group)
        {
            var items = group is RadRibbonBarGroup g ? g.Items : group is RadRibbonBarButtonGroup bg ? bg.Items : null;
            if (items == null) { yield return group; yield break; }
            foreach (RadItem i in items)
                if (i is RadRibbonBarButtonGroup) foreach (var c in Commands(i)) yield return c;
                else yield return i;
        }

        ToolStripItem Entry(RadItem element, bool button)
        {
            var image = (element as LightVisualElement)?.Image;
            if (element is RadDropDownButtonElement dd && dd.Items.Count > 0)
            {
                ToolStripDropDownItem parent = button ? (ToolStripDropDownItem)new ToolStripDropDownButton(element.Text, image) : new ToolStripMenuItem(element.Text, image);
                parent.Tag = element;
                foreach (RadItem sub in dd.Items) parent.DropDownItems.Add(Entry(sub, false));
                parent.DropDownOpening += (s, e) => Refresh(parent.DropDownItems);
                return parent;
            }
            ToolStripItem mi = button ? (ToolStripItem)new ToolStripButton(element.Text, image) { TextImageRelation = TextImageRelation.ImageAboveText } : new ToolStripMenuItem(element.Text, image);
            mi.Tag = element;
            if (element is BackstageTabItem tabItem) mi.Click += (s, e) => backstage?.ShowPage(tabItem);
            else mi.Click += (s, e) => { if (element is RadToggleButtonElement t) t.ToggleState = t.ToggleState == ToggleState.On ? ToggleState.Off : ToggleState.On; element.PerformClick(); };
            return mi;
        }

        static void Refresh(ToolStripItemCollection items)
        {
            foreach (ToolStripItem i in items)
                if (i.Tag is RadItem e && !(e is RibbonTab))
                {
                    if (i.Text != e.Text) i.Text = e.Text;
                    i.Enabled = e.Enabled; i.Visible = e.Visibility == ElementVisibility.Visible;
                    if (e is RadToggleButtonElement t)
                    {
                        if (i is ToolStripMenuItem m) m.Checked = t.ToggleState == ToggleState.On;
                        else if (i is ToolStripButton b) b.Checked = t.ToggleState == ToggleState.On;
                    }
                }
        }
    }

    // ---------------- command bar ----------------
    public class RadCommandBarBaseItem : RadItem
    {
        public Image Image { get; set; }
        public string DisplayName { get; set; }
        public bool VisibleInStrip { get; set; } = true;
    }
    public class CommandBarButton : RadCommandBarBaseItem { }
    public class CommandBarToggleButton : RadCommandBarBaseItem { public ToggleState ToggleState { get; set; } }
    public class CommandBarSeparator : RadCommandBarBaseItem { }
    public class CommandBarLabel : RadCommandBarBaseItem { }

    /// <summary>A drop-down list inside a command bar: a hosted RadDropDownList carries the items and events.</summary>
    public class CommandBarDropDownList : RadCommandBarBaseItem
    {
        internal readonly RadDropDownList List = new RadDropDownList();
        public RadListDataItemCollection Items { get { return List.Items; } }
        public RadDropDownListElement DropDownListElement { get { return List.DropDownListElement; } }
        public int SelectedIndex { get { return List.SelectedIndex; } set { List.SelectedIndex = value; } }
        public RadListDataItem SelectedItem { get { return List.SelectedItem; } set { List.SelectedItem = value; } }
        public RadDropDownStyle DropDownStyle { get { return List.DropDownStyle; } set { List.DropDownStyle = value; } }
        public bool DropDownAnimationEnabled { get; set; }
        /// <summary>
        /// DropDownAnimationEnabled and MaxDropDownItems are stored but never passed to the hosted
        /// list, so they change nothing here. In Telerik, MaxDropDownItems limits how many items
        /// the open list shows.
        /// </summary>
        public int MaxDropDownItems { get; set; }
        public event PositionChangingEventHandler SelectedIndexChanging { add { List.SelectedIndexChanging += value; } remove { List.SelectedIndexChanging -= value; } }
        public event PositionChangedEventHandler SelectedIndexChanged { add { List.SelectedIndexChanged += value; } remove { List.SelectedIndexChanged -= value; } }
    }

    public class CommandBarGrip : LightVisualElement { }
    public class RadCommandBarOverflowButton : LightVisualElement { }
    public class RadCommandBarBaseItemCollection : RadItemOwnerCollection { }

    public class CommandBarStripElement : LightVisualElement
    {
        public CommandBarStripElement() { Children.Add(Grip); Children.Add(new StackLayoutElement()); Children.Add(OverflowButton); }
        public CommandBarGrip Grip { get; } = new CommandBarGrip();
        public RadCommandBarOverflowButton OverflowButton { get; } = new RadCommandBarOverflowButton();
        public RadCommandBarBaseItemCollection Items { get; } = new RadCommandBarBaseItemCollection();
        public string DisplayName { get; set; }
    }
    public class CommandBarStripElementCollection : System.Collections.ObjectModel.Collection<CommandBarStripElement>
    {
        public void AddRange(params CommandBarStripElement[] items) { foreach (var i in items) Add(i); }
    }
    public class CommandBarRowElement : LightVisualElement
    {
        public CommandBarStripElementCollection Strips { get; } = new CommandBarStripElementCollection();
    }
    public class CommandBarRowElementCollection : System.Collections.ObjectModel.Collection<CommandBarRowElement>
    {
        public void AddRange(params CommandBarRowElement[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>A tool strip built from its rows' strips when initialisation ends.</summary>
    public class RadCommandBar : ToolStrip, ISupportInitialize
    {
        RootRadElement root;
        public RootRadElement RootElement { get { return root ?? (root = Roots.Make(this)); } }
        public CommandBarRowElementCollection Rows { get; } = new CommandBarRowElementCollection();
        public string ThemeName { get; set; }
        public void BeginInit() { }
        /// <summary>
        /// The items are built only here, when EndInit runs; rows, strips, items or visibility
        /// changed later do not reach the tool strip. Telerik's command bar follows such changes at
        /// once.
        /// </summary>
        public void EndInit()
        {
            Items.Clear();
            foreach (var row in Rows)
                foreach (var strip in row.Strips)
                    foreach (RadItem item in strip.Items)
                    {
                        ToolStripItem ti;
                        if (item is CommandBarDropDownList dd)
                        {
                            dd.List.Width = Math.Max(dd.Bounds.Width, dd.MinSize.Width);
                            ti = new ToolStripControlHost(dd.List);
                        }
                        else
                        {
                            // Separators, labels and toggle buttons also become plain buttons that
                            // raise Click. A toggle button's ToggleState is not changed by the
                            // click, and a separator draws no line, unlike Telerik, where a toggle
                            // button switches its state and a separator draws a divider.
                            var b = new ToolStripButton(item.Text, (item as LightVisualElement)?.Image);
                            b.Click += (s, e) => item.PerformClick();
                            ti = b;
                        }
                        ti.Visible = item.Visibility == ElementVisibility.Visible;
                        Items.Add(ti);
                    }
        }
    }
}
