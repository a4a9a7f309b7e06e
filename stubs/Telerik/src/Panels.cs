// Stand-in for Telerik collapsible panels and split containers: real WinForms panels with the run-time sizing the code relies on.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI.Docking
{
    /// <summary>
    /// Telerik's collapsible panels and split containers are built here on WinForms Panel.
    /// AnimationFrames and AnimationInterval are only stored, and ShowHeaderLine draws nothing,
    /// unlike in Telerik.
    /// </summary>
    public enum SplitPanelSizeMode { Auto, Absolute, Relative, Fill, FitToSpace, Fixed, RelativeFixedPanelStyle }
}

namespace Telerik.WinControls.UI
{
    using Telerik.WinControls.UI.Docking;

    public class RadCollapsiblePanelElement : LightVisualElement
    {
        public bool IsExpanded { get; set; } = true;
        public int AnimationFrames { get; set; }
        public int AnimationInterval { get; set; }
    }

    public class CollapsiblePanelControlsContainer : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public RadPanelElement PanelElement { get; } = new RadPanelElement();
    }

    /// <summary>
    /// A header over a container. Expand/Collapse change Height at once: expanded to OwnerBoundsCache,
    /// collapsed to the height the panel had while collapsed (the designer's height). Expanding
    /// (cancellable), Expanded and Collapsed carry the CollapsiblePanelElement as sender.
    /// </summary>
    public class RadCollapsiblePanel : RadControl
    {
        readonly Button header = new Button { Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleLeft, FlatStyle = FlatStyle.Flat };
        bool initializing, changing;
        int collapsedHeight = 22;
        public RadCollapsiblePanel()
        {
            CollapsiblePanelElement = new RadCollapsiblePanelElement();
            RootElement.Children.Add(CollapsiblePanelElement);
            PanelContainer = new CollapsiblePanelControlsContainer { Dock = DockStyle.Fill };
            header.Click += (s, e) => { if (IsExpanded) Collapse(); else Expand(); };
            Controls.Add(PanelContainer);
            Controls.Add(header);
        }
        public RadCollapsiblePanelElement CollapsiblePanelElement { get; }
        public CollapsiblePanelControlsContainer PanelContainer { get; }
        public CollapsiblePanelControlsContainer ControlsContainer { get { return PanelContainer; } }
        public Rectangle OwnerBoundsCache { get; set; }
        public bool ShowHeaderLine { get; set; }
        public int AnimationFrames { get { return CollapsiblePanelElement.AnimationFrames; } set { CollapsiblePanelElement.AnimationFrames = value; } }
        public int AnimationInterval { get { return CollapsiblePanelElement.AnimationInterval; } set { CollapsiblePanelElement.AnimationInterval = value; } }
        public string HeaderText { get { return header.Text; } set { header.Text = value; } }
        public override string Text { get { return header.Text; } set { header.Text = value; } }
        public event CancelEventHandler Expanding;
        public event CancelEventHandler Collapsing;
        public event EventHandler Expanded;
        public event EventHandler Collapsed;

        public bool IsExpanded
        {
            get { return CollapsiblePanelElement.IsExpanded; }
            set { if (value) Expand(); else Collapse(); }
        }

        public void Expand()
        {
            if (IsExpanded) return;
            if (initializing) { CollapsiblePanelElement.IsExpanded = true; PanelContainer.Visible = true; return; }
            var e = new CancelEventArgs();
            Expanding?.Invoke(CollapsiblePanelElement, e);
            if (e.Cancel) return;
            CollapsiblePanelElement.IsExpanded = true;
            PanelContainer.Visible = true;
            changing = true;
            if (OwnerBoundsCache.Height > 0) Height = OwnerBoundsCache.Height;
            changing = false;
            Expanded?.Invoke(CollapsiblePanelElement, EventArgs.Empty);
        }

        public void Collapse()
        {
            if (!IsExpanded) return;
            if (initializing) { CollapsiblePanelElement.IsExpanded = false; PanelContainer.Visible = false; return; }
            var e = new CancelEventArgs();
            Collapsing?.Invoke(CollapsiblePanelElement, e);
            if (e.Cancel) return;
            OwnerBoundsCache = Bounds;
            CollapsiblePanelElement.IsExpanded = false;
            PanelContainer.Visible = false;
            changing = true;
            Height = collapsedHeight;
            changing = false;
            Collapsed?.Invoke(CollapsiblePanelElement, EventArgs.Empty);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            if (!changing && !IsExpanded) collapsedHeight = Height;
            base.OnSizeChanged(e);
        }
        public override void BeginInit() { initializing = true; }
        public override void EndInit() { initializing = false; if (!IsExpanded) collapsedHeight = Height; }
    }

    public class SplitPanelSizeInfo
    {
        internal Action Changed;
        Size absoluteSize; SplitPanelSizeMode sizeMode = SplitPanelSizeMode.Auto;
        public Size AbsoluteSize { get { return absoluteSize; } set { absoluteSize = value; Changed?.Invoke(); } }
        public SplitPanelSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; Changed?.Invoke(); } }
        /// <summary>
        /// Only AbsoluteSize and SizeMode trigger a layout. This scale, the ratio, the correction
        /// and the minimum and maximum sizes are stored only, and RadSplitContainer never reads
        /// them, while Telerik sizes panels with them.
        /// </summary>
        public SizeF AutoSizeScale { get; set; }
        public SizeF RelativeRatio { get; set; }
        public Size SplitterCorrection { get; set; }
        public Size MinimumSize { get; set; }
        public Size MaximumSize { get; set; }
    }

    public class SplitPanel : Panel, ISupportInitialize
    {
        RootRadElement root;
        public SplitPanel() { SizeInfo.Changed = () => (Parent as RadSplitContainer)?.PerformLayout(); }
        public RootRadElement RootElement { get { return root ?? (root = Roots.Make(this, SplitPanelElement)); } }
        public SplitPanelElement SplitPanelElement { get; } = new SplitPanelElement();
        public SplitPanelSizeInfo SizeInfo { get; } = new SplitPanelSizeInfo();
        public string ThemeName { get; set; }
        public bool IsCleanUpTarget { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>
    /// Lays its SplitPanels out in a row (Vertical) or a column (Horizontal): Absolute panels take
    /// their AbsoluteSize, the others share the rest (see OnLayout); again on every size or SizeInfo change.
    /// An Absolute panel is not made smaller than its MinimumSize. With AutoScroll on, it scrolls where
    /// the Absolute panels do not fit.
    /// </summary>
    public class RadSplitContainer : SplitPanel
    {
        Orientation orientation = Orientation.Vertical;
        int splitterWidth = 4;
        readonly List<SplitterElement> splitters = new List<SplitterElement>();
        public Orientation Orientation { get { return orientation; } set { orientation = value; PerformLayout(); } }
        public int SplitterWidth { get { return splitterWidth; } set { splitterWidth = value; PerformLayout(); } }
        public IList<SplitPanel> SplitPanels { get { return Controls.OfType<SplitPanel>().Where(p => p.Visible || !IsHandleCreated).ToList(); } }
        public IList<SplitterElement> Splitters { get { SyncSplitters(); return splitters; } }
        public event SplitterEventHandler SplitterMoved;

        void SyncSplitters()
        {
            int n = Math.Max(0, Controls.OfType<SplitPanel>().Count() - 1);
            while (splitters.Count < n) splitters.Add(new SplitterElement());
            while (splitters.Count > n) splitters.RemoveAt(splitters.Count - 1);
        }

        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control is SplitPanel p) { p.SizeInfo.Changed = PerformLayout; p.Dock = DockStyle.None; } }
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var panels = Controls.OfType<SplitPanel>().Where(p => p.Visible).ToList();
            if (panels.Count == 0) return;
            SyncSplitters();
            bool row = orientation == Orientation.Vertical;
            int gaps = splitterWidth * (panels.Count - 1);
            // Relative panels are sized like Auto here, from their current extent, not from
            // RelativeRatio as in Telerik.
            Func<SplitPanel, bool> isFixed = p => p.SizeInfo.SizeMode == SplitPanelSizeMode.Absolute || p.SizeInfo.SizeMode == SplitPanelSizeMode.Fixed;
            // The clamp uses the panel control's MinimumSize, not SizeInfo.MinimumSize, and no
            // maximum applies, unlike Telerik.
            Func<SplitPanel, int> absolute = p => Math.Max(row ? p.SizeInfo.AbsoluteSize.Width : p.SizeInfo.AbsoluteSize.Height, row ? p.MinimumSize.Width : p.MinimumSize.Height);
            int need = gaps + panels.Where(isFixed).Sum(absolute);
            if (AutoScroll) AutoScrollMinSize = row ? new Size(need, 0) : new Size(0, need);
            Rectangle area = DisplayRectangle;
            int total = row ? area.Width : area.Height;
            Func<SplitPanel, int> extent = p => Math.Max(1, row ? p.Width : p.Height);
            // With a Fill panel the Auto panels keep their size and the Fill panels share the rest;
            // else the Auto panels share it in proportion to their sizes.
            bool hasFill = panels.Any(p => p.SizeInfo.SizeMode == SplitPanelSizeMode.Fill);
            Func<SplitPanel, bool> keeps = p => isFixed(p) || (hasFill && p.SizeInfo.SizeMode != SplitPanelSizeMode.Fill);
            var sizes = panels.ToDictionary(p => p, p => isFixed(p) ? absolute(p) : extent(p));
            int rest = Math.Max(0, total - gaps - panels.Where(keeps).Sum(p => sizes[p]));
            var flexible = panels.Where(p => !keeps(p)).ToList();
            int weights = flexible.Sum(p => sizes[p]), given = 0;
            foreach (var p in flexible) { sizes[p] = p == flexible.Last() ? rest - given : (int)((long)rest * sizes[p] / weights); given += sizes[p]; }
            int pos = row ? area.Left : area.Top;
            for (int i = 0; i < panels.Count; i++)
            {
                var p = panels[i];
                int size = sizes[p];
                p.Bounds = row ? new Rectangle(pos, area.Top, size, area.Height) : new Rectangle(area.Left, pos, area.Width, size);
                pos += size;
                if (i < splitters.Count)
                {
                    splitters[i].Location = row ? new Point(pos, area.Top) : new Point(area.Left, pos);
                    pos += splitterWidth;
                }
            }
            if (AutoScroll) base.OnLayout(e); // again, so the scroll range takes the panels where they now are
        }
        protected void OnSplitterMoved(SplitterEventArgs e) { SplitterMoved?.Invoke(this, e); }
    }
}
