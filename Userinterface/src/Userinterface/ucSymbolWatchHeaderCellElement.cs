/*
 * Puts a "Watch all selected" check box into the header cell of a Telerik grid column named
 * "CurrentValue" and passes its changes on as events. SymbolWatchGridViewTextColumn supplies the
 * custom header cell for table header rows, and the cell's IsCompatible checks the column name and
 * the row type. The check box state is stored in the header row's Tag, so SetContentCore can
 * restore it when the grid fills the cell again. MyGridBehavior passes mouse wheel events to the
 * grid only when the pointer position is non-negative.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Enumerations;

namespace Userinterface
{
    public class SymbolWatchHeaderCellElement : Telerik.WinControls.UI.GridHeaderCellElement
    {
        public RadButtonElement buttonWatch;
        public RadCheckBoxElement checkBoxWatch;
        public event EventHandler<EventArgs> WatchClick;
        public event EventHandler<EventArgs> WatchToggleStateChanged;
        /// <summary>
        /// SetCheckBoxState sets this flag around its own assignment, so the handler ignores
        /// changes made from code there and neither writes Tag nor raises WatchToggleStateChanged.
        /// </summary>
        bool suspendProcessingToggleStateChanged = false;
        private struct PropertySaveStruct
        {
            public ToggleState ts;
            public bool es;
        };

        public SymbolWatchHeaderCellElement(GridViewColumn col, GridRowElement row)
            : base(col, row)
        {
            this.TextAlignment = ContentAlignment.TopCenter;
        }

        protected override void CreateChildElements()
        {
            base.CreateChildElements();

            StackLayoutElement panelHeader = new StackLayoutElement();
            // The top margin of 25 leaves room for the header text, which the constructor aligns
            // to the top centre.
            panelHeader.Margin = new Padding(2,25,20,2);
            panelHeader.StretchHorizontally = true;

            checkBoxWatch = new RadCheckBoxElement();
            checkBoxWatch.Text = "Watch all selected";
            checkBoxWatch.StretchHorizontally = false;

            // DisposeManagedResources removes this handler with a new delegate, which works
            // because delegates to the same target and method compare equal.
            checkBoxWatch.ToggleStateChanged += new StateChangedEventHandler(checkBoxWatch_ToggleStateChanged);
            panelHeader.Children.Add(checkBoxWatch);

            this.Children.Add(panelHeader); 
        }

        public override bool IsCompatible(Telerik.WinControls.UI.GridViewColumn data, object context)
        {
            bool bOk = true;
            // For example, a header row element for a column named "Symbol" yields false here, so
            // the grid does not use this cell type for it.
            bOk &= (data.Name == "CurrentValue");
            bOk &= (context is GridTableHeaderRowElement);
            bOk &= base.IsCompatible(data, context);
            return bOk;
        }

        protected override System.Type ThemeEffectiveType
        {
            get
            {
                return typeof(GridHeaderCellElement);
            }
        }

        protected override void SetContentCore(object value)
        {
            base.SetContentCore(value);
            // Tag stays null until the check box first changes, so a fresh header keeps the check
            // box's default state.
            if ((null != this.RowInfo) && (null != this.RowInfo.Tag) )
            {
                // This assignment is not suppressed, so if the value differs it runs the handler
                // and raises WatchToggleStateChanged.
                checkBoxWatch.ToggleState = (ToggleState)(this.RowInfo.Tag);
            }
        }

        protected override void DisposeManagedResources()
        {
            checkBoxWatch.ToggleStateChanged -= new StateChangedEventHandler(checkBoxWatch_ToggleStateChanged);
            base.DisposeManagedResources();
        }

        void buttonWatch_Click(object sender, EventArgs e)
        {
            OnWatchClick(e);
        }

        void checkBoxWatch_ToggleStateChanged(object sender, EventArgs e)
        {
            if (suspendProcessingToggleStateChanged == false)
            {
                StateChangedEventArgs toggleEvent = e as StateChangedEventArgs;
                // The state is kept in the row's Tag so that SetContentCore can restore it later.
                this.RowInfo.Tag = toggleEvent.ToggleState;
                OnWatchToggleStateChanged(e);
            }
        }

        private void OnWatchClick(EventArgs e)
        {
            if (this.WatchClick != null)
            {
                this.WatchClick(this, e);
            }
        }

        private void OnWatchToggleStateChanged(EventArgs e)
        {
            if (this.WatchToggleStateChanged != null)
            {
                this.WatchToggleStateChanged(this, e);
            }
        }

        public void SetCheckBoxEnableState(Boolean bEnabled)
        {
            this.checkBoxWatch.Enabled = bEnabled;
            if (!bEnabled)
            {
                // This reset is not suppressed, so subscribers are notified and Tag becomes Off.
                checkBoxWatch.ToggleState = ToggleState.Off;
            }
        }

        public ToggleState GetCheckBoxState()
        {
            return checkBoxWatch.ToggleState;
        }

        public void SetCheckBoxState(ToggleState state)
        {
            suspendProcessingToggleStateChanged = true;
            checkBoxWatch.ToggleState = state;
            // The flag is cleared again so that later clicks by the user are handled normally.
            suspendProcessingToggleStateChanged = false;
        }

        public override void Attach(Telerik.WinControls.UI.GridViewColumn data, object context)
        {
            base.Attach(data, context);
        }

        public override void Detach()
        {
            base.Detach();
        }

    }

    public class SymbolWatchGridViewTextColumn : Telerik.WinControls.UI.GridViewTextBoxColumn
    {
        public SymbolWatchGridViewTextColumn(string fieldName) : base(fieldName)
        {
        }

        public override Type GetCellType(GridViewRowInfo row)
        {
            if (row is GridViewTableHeaderRowInfo)
            {
                return typeof(SymbolWatchHeaderCellElement);
            }
            return base.GetCellType(row);
        }
    }

    public class MyGridBehavior : BaseGridBehavior
    {
        bool bRet;
        public override bool OnMouseWheel(MouseEventArgs e)
        {
            // For example, a wheel event at (-5, 10) returns false without reaching the base
            // behavior.
            if ((0 <= e.X) && (0 <= e.Y))
            {
                bRet = base.OnMouseWheel(e);
            }
            else
            {
                bRet = false;
            }
            return (bRet);
        }
    }

}
