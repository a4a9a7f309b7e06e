// Stand-in for Telerik RadTreeView: a WinForms TreeView with typed nodes, cancellable expand/select events and node formatting.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Imitates Telerik's tree on a WinForms TreeView. RadTreeNode and RadTreeNodeCollection give
    /// typed access to the WinForms nodes, and the tree turns the WinForms before and after events
    /// into cancellable ones. NodeFormatting runs on a new TreeNodeElement made for each visible
    /// node, and the colour and font set on it are copied back to the node after an expand, handle
    /// creation or Update.
    /// </summary>
    public enum ToggleMode { None, SingleClick, DoubleClick }

    public class RadTreeViewEventArgs : EventArgs
    {
        public RadTreeViewEventArgs(RadTreeNode node) { Node = node; }
        public RadTreeNode Node { get; }
    }
    public class RadTreeViewCancelEventArgs : CancelEventArgs
    {
        public RadTreeViewCancelEventArgs(RadTreeNode node) { Node = node; }
        public RadTreeNode Node { get; }
        public TreeViewAction Action { get; set; }
    }
    public class RadTreeViewDragEventArgs : RadTreeViewEventArgs
    {
        public RadTreeViewDragEventArgs(RadTreeNode node, RadTreeNode target) : base(node) { TargetNode = target; }
        public RadTreeNode TargetNode { get; }
        public DropPosition DropPosition { get; set; }
    }
    public enum DropPosition { None, BeforeNode, AfterNode, AsChildNode }
    public class TreeNodeFormattingEventArgs : EventArgs
    {
        public TreeNodeFormattingEventArgs(TreeNodeElement element) { NodeElement = element; }
        public TreeNodeElement NodeElement { get; }
        public RadTreeNode Node { get { return NodeElement.Data; } }
    }
    public delegate void TreeNodeFormattingEventHandler(object sender, TreeNodeFormattingEventArgs e);

    public class TreeNodeContentElement : LightVisualElement { }
    public class TreeNodeElement : LightVisualElement, ISupportDrag
    {
        public object GetDataContext() { return Data; }
        public RadTreeNode Data { get; internal set; }
        public TreeNodeContentElement ContentElement { get; } = new TreeNodeContentElement();
    }

    public class TreeViewDragDropService : RadDragDropService { }

    /// <summary>The tree's view element: its children are the elements of the nodes shown now (ancestors expanded, inside the client area).</summary>
    public class RadTreeViewVirtualizedContainer : LightVisualElement
    {
        internal RadTreeView Tree;
        internal override void UpdateChildren(RadElementCollection children)
        {
            children.Clear();
            if (Tree != null) foreach (var node in Tree.VisibleNodes(true)) children.Add(Tree.Element(node));
        }
    }

    public class RadTreeViewElement : LightVisualElement
    {
        internal RadTreeView Tree;
        internal RadTreeViewElement(RadTreeView tree) { Tree = tree; Children.Add(ViewElement = new RadTreeViewVirtualizedContainer { Tree = tree }); }
        public RadTreeViewVirtualizedContainer ViewElement { get; }
        public enum UpdateActions { Reset = 1, ExpandedChanged = 2, StateChanged = 4, ItemAdded = 8, ItemRemoved = 16, ItemEdited = 32, ItemMoved = 64 }
        public TreeViewDragDropService DragDropService { get; } = new TreeViewDragDropService();
        /// <summary>Runs NodeFormatting again on every visible node (the others are formatted when they show).</summary>
        public void Update(UpdateActions actions) { Tree?.FormatAll(); }
        /// <summary>
        /// Both Update overloads ignore the actions and the node list and reformat every visible
        /// node, while Telerik acts on what the arguments name.
        /// </summary>
        public void Update(UpdateActions actions, params RadTreeNode[] nodes) { Tree?.FormatAll(); }
    }

    public class RadTreeNode : TreeNode
    {
        public RadTreeNode() { }
        public RadTreeNode(string text) : base(text) { }
        public RadTreeNode(string text, Image image) : base(text) { this.image = image; }
        Image image;
        public Image Image { get { return image; } set { image = value; TreeViewElement?.Tree?.ApplyImage(this); } }
        public new RadTreeNodeCollection Nodes { get { return new RadTreeNodeCollection(base.Nodes); } }
        public new RadTreeNode Parent { get { return base.Parent as RadTreeNode; } }
        public new RadTreeNode NextNode { get { return base.NextNode as RadTreeNode; } }
        public new RadTreeNode PrevNode { get { return base.PrevNode as RadTreeNode; } }
        public new RadContextMenu ContextMenu { get; set; }
        public RadTreeViewElement TreeViewElement { get { return (TreeView as RadTreeView)?.TreeViewElement; } }
        public bool Selected { get { return IsSelected; } set { if (value && TreeView is RadTreeView tree) tree.SelectedNode = this; } }
        public bool Expanded { get { return IsExpanded; } set { if (value) Expand(); else Collapse(); } }
        // The whole branch is expanded in one update of the tree: Mono scrolls the window for each node and waits for its expose
        // event, which a second UI thread (a wait form) takes away.
        public new void ExpandAll() { var tree = TreeView; tree?.BeginUpdate(); try { base.ExpandAll(); } finally { tree?.EndUpdate(); } }
        public object Value { get; set; }
        /// <summary>
        /// Enabled is only stored here, so a disabled node still draws, selects and clicks as
        /// usual, unlike Telerik, which shows it disabled.
        /// </summary>
        public bool Enabled { get; set; } = true;
        public RadTreeNode Find(Predicate<RadTreeNode> match)
        {
            foreach (RadTreeNode n in base.Nodes) { if (match(n)) return n; var f = n.Find(match); if (f != null) return f; }
            return null;
        }
    }

    /// <summary>Typed view of a TreeNodeCollection (the WinForms collection holds the nodes).</summary>
    public class RadTreeNodeCollection : IEnumerable<RadTreeNode>
    {
        readonly TreeNodeCollection nodes;
        internal RadTreeNodeCollection(TreeNodeCollection nodes) { this.nodes = nodes; }
        public int Count { get { return nodes.Count; } }
        public RadTreeNode this[int index] { get { return (RadTreeNode)nodes[index]; } }
        public RadTreeNode this[string name] { get { int i = IndexOf(name); return i < 0 ? null : this[i]; } }
        public void Add(RadTreeNode node) { nodes.Add(node); }
        public RadTreeNode Add(string text) { var n = new RadTreeNode(text); nodes.Add(n); return n; }
        public RadTreeNode Add(string name, string text, int imageIndex) { var n = new RadTreeNode(text) { Name = name, ImageIndex = imageIndex, SelectedImageIndex = imageIndex }; nodes.Add(n); return n; }
        public void AddRange(params RadTreeNode[] list) { nodes.AddRange(list); }
        public void Insert(int index, RadTreeNode node) { nodes.Insert(index, node); }
        public void Remove(RadTreeNode node) { nodes.Remove(node); }
        public void Remove(string name) { int i = IndexOf(name); if (i >= 0) nodes.RemoveAt(i); }
        public void RemoveAt(int index) { nodes.RemoveAt(index); }
        public bool Contains(RadTreeNode node) { return nodes.Contains(node); }
        public bool Contains(string name) { return IndexOf(name) >= 0; }
        public int IndexOf(RadTreeNode node) { return nodes.IndexOf(node); }
        // A node made from a text alone (no Name) is found by its text.
        public int IndexOf(string name) { for (int i = 0; i < nodes.Count; i++) if ((string.IsNullOrEmpty(nodes[i].Name) ? nodes[i].Text : nodes[i].Name) == name) return i; return -1; }
        public void Clear() { nodes.Clear(); }
        public IEnumerator<RadTreeNode> GetEnumerator() { return nodes.Cast<RadTreeNode>().ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>
    /// TreeView with Telerik's typed members: NodeExpandedChanging (cancel stops the expand),
    /// SelectedNodeChanging (cancel keeps the selection), per-node context menus on right click,
    /// NodeFormatting on every Update.
    /// </summary>
    public class RadTreeView : TreeView, ISupportInitialize
    {
        public delegate void RadTreeViewCancelEventHandler(object sender, RadTreeViewCancelEventArgs e);
        public delegate void TreeViewEventHandler(object sender, RadTreeViewEventArgs e);
        public delegate void ItemDragHandler(object sender, RadTreeViewEventArgs e);
        public delegate void DragEndedHandler(object sender, RadTreeViewDragEventArgs e);

        RootRadElement root;
        // The tree stood in for keeps its selected node shown while the focus is elsewhere (Mono draws it on the window colour, and with the focus in the tree draws no text: drawn here in the highlight colours).
        public RadTreeView() { TreeViewElement = new RadTreeViewElement(this); HideSelection = false; DrawMode = TreeViewDrawMode.OwnerDrawText; }
        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            if (e.Node != base.SelectedNode || e.Bounds.IsEmpty) { e.DrawDefault = true; base.OnDrawNode(e); return; }
            // where Mono draws a selected node (e.Bounds lies 3,1 further)
            e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Node.Bounds);
            TextRenderer.DrawText(e.Graphics, e.Node.Text, e.Node.NodeFont ?? Font, e.Node.Bounds, SystemColors.HighlightText, TextFormatFlags.VerticalCenter);
        }
        public RootRadElement RootElement { get { return root ?? (root = Roots.Make(this, TreeViewElement)); } }
        public RadTreeViewElement TreeViewElement { get; }
        /// <summary>
        /// ThemeName, ToggleMode, SpacingBetweenNodes and MultiSelect are only stored and change
        /// nothing in this stub, unlike Telerik, where they set the theme, how a click toggles a
        /// node, the gap between nodes and multiple selection.
        /// </summary>
        public string ThemeName { get; set; }
        public ToggleMode ToggleMode { get; set; }
        public int SpacingBetweenNodes { get; set; }
        public bool AllowDragDrop { get; set; }
        public bool MultiSelect { get; set; }
        public new RadTreeNodeCollection Nodes { get { return new RadTreeNodeCollection(base.Nodes); } }
        // Mono's TreeView selects first and then scrolls to the node; that scroll can fail on a branch just filled (NullReferenceException in EnsureVisible).
        // Selecting a node leaves its collapsed parents collapsed (WinForms expands them, and the expand handlers reload the children, the selected node among them).
        public new RadTreeNode SelectedNode { get { return base.SelectedNode as RadTreeNode; } set { selecting = true; try { base.SelectedNode = value; } catch (NullReferenceException) { } finally { selecting = false; } } }
        bool selecting;
        /// <summary>
        /// This holds at most the one selected node, even with MultiSelect set, unlike Telerik's
        /// collection of all selected nodes.
        /// </summary>
        public IList<RadTreeNode> SelectedNodes { get { return SelectedNode == null ? new List<RadTreeNode>() : new List<RadTreeNode> { SelectedNode }; } }
        public new RadTreeNode GetNodeAt(Point p) { return base.GetNodeAt(p) as RadTreeNode; }
        public new RadTreeNode GetNodeAt(int x, int y) { return base.GetNodeAt(x, y) as RadTreeNode; }

        public event RadTreeViewCancelEventHandler NodeExpandedChanging;
        public event RadTreeViewCancelEventHandler SelectedNodeChanging;
        public event EventHandler<RadTreeViewEventArgs> SelectedNodesChanged;
        public event TreeNodeFormattingEventHandler NodeFormatting;
        public new event ItemDragHandler ItemDrag;
        public event DragEndedHandler DragEnded;
        public new event TreeViewEventHandler NodeMouseClick;
        public new event TreeViewEventHandler NodeMouseDoubleClick;
        public event EventHandler Initialized;
        /// <summary>
        /// This stub never raises ToolTipTextNeeded, unlike Telerik, which raises it to ask for a
        /// node's tooltip text.
        /// </summary>
        public event ToolTipTextNeededEventHandler ToolTipTextNeeded;

        public RadTreeNode Find(string text) { return Find(n => n.Text == text); }
        public RadTreeNode Find(Predicate<RadTreeNode> match)
        {
            foreach (RadTreeNode n in base.Nodes) { if (match(n)) return n; var f = n.Find(match); if (f != null) return f; }
            return null;
        }
        public RadTreeNode GetNodeByName(string name) { return Find(n => n.Name == name); }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e) { if (selecting) { e.Cancel = true; return; } RaiseExpandChanging(e); base.OnBeforeExpand(e); }
        protected override void OnBeforeCollapse(TreeViewCancelEventArgs e) { RaiseExpandChanging(e); base.OnBeforeCollapse(e); }
        void RaiseExpandChanging(TreeViewCancelEventArgs e)
        {
            var a = new RadTreeViewCancelEventArgs(e.Node as RadTreeNode) { Action = e.Action };
            NodeExpandedChanging?.Invoke(this, a);
            e.Cancel = a.Cancel;
        }
        protected override void OnAfterExpand(TreeViewEventArgs e) { base.OnAfterExpand(e); FormatAll(); }
        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            var a = new RadTreeViewCancelEventArgs(e.Node as RadTreeNode) { Action = e.Action };
            SelectedNodeChanging?.Invoke(this, a);
            e.Cancel = a.Cancel;
            base.OnBeforeSelect(e);
        }
        protected override void OnAfterSelect(TreeViewEventArgs e) { base.OnAfterSelect(e); SelectedNodesChanged?.Invoke(this, new RadTreeViewEventArgs(e.Node as RadTreeNode)); }
        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            var node = e.Node as RadTreeNode;
            // A click on the expand glyph only expands or collapses the node: no NodeMouseClick, as in Telerik's tree.
            if (e.Button == MouseButtons.Left && HitTest(e.Location).Location == TreeViewHitTestLocations.PlusMinus) return;
            NodeMouseClick?.Invoke(this, new RadTreeViewEventArgs(node));
            if (e.Button == MouseButtons.Right && node != null)
            {
                SelectedNode = node;
                node.ContextMenu?.Show(this, e.Location);
            }
        }
        protected override void OnNodeMouseDoubleClick(TreeNodeMouseClickEventArgs e) { base.OnNodeMouseDoubleClick(e); NodeMouseDoubleClick?.Invoke(this, new RadTreeViewEventArgs(e.Node as RadTreeNode)); }
        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            var node = e.Item as RadTreeNode;
            ItemDrag?.Invoke(this, new RadTreeViewEventArgs(node));
            if (AllowDragDrop && node != null) DoDragDrop(node, DragDropEffects.Move);
        }
        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            e.Effect = CanDrop(e) ? DragDropEffects.Move : DragDropEffects.None;
        }
        bool CanDrop(DragEventArgs e)
        {
            var target = GetNodeAt(PointToClient(new Point(e.X, e.Y)));
            var a = new RadDragOverEventArgs { DragInstance = e.Data.GetData(typeof(RadTreeNode)) is RadTreeNode dragged ? Element(dragged) : null, HitTarget = target == null ? null : Element(target), CanDrop = target != null };
            TreeViewElement.DragDropService.RaiseDragOver(a);
            return a.CanDrop;
        }
        /// <summary>An allowed drop moves the dragged node to the target node's place among the target's siblings, then raises DragEnded.</summary>
        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            var node = e.Data.GetData(typeof(RadTreeNode)) as RadTreeNode;
            var target = GetNodeAt(PointToClient(new Point(e.X, e.Y)));
            if (node == null || target == null || target == node || !CanDrop(e)) return;
            var siblings = target.Parent?.Nodes ?? Nodes;
            int index = siblings.IndexOf(target);
            var position = node.Index < index && node.Parent == target.Parent ? DropPosition.AfterNode : DropPosition.BeforeNode;
            node.Remove();
            siblings.Insert(index, node);
            DragEnded?.Invoke(this, new RadTreeViewDragEventArgs(node, target) { DropPosition = position });
        }

        internal TreeNodeElement Element(RadTreeNode node) { return new TreeNodeElement { Data = node }; }
        /// <summary>
        /// The body is empty, so setting a node's Image shows nothing, unlike Telerik, which draws
        /// the image beside the node's text.
        /// </summary>
        internal void ApplyImage(RadTreeNode node) { }

        /// <summary>Nodes whose ancestors are all expanded (a collapsed node's children have no element); onScreen: only those inside the client area.</summary>
        internal IEnumerable<RadTreeNode> VisibleNodes(bool onScreen)
        {
            for (TreeNode n = base.Nodes.Count > 0 ? base.Nodes[0] : null; n != null; n = n.NextVisibleNode)
                if (n is RadTreeNode r && (!onScreen || !IsHandleCreated || n.Bounds.IntersectsWith(ClientRectangle))) yield return r;
        }

        /// <summary>NodeFormatting for every visible node: fore colour and font of the content element go to the node.</summary>
        internal void FormatAll()
        {
            if (NodeFormatting == null) return;
            foreach (var node in VisibleNodes(false).ToList())
            {
                var el = Element(node);
                NodeFormatting(this, new TreeNodeFormattingEventArgs(el));
                node.ForeColor = el.ContentElement.ForeColor;
                node.NodeFont = el.ContentElement.GetValue(VisualElement.FontProperty) as Font;
            }
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); FormatAll(); }
        public void BeginInit() { }
        public void EndInit() { Initialized?.Invoke(this, EventArgs.Empty); }
    }
}
