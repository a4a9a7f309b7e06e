/*
 * Declares the three-value enum ESelStates and the delegate signature for handlers that receive
 * CS7_Alarm_ConnectionTypeChangedEventArgs.
 */
using Userinterface;
using S7AUserinterface;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace S7AUserinterface
{
    public enum ESelStates { unsel,partially, full }

    #region AlarmPortionEdit

    public delegate void S7_Alarm_ConnectionTypeChangedEventHandler(object sender, CS7_Alarm_ConnectionTypeChangedEventArgs e);

    #endregion
}
