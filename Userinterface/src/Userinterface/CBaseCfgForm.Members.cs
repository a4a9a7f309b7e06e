using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using S7AClassLibrary;
using ICSErrorLogger;

namespace Userinterface
{
    /// <summary>
    /// The members the configuration forms expect from their base besides those of the symbol
    /// form it was: the main form, the events CFormMain subscribes to, the statistics panel and
    /// the group box expanders, and the child object actions of the grids.
    /// </summary>
    public partial class CBaseCfgForm : IFormUpdate
    {
        public delegate void ObjectNameChangedEventHandler(object sender, CObjectNameChangedEventArgs e);
        public delegate void ObjectEnableStateChangedEventHandler(object sender, CObjectEnableStateChangedEventArgs e);
        public delegate void ReloadDockWindowEventHandler(object sender, CReloadDockWindowEventArgs e);
        public delegate void StatisticPanelDisplayStateChangedEventHandler(object sender, EventArgs e);

        public event ObjectNameChangedEventHandler ObjectNameChanged;
        public event ObjectEnableStateChangedEventHandler ObjectEnableStateChanged;
        public event ReloadDockWindowEventHandler ReloadDockWindow;
        public event StatisticPanelDisplayStateChangedEventHandler StatisticPanelDisplayStateChanged;

        protected CFormMain parent;

        private List<CGroupBoxExpander> groupBoxExpanders = new List<CGroupBoxExpander>();

        public CBaseCfgForm(CFormMain parent) : this()
        {
            this.parent = parent;
        }

        /// <summary>
        /// The node of the object tree that shows the form's object.
        /// </summary>
        public RadTreeNode ObjectTreeViewNode { get; set; }

        public virtual RadGroupBox SymbolGroupBox { get { return null; } }
        public virtual RadButton SymbolDockWindowButton { get { return null; } }

        public virtual string ChildObjectContextMenuItemText_Duplicate { get { return ""; } }
        public virtual string ChildObjectContextMenuItemText_InsertAbove { get { return ""; } }
        public virtual string ChildObjectContextMenuItemText_InsertBelow { get { return ""; } }

        public virtual RadCollapsiblePanel StatisticsCollapsiblePanel { get { return null; } }
        public virtual RadGroupBox StatisticsGroupBox { get { return null; } }
        public virtual System.Windows.Forms.Timer StatisticsTimer { get { return null; } }

        /// <summary>
        /// The ribbon's counter reset follows this: only an expanded statistics panel is polled.
        /// </summary>
        public bool StatisticsPanelIsExpanded
        {
            get { return StatisticsCollapsiblePanel != null && StatisticsCollapsiblePanel.IsExpanded; }
        }

        /// <summary>
        /// Loads the object with this ID into the form; the forms override it and call it first.
        /// </summary>
        public virtual void Initialize(uint objectID, RadTreeNode objectTreeViewNode)
        {
            ObjectTreeViewNode = objectTreeViewNode;
        }

        /// <summary>
        /// The device forms load their object with the panel that holds the backup device settings.
        /// </summary>
        public virtual void Initialize(uint objectID, RadTreeNode objectTreeViewNode, RadControl backupPanel)
        {
            ObjectTreeViewNode = objectTreeViewNode;
        }

        public virtual void GetAllGroupBoxesOfForm(ref List<RadGroupBox> groupBoxes)
        {
        }

        /// <summary>
        /// Shows the values an online request read; the forms override it per request type.
        /// </summary>
        public virtual void ProcessStatisticsObject(CS7AObjectBase s7aObject, CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
        {
        }

        /// <summary>
        /// The background thread hands the result of a request over; it is shown on the UI thread.
        /// </summary>
        public void UpdateFormWithData(CS7AObjectBase s7aObject,
                                       CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType,
                                       CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestOption? option)
        {
            if (IsDisposed || !IsHandleCreated)
                return;
            BeginInvoke(new Action(() => ProcessStatisticsObject(s7aObject, requestType)));
        }

        /// <summary>
        /// Registers a group box whose collapsible panel can be opened and closed. The group box
        /// follows the panel's height, and its grid, which the forms hide while they load, shows
        /// when the panel opens; the statistics panel also starts and stops its timer.
        /// </summary>
        protected void AddGroupBoxExpander(CGroupBoxExpander expander)
        {
            groupBoxExpanders.Add(expander);
            if (expander.CollapsiblePanel == null)
                return;
            int diff = (expander.GroupBox != null) ? expander.GroupBox.Height - expander.CollapsiblePanel.Height : 0;
            EventHandler changed = (s, e) =>
            {
                if (expander.GroupBox != null)
                    expander.GroupBox.Height = expander.CollapsiblePanel.Height + diff;
                if (expander.GridView != null && expander.CollapsiblePanel.IsExpanded)
                    expander.GridView.Show();
                if (expander.Statistics && StatisticsTimer != null)
                    StatisticsTimer.Enabled = expander.CollapsiblePanel.IsExpanded;
                UpdateHeight(expander.Statistics);
            };
            expander.CollapsiblePanel.Expanded += changed;
            expander.CollapsiblePanel.Collapsed += changed;
        }

        /// <summary>
        /// The upper split panel takes the height of the form's group boxes, stacked as they are
        /// laid out. A change of the statistics panel is also told to the main form.
        /// </summary>
        protected void UpdateHeight(bool statisticsChanged)
        {
            List<RadGroupBox> groupBoxes = new List<RadGroupBox>();
            GetAllGroupBoxesOfForm(ref groupBoxes);
            if (SplitPanelUpper != null && groupBoxes.Count > 0)
            {
                int bottom = groupBoxes.Where(X => X != null && X.Visible).Select(X => X.Bottom).DefaultIfEmpty(0).Max();
                SplitPanelUpper.SizeInfo.AbsoluteSize = new System.Drawing.Size(SplitPanelUpper.Width, bottom + 10);
            }
            if (statisticsChanged)
                StatisticPanelDisplayStateChanged?.Invoke(this, EventArgs.Empty);
        }

        protected void OnObjectNameChanged(string nameOld, string nameNew)
        {
            ObjectNameChanged?.Invoke(this, new CObjectNameChangedEventArgs(nameOld, nameNew));
        }

        protected void OnObjectEnableStateChanged(string name, short enableState)
        {
            ObjectEnableStateChanged?.Invoke(this, new CObjectEnableStateChangedEventArgs(name, enableState));
        }

        protected void OnReloadDockWindow(uint objectID)
        {
            ReloadDockWindow?.Invoke(this, new CReloadDockWindowEventArgs(objectID, this));
        }

        /// <summary>
        /// Tells the subscribers of the driver object that this property was changed in the form.
        /// </summary>
        protected void OnObjectPropertyValueChanged<T>(CS7AObjectBase drvObject, Expression<Func<T>> propertyExpression)
        {
            drvObject?.OnPropertyValueChanged(propertyExpression);
        }

        /// <summary>
        /// The document tab of the renamed object carries its name as window name and text.
        /// </summary>
        protected void UpdateNameInTabStrip(string nameOld, string nameNew)
        {
            DockWindow window = parent?.dock?.DockWindows.FirstOrDefault(X => X.Name == nameOld);
            if (window != null)
            {
                window.Name = nameNew;
                window.Text = nameNew;
            }
        }

        /// <summary>
        /// Hands a value to the driver object. A value the driver refuses is reported with the
        /// driver's text for the first property error of errorObject.
        /// </summary>
        protected void SetPropertyValue<T>(CS7AObjectBase drvObject, Expression<Func<T>> property, T value, CS7AObjectBase errorObject, out bool success)
        {
            success = drvObject.ValidatePropertyValue(true, property, value);
            if (!success)
            {
                s7adrvErrorMsg = (errorObject.PropertiesWithErrors.Count > 0)
                    ? parent.GetS7ADrvErrorMessage(errorObject.PropertiesWithErrors[0])
                    : Properties.Strings.UnspecifiedValidErrReceived_Error;
                Telerik.WinControls.RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
            }
        }

        protected virtual void DuplicateObject(uint objectID)
        {
        }

        protected virtual void InsertObjectAbove(uint objectID)
        {
        }

        protected virtual void InsertObjectBelow(uint objectID)
        {
        }

        protected void ChildObjectDuplicate_Click(object sender, EventArgs e)
        {
            RunOnSelectedChildObject(DuplicateObject);
        }

        protected void ChildObjectInsertAbove_Click(object sender, EventArgs e)
        {
            RunOnSelectedChildObject(InsertObjectAbove);
        }

        protected void ChildObjectInsertBelow_Click(object sender, EventArgs e)
        {
            RunOnSelectedChildObject(InsertObjectBelow);
        }

        private void RunOnSelectedChildObject(Action<uint> action)
        {
            try
            {
                if (ChildObjectListGridView != null && ChildObjectListGridView.SelectedRows.Count > 0)
                {
                    action((ChildObjectListGridView.SelectedRows[0].Tag as CS7AObjectBase).DrvObjectID);
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// An IP address box takes digits, dots and the editing keys only.
        /// </summary>
        protected void IP_Address_EditBox_KeyDown(object sender, KeyEventArgs e)
        {
            bool digit = (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 && !e.Shift) || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9);
            bool dot = e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal;
            bool edit = e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right ||
                        e.KeyCode == Keys.Home || e.KeyCode == Keys.End || e.KeyCode == Keys.Tab || e.Control;
            if (!digit && !dot && !edit)
                e.SuppressKeyPress = true;
        }

        /// <summary>
        /// In a masked IP address editor a dot moves the caret to the next octet.
        /// </summary>
        protected void MaskTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxBase box = sender as TextBoxBase;
            if (box != null && (e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal))
            {
                int next = box.Text.IndexOf('.', box.SelectionStart);
                if (next >= 0)
                    box.SelectionStart = next + 1;
                e.SuppressKeyPress = true;
            }
        }
    }
}
