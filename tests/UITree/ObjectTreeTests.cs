using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BriraVan;
using S7AClassLibrary;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Userinterface;
using Xunit;

namespace Tests
{
    [Collection("MainWindow")]
    public class ObjectTreeTests
    {
        // The tree's context menus add, insert above/below, append, duplicate (with children after Yes) and delete channels,
        // devices and data blocks in the driver; the tree shows the driver's lists in the driver's order.
        [Fact]
        public void ContextMenusChangeTheDriverAndTheTreeFollows()
        {
            Assert.Equal("Channel3,Channel1(Device1(DataBlock2),Device3,Device2),Channel2(Device4(DataBlock1),Device5,Device6)", MainWindowJob.Run(GetType(), nameof(ContextMenus)));
        }

        private static string ContextMenus(CFormMain form)
        {
            MainWindowJob.Drv(form).NewConfigurationOnline();
            MainWindowJob.NewConfiguration(form, CICSDrvChannel.ECommWay_t.TCP_S5);
            Menu(form, "Add", 0, "");
            Menu(form, "InsertAbove", 1, "Channel1");
            Menu(form, "Append", 2, "Device1");
            Menu(form, "InsertBelow", 2, "Device1");
            Menu(form, "InsertAbove", 2, "Device1");
            Menu(form, "Duplicate", 3, "DataBlock1");
            Menu(form, "Delete", 3, "DataBlock1");
            Menu(form, "Delete", 2, "Device4");
            Menu(form, "Delete", 1, "Channel2");
            RadMessageBox.Instance.Shown += Yes;
            Menu(form, "Duplicate", 1, "Channel1");
            RadMessageBox.Instance.Shown -= Yes;
            Tree(form).Find("Device4").Expand();
            return Compare(form);
        }

        // The ribbon's Action group acts on the tree once it has the focus: with nothing selected its buttons are off and
        // Delete does nothing; on a device it adds a data block, appends and deletes; a double click opens the block's form, and a node
        // selected then is shown selected while the focus is in that form; a device added to a new channel is selected and opens its form,
        // and a double click on the block's node brings its open form to the front again.
        [Fact]
        public void RibbonActionGroupActsOnTheSelectedNode()
        {
            Assert.Equal("off:True on:True DataBlockAdd:True Channel1(Device1(DataBlock1,DataBlock2)) form:DataBlock2 shown:True Device2:True front:DataBlock2", MainWindowJob.Run(GetType(), nameof(Ribbon)));
        }

        private static string Ribbon(CFormMain form)
        {
            MainWindowJob.Drv(form).NewConfigurationOnline();
            MainWindowJob.NewConfiguration(form, CICSDrvChannel.ECommWay_t.TCP_S7);
            RadTreeView tree = Tree(form);
            tree.SelectedNode = null;
            MainWindowJob.Call(form, "treeViewObjects_Enter", tree, EventArgs.Empty);
            bool off = !MainWindowJob.Field<RadButtonElement>(form, "buttonElementRibbonActionDelete").Enabled;
            MainWindowJob.Call(form, "buttonElementRibbonActionDelete_Click", null, EventArgs.Empty);
            tree.SelectedNode = tree.Find("Device1");
            bool on = MainWindowJob.Field<RadButtonElement>(form, "buttonElementRibbonActionDelete").Enabled;
            bool add = MainWindowJob.Field<RadButtonElement>(form, "buttonElementRibbonActionDataBlockAdd").Visibility == ElementVisibility.Visible;
            MainWindowJob.Call(form, "buttonElementRibbonActionDataBlockAdd_Click", null, EventArgs.Empty);
            MainWindowJob.Call(form, "buttonElementRibbonActionAppend_Click", null, EventArgs.Empty);
            MainWindowJob.Call(form, "buttonElementRibbonActionDelete_Click", null, EventArgs.Empty);
            MainWindowJob.Call(form, "treeViewObjects_NodeMouseDoubleClick", tree, new RadTreeViewEventArgs(tree.Find("DataBlock2")));
            var dock = MainWindowJob.Field<RadDock>(form, "dock");
            string opened = string.Join(",", dock.DockWindows.Where(w => w.Controls.OfType<CFormDataBlockCfg_Common>().Any()).Select(w => w.Name));
            string found = "off:" + off + " on:" + on + " DataBlockAdd:" + add + " " + Compare(form) + " form:" + opened;
            tree.SelectedNode = tree.Nodes[0];
            found += " shown:" + SelectionShown(tree);
            // a device added to a new channel, still collapsed, is selected and its form opened
            MainWindowJob.Call(form, "buttonElementRibbonActionChannelAdd_Click", null, EventArgs.Empty);
            MainWindowJob.Field<RadDropDownList>(dock.DockWindows.First(w => w.Name == "Channel2").Controls[0], "dropDownListCommWay").SelectedIndex = 0;
            tree.SelectedNode = tree.Find("Channel2");
            MainWindowJob.Call(form, "buttonElementRibbonActionDeviceAdd_Click", null, EventArgs.Empty);
            found += " " + tree.SelectedNode?.Text + ":" + dock.DockWindows.Any(w => w.Name == tree.SelectedNode?.Text && w.Controls.OfType<CFormDevCfg_Common>().Any());
            MainWindowJob.Call(form, "treeViewObjects_NodeMouseDoubleClick", tree, new RadTreeViewEventArgs(tree.Find("DataBlock2")));
            return found + " front:" + dock.DocumentManager.ActiveDocument?.Name;
        }

        // A device of an S7 TCP channel open in its tab: the channel's connection type set to OP rebuilds the tab with the routed device form.
        [Fact]
        public void ConnectionTypeOpReloadsTheDeviceTab()
        {
            Assert.Equal("CFormDevCfg_S7_TCP CFormDevCfg_S7_TCP_Routed", MainWindowJob.Run(GetType(), nameof(ReloadDevice)));
        }

        private static string ReloadDevice(CFormMain form)
        {
            MainWindowJob.Drv(form).NewConfigurationOnline();
            MainWindowJob.NewConfiguration(form, CICSDrvChannel.ECommWay_t.TCP_S7);
            var device = MainWindowJob.Open<CFormDevCfg_Common>(form, 2);
            var window = device.Parent;
            var channel = (CS7AChannel_TCP_S7)MainWindowJob.Drv(form).ChannelList.Last();
            channel.SetPropertyValue(() => channel.ConnTypeTCPNum, EConnTypeTCPNum_t.OP);
            return device.GetType().Name + " " + window.Controls[0].GetType().Name;
        }

        // Dragging a channel onto another, or a device onto another, reorders the tree and the driver's list; a drop on a
        // node of another level is refused. The view list collapses and expands the channels and keeps no selection.
        [Fact]
        public void DragAndDropReordersTheDriverAndViewCollapsesAndExpands()
        {
            Assert.Equal("Channel2(Device2(DataBlock2)),Channel1(Device3,Device1(DataBlock1)) target:True collapsed:False expanded:True index:-1", MainWindowJob.Run(GetType(), nameof(DragAndView)));
        }

        private static string DragAndView(CFormMain form)
        {
            MainWindowJob.Drv(form).NewConfigurationOnline();
            MainWindowJob.NewConfiguration(form, CICSDrvChannel.ECommWay_t.TCP_S5);
            MainWindowJob.NewConfiguration(form, CICSDrvChannel.ECommWay_t.TCP_S7);
            RadTreeView tree = Tree(form);
            tree.Nodes[0].Nodes[0].Expand();
            Drag(tree, tree.Find("Channel2"), tree.Find("Channel1"));
            Menu(form, "Append", 2, "Device1");
            Drag(tree, tree.Find("Device3"), tree.Find("Device1"));
            Drag(tree, tree.Find("Channel1"), tree.Find("Device1"));
            string order = Compare(form) + " target:" + tree.Find("Device1").IsVisible;
            var view = MainWindowJob.Field<CommandBarDropDownList>(form, "treeViewCommandBarDropDownListView");
            view.SelectedIndex = 0;
            bool collapsed = tree.Nodes[0].Nodes.Any(n => n.IsExpanded);
            view.SelectedIndex = 1;
            bool expanded = tree.Nodes[0].Nodes.All(n => n.IsExpanded);
            return order + " collapsed:" + collapsed + " expanded:" + expanded + " index:" + view.SelectedIndex;
        }

        // The selected node is drawn on a colour of its own while the focus is elsewhere (in the form the double click opened).
        private static bool SelectionShown(RadTreeView tree)
        {
            using (var bitmap = new Bitmap(tree.Width, tree.Height))
            {
                tree.DrawToBitmap(bitmap, new Rectangle(Point.Empty, tree.Size));
                Rectangle node = tree.SelectedNode.Bounds;
                return !tree.Focused && bitmap.GetPixel(node.Left + 1, node.Top + 1).ToArgb() != tree.BackColor.ToArgb();
            }
        }

        private static RadTreeView Tree(CFormMain form)
        {
            return MainWindowJob.Field<RadTreeView>(form, "treeViewObjects");
        }

        // Selects the named node of the level (the root for level 0) and clicks the context menu item.
        private static void Menu(CFormMain form, string item, int level, string name)
        {
            RadTreeView tree = Tree(form);
            tree.SelectedNode = level == 0 ? tree.Nodes[0] : tree.Find(n => n.Level == level && n.Text == name);
            MainWindowJob.Call(form, "radContextMenuTreeView_Object" + item + "_Click", null, EventArgs.Empty);
        }

        private static void Yes(object sender, EventArgs e)
        {
            ((Form)sender).DialogResult = DialogResult.Yes;
        }

        // Starts a drag of the node, passes over the target and drops it there, as the mouse does.
        private static void Drag(RadTreeView tree, RadTreeNode node, RadTreeNode target)
        {
            tree.AllowDragDrop = false;
            MainWindowJob.Call(tree, "OnItemDrag", new ItemDragEventArgs(MouseButtons.Left, node));
            tree.AllowDragDrop = true;
            Rectangle bounds = target.Bounds;
            Point at = tree.PointToScreen(new Point(bounds.Left + bounds.Width / 2, bounds.Top + bounds.Height / 2));
            var e = new DragEventArgs(new DataObject(node), 0, at.X, at.Y, DragDropEffects.Move, DragDropEffects.Move);
            MainWindowJob.Call(tree, "OnDragOver", e);
            if (e.Effect != DragDropEffects.None) MainWindowJob.Call(tree, "OnDragDrop", e);
        }

        // The driver's channels, devices and data blocks when the tree shows the same (empty placeholders left out), else both.
        private static string Compare(CFormMain form)
        {
            string shown = string.Join(",", Tree(form).Nodes[0].Nodes.Select(Shown));
            CS7ADrv drv = MainWindowJob.Drv(form);
            drv.GetChannelList();
            string held = string.Join(",", drv.ChannelList.Select(c => Held(c.Name, c.GetDeviceList() ? c.DeviceList.Select(d => Held(d.Name, d.GetDataBlockList() ? d.DataBlockList.Select(b => b.Name) : null)) : null)));
            return shown == held ? held : "tree " + shown + " driver " + held + " " + string.Join("|", MainWindowJob.Boxes) + MainWindowJob.Log();
        }

        private static string Shown(RadTreeNode node)
        {
            return Held(node.Text, node.Nodes.Where(n => n.Text != "").Select(Shown));
        }

        private static string Held(string name, System.Collections.Generic.IEnumerable<string> children)
        {
            return children == null || !children.Any() ? name : name + "(" + string.Join(",", children) + ")";
        }
    }
}
