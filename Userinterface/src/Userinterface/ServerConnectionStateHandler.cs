using System;

namespace Userinterface
{
    /// <summary>
    /// A delegate used for receiving Connection Type Changed notifications.
    /// </summary>
    public delegate void S7_Alarm_ConnectionTypeChangedEventHandler(object sender, CS7_Alarm_ConnectionTypeChangedEventArgs e);
} //Userinterface namespace
