using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Enumerations;

namespace Userinterface
{
    /// <summary>
    /// Derived class of grid header cell element to implement grid header cell with a checkbox.
    /// </summary>
    public class CSymbolWatchHeaderCellElement : GridHeaderCellElement
    {
        public event EventHandler<EventArgs> WatchClick;
        public event EventHandler<EventArgs> WatchToggleStateChanged;

        public RadButtonElement buttonWatch;
        public RadCheckBoxElement cbWatch;
        private bool suspendProcessingToggleStateChanged = false;
        private struct PropertySaveStruct
        {
            public ToggleState ts;
            public bool es;
        }

        string cbLabelText;

        /// <summary>
        /// This constructor generates a header cell with a checkbox.
        /// </summary>
        /// <param name="col"></param>
        /// <param name="row"></param>
        /// <param name="cbLabelText"></param>
        public CSymbolWatchHeaderCellElement(GridViewColumn col, GridRowElement row, string cbLabelText) :
            base(col, row)
        {
            // cbWatch is assigned only in CreateChildElements, which must already have run during
            // base construction; otherwise this line would throw NullReferenceException.
            cbWatch.Text = cbLabelText;
            this.TextAlignment = ContentAlignment.TopCenter;
            return;
        }

        //------------------------------------------------------------
        /// <summary>
        /// <see cref="ThemeEffectiveType"/>
        /// </summary>
        protected override Type ThemeEffectiveType
        {
            // Returning the base header type makes themes style this cell like a standard header
            // cell.
            get { return typeof(GridHeaderCellElement); }
        }
        //------------------------------------------------------------
        /// <summary>
        /// <see cref="IsCompatible"/>
        /// </summary>
        public override bool IsCompatible(GridViewColumn data, object context)
        {
            // The grid reuses a cached element only when this returns true, so the checkbox cell
            // is limited to the column named "CurrentValue" in the table header row.
            bool b = (data.Name == "CurrentValue") ? true : false;
            b &= (context is GridTableHeaderRowElement);
            b &= base.IsCompatible(data, context);
            return b;
        }
        //------------------------------------------------------------
        /// <summary>
        /// SetCheckBoxEnableState
        /// </summary>
        /// <param name="bEnabled"></param>
        public void SetCheckBoxEnableState(bool bEnabled)
        {
            cbWatch.Enabled = bEnabled;
            // Disabling also forces the box off. This change is not suppressed, so if the state
            // actually changes it writes RowInfo.Tag and raises WatchToggleStateChanged like a
            // user click.
            if (!bEnabled)
            {
                cbWatch.ToggleState = ToggleState.Off;
            }
        }
        //------------------------------------------------------------
        /// <summary>
        /// GetCheckBoxState
        /// </summary>
        /// <returns></returns>
        public ToggleState GetCheckBoxState()
        {
            return cbWatch.ToggleState;
        }
        //------------------------------------------------------------
        /// <summary>
        /// SetCheckBoxState
        /// </summary>
        /// <param name="state"></param>
        public void SetCheckBoxState(ToggleState state)
        {
            // The flag makes cbWatch_ToggleStateChanged ignore this change, so setting the state
            // from code neither rewrites RowInfo.Tag nor raises WatchToggleStateChanged.
            suspendProcessingToggleStateChanged = true;
            cbWatch.ToggleState = state;
            suspendProcessingToggleStateChanged = false;
        }
        //------------------------------------------------------------
        /// <summary>
        /// <see cref="Attach"/>
        /// </summary>
        public override void Attach(GridViewColumn data, object context)
        {
            base.Attach(data, context);
        }
        //------------------------------------------------------------
        /// <summary>
        /// <see cref="Detach"/>
        /// </summary>
        public override void Detach()
        {
            if (this.GridControl != null)
            {
            }

            base.Detach();
        }
        //------------------------------------------------------------
        /// <summary>
        /// CreateChildElements
        /// </summary>
        protected override void CreateChildElements()
        {
            base.CreateChildElements();

            StackLayoutElement stackLayoutElement = new StackLayoutElement();
            stackLayoutElement.Margin = new System.Windows.Forms.Padding(10, 10, 20, 2);
            stackLayoutElement.StretchHorizontally = true;

            cbWatch = new RadCheckBoxElement();
            cbWatch.StretchHorizontally = false;
            // Unsubscribed again in DisposeManagedResources.
            cbWatch.ToggleStateChanged += new StateChangedEventHandler(this.cbWatch_ToggleStateChanged);
            stackLayoutElement.Children.Add(cbWatch);


            this.Children.Add(stackLayoutElement);
        }
        //------------------------------------------------------------
        /// <summary>
        /// <see cref="SetContentCore"/>
        /// </summary>
        /// <param name="value"></param>
        protected override void SetContentCore(object value)
        {
            base.SetContentCore(value);
            if ((this.RowInfo != null) && (this.RowInfo.Tag != null))
            {
                // RowInfo.Tag holds the checkbox state for the header row, so a newly set up
                // header element shows the last state. Tag must hold a ToggleState; any other type
                // makes this cast throw InvalidCastException.
                cbWatch.ToggleState = (ToggleState)this.RowInfo.Tag;
            }
        }
        //------------------------------------------------------------
        /// <summary>
        /// <see cref="DisposeManagedResources"/>
        /// </summary>
        protected override void DisposeManagedResources()
        {
            // Removing with a new delegate instance works because delegates compare equal by
            // target and method.
            cbWatch.ToggleStateChanged -= new StateChangedEventHandler(this.cbWatch_ToggleStateChanged);
            base.DisposeManagedResources();
        }
        //------------------------------------------------------------
        /// <summary>
        /// buttonWatch_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonWatch_Click(object sender, EventArgs e)
        {
            this.OnWatchClick(e);
        }
        //------------------------------------------------------------
        /// <summary>
        /// cbWatch_ToggleStateChanged
        /// The handlers for this event are called every time the toggle state of the radCheckboxElement is changed
        /// no matter if it is done by code or by the user. So if you want to detect only the user toggle states
        /// and ignore the programmatic ones you should move the code from this event hanlder in the Click event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbWatch_ToggleStateChanged(object sender, EventArgs e)
        {
            // The event fires for changes from code and from the user alike; SetCheckBoxState sets
            // the flag to keep its own changes out.
            if (!this.suspendProcessingToggleStateChanged)
            {
                StateChangedEventArgs args = e as StateChangedEventArgs;

                // Keep the new state on the header row so SetContentCore can restore it later.
                this.RowInfo.Tag = args.ToggleState;
                this.OnWatchToggleStateChanged(e);
            }
        }
        //------------------------------------------------------------
        /// <summary>
        /// <see cref="OnWatchClick"/>
        /// </summary>
        /// <param name="e"></param>
        private void OnWatchClick(EventArgs e)
        {
            // An event with no subscribers is null, so raise it only when someone is listening.
            if (this.WatchClick != null)
            {
                this.WatchClick(this, e);
            }
        }
        //------------------------------------------------------------
        /// <summary>
        /// <see cref="OnWatchToggleStateChanged"/>
        /// </summary>
        /// <param name="e"></param>
        private void OnWatchToggleStateChanged(EventArgs e)
        {
            if (this.WatchToggleStateChanged != null)
            {
                this.WatchToggleStateChanged(this, e);
            }
        }
    }

    /// <summary>
    /// Derived version of GridViewTextBoxColumn which created header cells which
    /// contain a checkbox.
    /// </summary>
    /// <remarks>
    /// Internally, this class uses a RadCheckBoxElement created as part of
    /// a derived class of GridHeaderCellElement, specifically
    /// CSymbolWatchHeaderCellElement.
    /// </remarks>
    public class CSymbolWatchGridViewTextColumn : GridViewTextBoxColumn
    {
        //------------------------------------------------------------
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fieldName"></param>
        public CSymbolWatchGridViewTextColumn(string fieldName) :
            base(fieldName)
        {
        }

        //------------------------------------------------------------
        /// <summary>
        /// GetCellType
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public override Type GetCellType(GridViewRowInfo row)
        {
            // Only the table header row gets the checkbox cell; data rows keep ordinary text
            // cells. IsCompatible additionally requires the column name "CurrentValue".
            if (row is GridViewTableHeaderRowInfo)
            {
                return typeof(CSymbolWatchHeaderCellElement);
            }

            return base.GetCellType(row);
        }
    }
}
