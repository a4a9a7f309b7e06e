// Stand-in for Telerik UI for WinForms: event arguments and delegates of the simple editors.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    public class ValueChangingEventArgs : CancelEventArgs
    {
        public ValueChangingEventArgs(object newValue) { NewValue = newValue; }
        public ValueChangingEventArgs(object newValue, object oldValue) { NewValue = newValue; OldValue = oldValue; }
        public object NewValue { get; set; }
        public object OldValue { get; }
    }
    public delegate void ValueChangingEventHandler(object sender, ValueChangingEventArgs e);

    public class StateChangingEventArgs : CancelEventArgs
    {
        public StateChangingEventArgs(ToggleState oldValue, ToggleState newValue, bool cancel) : base(cancel) { OldValue = oldValue; NewValue = newValue; }
        public ToggleState OldValue { get; }
        public ToggleState NewValue { get; }
    }
    public delegate void StateChangingEventHandler(object sender, StateChangingEventArgs args);

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(ToggleState state) { ToggleState = state; }
        public ToggleState ToggleState { get; }
    }
    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

    public class CheckStateChangingEventArgs : CancelEventArgs
    {
        public CheckStateChangingEventArgs(CheckState oldValue, CheckState newValue, bool cancel) : base(cancel) { OldValue = oldValue; NewValue = newValue; }
        public CheckState OldValue { get; }
        public CheckState NewValue { get; }
    }
    public delegate void CheckStateChangingEventHandler(object sender, CheckStateChangingEventArgs args);

    public class RadPopupOpeningEventArgs : CancelEventArgs
    {
        public System.Drawing.Point CustomLocation { get; set; }
    }
    public delegate void RadPopupOpeningEventHandler(object sender, RadPopupOpeningEventArgs args);
    public class RadPopupClosingEventArgs : CancelEventArgs { }
    public delegate void RadPopupClosingEventHandler(object sender, RadPopupClosingEventArgs args);
}

namespace Telerik.WinControls.UI.Data
{
    public class PositionChangingCancelEventArgs : CancelEventArgs
    {
        public PositionChangingCancelEventArgs(int position) { Position = position; }
        public int Position { get; }
    }
    public delegate void PositionChangingEventHandler(object sender, PositionChangingCancelEventArgs e);

    public class PositionChangedEventArgs : EventArgs
    {
        public PositionChangedEventArgs(int position) { Position = position; }
        public int Position { get; }
    }
    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);
}
