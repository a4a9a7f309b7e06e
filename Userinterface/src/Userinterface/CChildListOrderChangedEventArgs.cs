/*
 * Declares the arguments for a reordered child list and a small holder that groups a group box, a
 * collapsible panel and an optional grid control with a Statistics flag.
 */
using System;
using System.Collections.Generic;

namespace Userinterface
{
    #region EventArgs
    /// <summary>
    /// Built by CBaseCfgForm.OnChildListOrderChanged with the parent's name and every child name in
    /// the grid's new order; the list is kept by reference.
    /// </summary>
    public class CChildListOrderChangedEventArgs : EventArgs
    {
        private string parentObjectName;
        private List<string> childObjectNames;

        public bool Handled { get; set; }

        public CChildListOrderChangedEventArgs(string parentName, List<string> childNames)
        {
            parentObjectName = parentName;
            childObjectNames = childNames;
        }

        public string ParentName
        {
            get
            {
                return parentObjectName;
            }
        }

        public List<string> ChildNames
        {
            get
            {
                return childObjectNames;
            }
        }
    }
    #endregion

    #region Groupbox Expander Widget
    /// <summary>
    /// Only stores the controls and the flag. gridView defaults to null when omitted, and every
    /// property stays settable after construction.
    /// </summary>
    public class CGroupBoxExpander
    {

        public CGroupBoxExpander(Telerik.WinControls.UI.RadGroupBox groupBox, Telerik.WinControls.UI.RadCollapsiblePanel collapsiblePanel, System.Windows.Forms.Control gridView = null)
        {
            GroupBox = groupBox;
            CollapsiblePanel = collapsiblePanel;
            GridView = gridView;
        }

        public Telerik.WinControls.UI.RadGroupBox GroupBox
        {
            get;
            set;
        }

        public Telerik.WinControls.UI.RadCollapsiblePanel CollapsiblePanel
        {
            get;
            set;
        }

        public System.Windows.Forms.Control GridView
        {
            get;
            set;
        }

        public bool Statistics { get; set; }
    }
    #endregion
}
