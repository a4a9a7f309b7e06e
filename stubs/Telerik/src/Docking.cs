// Stand-in for Telerik RadDock: tab strips that show one window at a time, windows found by name, closing through a cancellable event. No floating or drag-docking.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class TabPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        internal readonly TabStripItem item = new TabStripItem();
        public TabStripItem TabStripItem { get { return item; } }
        public override string Text { get { return base.Text; } set { base.Text = value; item.Text = value; (Parent as Docking.DockTabStrip)?.UpdateTabs(); } }
    }
}

namespace Telerik.WinControls.UI.Docking
{
    public enum DockState { Docked, TabbedDocument, Hidden, AutoHide, Floating }
    public enum DockPosition { Left, Top, Right, Bottom, Fill }
    public enum DocumentStripButtons { None = 0, Close = 1, SystemMenu = 2, ActiveWindowList = 4, All = 7 }
    public enum ToolStripCaptionButtons { None = 0, Close = 1, SystemMenu = 2, AutoHide = 4, All = 7 }
    public enum DockWindowCloseAction { Close, Hide, CloseAndDispose }
    public enum ContextMenuType { DockWindow, ActiveWindowList }

    public class DockWindowEventArgs : EventArgs
    {
        public DockWindowEventArgs(DockWindow window) { DockWindow = window; }
        public DockWindow DockWindow { get; }
    }
    public delegate void DockWindowEventHandler(object sender, DockWindowEventArgs e);
    public class DockWindowCancelEventArgs : CancelEventArgs
    {
        public DockWindowCancelEventArgs(DockWindow oldWindow, DockWindow newWindow) { OldWindow = oldWindow; NewWindow = newWindow; }
        public DockWindow OldWindow { get; }
        public DockWindow NewWindow { get; }
    }
    public delegate void DockWindowCancelEventHandler(object sender, DockWindowCancelEventArgs e);
    public class FloatingWindow : RadForm { }
    public class FloatingWindowEventArgs : EventArgs
    {
        public FloatingWindowEventArgs(FloatingWindow window) { Window = window; }
        public FloatingWindow Window { get; set; }
    }
    public delegate void FloatingWindowEventHandler(object sender, FloatingWindowEventArgs e);

    public class ContextMenuDisplayingEventArgs : CancelEventArgs
    {
        public ContextMenuDisplayingEventArgs(DockWindow window, List<RadMenuItemBase> items, ContextMenuType type) { DockWindow = window; MenuItems = items; MenuType = type; }
        public DockWindow DockWindow { get; }
        public List<RadMenuItemBase> MenuItems { get; }
        public ContextMenuType MenuType { get; }
    }
    public class ContextMenuService
    {
        public event EventHandler<ContextMenuDisplayingEventArgs> ContextMenuDisplaying;
        internal bool Raise(ContextMenuDisplayingEventArgs e) { ContextMenuDisplaying?.Invoke(this, e); return !e.Cancel; }
    }

    public class DockWindow : TabPanel
    {
        public DockWindow() { Dock = DockStyle.Fill; }
        public DockWindowCloseAction CloseAction { get; set; } = DockWindowCloseAction.CloseAndDispose;
        public DocumentStripButtons DocumentButtons { get; set; } = DocumentStripButtons.All;
        public DockState DockState { get; set; } = DockState.Docked;
        public DockState PreviousDockState { get; set; }
        /// <summary>
        /// Always false in this stub, because no window ever floats; in Telerik it is true while
        /// the window is hosted in a floating window.
        /// </summary>
        public bool IsInFloatingMode { get { return false; } }
        public DockTabStrip DockTabStrip { get { return Parent as DockTabStrip; } }
        public RadDock DockManager { get { Control c = Parent; while (c != null && !(c is RadDock)) c = c.Parent; return c as RadDock; } }
        public void Close() { var dock = DockManager; if (dock != null) dock.CloseWindow(this); else Dispose(); }
        public void EnsureVisible() { DockTabStrip?.Activate(this); }
        // Select() of an open window brings its tab to the front
        protected override void Select(bool directed, bool forward) { EnsureVisible(); base.Select(directed, forward); }
    }
    public class DocumentWindow : DockWindow
    {
        public DocumentWindow() { }
        public DocumentWindow(string text) { Text = text; }
    }
    public class ToolWindow : DockWindow
    {
        public ToolWindow() { }
        public ToolWindow(string text) { Text = text; }
        public string Caption { get { return Text; } set { Text = value; } }
        public ToolStripCaptionButtons ToolCaptionButtons { get; set; } = ToolStripCaptionButtons.All;
    }

    /// <summary>A header row of tab buttons over its windows; the active window fills the rest.</summary>
    public class DockTabStrip : SplitPanel
    {
        internal readonly FlowLayoutPanel header = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 24, WrapContents = false };
        bool tabStripVisible = true;
        public DockTabStrip() { Controls.Add(header); }
        public bool CanUpdateChildIndex { get; set; }
        public bool TabStripVisible { get { return tabStripVisible; } set { tabStripVisible = value; header.Visible = value; } }
        public TabStripElement TabStripElement { get; } = new TabStripElement();
        public IList<DockWindow> Windows { get { return Controls.OfType<DockWindow>().ToList(); } }
        public DockWindow ActiveWindow { get; private set; }
        public int SelectedIndex { get { return Windows.IndexOf(ActiveWindow); } set { var w = Windows; if (value >= 0 && value < w.Count) Activate(w[value]); } }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is DockWindow w) { w.Dock = DockStyle.Fill; w.BringToFront(); Activate(w); }
        }
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (e.Control == ActiveWindow) { ActiveWindow = null; var next = Windows.LastOrDefault(); if (next != null) Activate(next); }
            UpdateTabs();
        }
        internal void Activate(DockWindow w)
        {
            foreach (var x in Windows) x.Visible = x == w;
            ActiveWindow = w;
            UpdateTabs();
            (w.DockManager)?.OnWindowActivated(w);
        }
        internal void UpdateTabs()
        {
            header.Controls.Clear();
            foreach (var w in Windows)
            {
                var b = new Button { Text = w.Text, AutoSize = true, Image = w.TabStripItem.Image, TextImageRelation = TextImageRelation.ImageBeforeText, FlatStyle = w == ActiveWindow ? FlatStyle.Standard : FlatStyle.Flat };
                var target = w;
                b.Click += (s, e) => Activate(target);
                b.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) target.DockManager?.ShowWindowMenu(target, b, e.Location); };
                header.Controls.Add(b);
            }
        }
    }
    public class ToolTabStrip : DockTabStrip { }
    public class DocumentTabStrip : DockTabStrip { }

    public class DocumentContainer : RadSplitContainer { }

    public class DockWindowCollection : IEnumerable<DockWindow>
    {
        readonly RadDock dock;
        internal DockWindowCollection(RadDock dock) { this.dock = dock; }
        IEnumerable<DockWindow> All { get { return RadDock.Descendants(dock).OfType<DockWindow>(); } }
        public DockWindow this[string name] { get { return All.FirstOrDefault(w => w.Name == name); } }
        public DockWindow this[int index] { get { return All.ElementAt(index); } }
        public int Count { get { return All.Count(); } }
        public DocumentWindow[] DocumentWindows { get { return All.OfType<DocumentWindow>().ToArray(); } }
        public ToolWindow[] ToolWindows { get { return All.OfType<ToolWindow>().ToArray(); } }
        public IEnumerator<DockWindow> GetEnumerator() { return All.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class DocumentManager
    {
        readonly RadDock dock;
        internal DocumentManager(RadDock dock) { this.dock = dock; }
        public DockWindow ActiveDocument { get { return dock.MainDocumentContainer == null ? null : RadDock.Descendants(dock.MainDocumentContainer).OfType<DocumentTabStrip>().Select(s => s.ActiveWindow).FirstOrDefault(w => w != null); } }
    }

    /// <summary>
    /// The docking host, a split container of its designer-built split containers and tab strips; documents go into the first DocumentTabStrip; CloseWindow raises
    /// DockWindowClosing (cancellable) and then acts on the window's CloseAction.
    /// </summary>
    public class RadDock : RadSplitContainer
    {
        DockWindow active;
        readonly ContextMenuService menuService = new ContextMenuService();
        public RadDock() { DockWindows = new DockWindowCollection(this); DocumentManager = new DocumentManager(this); }
        public DockWindowCollection DockWindows { get; }
        public DocumentManager DocumentManager { get; }
        public DocumentContainer MainDocumentContainer { get; set; }
        public event DockWindowEventHandler ActiveWindowChanged;
        /// <summary>
        /// ActiveWindowChanging, DockStateChanged and FloatingWindowCreated are never raised in
        /// this stub, so activation here cannot be cancelled. Telerik raises these events on
        /// activation, dock state changes and floating.
        /// </summary>
        public event DockWindowCancelEventHandler ActiveWindowChanging;
        public event DockWindowCancelEventHandler DockWindowClosing;
        public event DockWindowEventHandler DockWindowClosed;
        public event DockWindowEventHandler DockStateChanged;
        public event DockWindowEventHandler DockWindowAdded;
        public event FloatingWindowEventHandler FloatingWindowCreated;

        internal static IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control x in c.Controls) { yield return x; foreach (var y in Descendants(x)) yield return y; }
        }

        public DockWindow ActiveWindow
        {
            get { return active; }
            set { value?.DockTabStrip?.Activate(value); }
        }
        internal void OnWindowActivated(DockWindow w)
        {
            if (w == active) return;
            active = w;
            ActiveWindowChanged?.Invoke(this, new DockWindowEventArgs(w));
        }

        public void AddDocument(DockWindow window)
        {
            var strip = (MainDocumentContainer == null ? Descendants(this) : Descendants(MainDocumentContainer)).OfType<DocumentTabStrip>().FirstOrDefault();
            if (strip == null)
            {
                strip = new DocumentTabStrip { Dock = DockStyle.Fill };
                (MainDocumentContainer ?? (Control)this).Controls.Add(strip);
            }
            window.DockState = DockState.TabbedDocument;
            strip.Controls.Add(window);
            DockWindowAdded?.Invoke(this, new DockWindowEventArgs(window));
        }
        /// <summary>
        /// The position is ignored and the window joins the first document strip, unlike Telerik,
        /// which docks it at the given side.
        /// </summary>
        public void AddDocument(DockWindow window, DockPosition position) { AddDocument(window); }

        public bool CloseWindow(DockWindow window)
        {
            var e = new DockWindowCancelEventArgs(window, window);
            DockWindowClosing?.Invoke(this, e);
            if (e.Cancel) return false;
            if (window.CloseAction == DockWindowCloseAction.Hide) window.Hide();
            else
            {
                window.Parent?.Controls.Remove(window);
                if (window.CloseAction == DockWindowCloseAction.CloseAndDispose) window.Dispose();
            }
            if (active == window) active = null;
            DockWindowClosed?.Invoke(this, new DockWindowEventArgs(window));
            return true;
        }
        public void CloseAllWindows() { foreach (var w in DockWindows.DocumentWindows) CloseWindow(w); }

        internal void ShowWindowMenu(DockWindow window, Control anchor, Point location)
        {
            var items = new List<RadMenuItemBase> { new RadMenuItem("Close"), new RadMenuItem("Close All"), new RadMenuItem("Close All But This") };
            var e = new ContextMenuDisplayingEventArgs(window, items, ContextMenuType.DockWindow);
            if (!menuService.Raise(e)) return;
            var menu = new ContextMenuStrip();
            foreach (var item in items)
            {
                var mi = new ToolStripMenuItem(item.Text) { Enabled = item.Enabled };
                string text = item.Text;
                mi.Click += (s, a) =>
                {
                    if (text == "Close") CloseWindow(window);
                    else if (text == "Close All") CloseAllWindows();
                    else foreach (var w in DockWindows.DocumentWindows) if (w != window) CloseWindow(w);
                };
                menu.Items.Add(mi);
            }
            menu.Show(anchor, location);
        }

        /// <summary>
        /// Only the context menu service is available and any other service type gives null, unlike
        /// Telerik, which also supplies its other services, such as drag-and-drop.
        /// </summary>
        public new T GetService<T>() where T : class { return typeof(T) == typeof(ContextMenuService) ? menuService as T : null; }
        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(true); }
    }
}
