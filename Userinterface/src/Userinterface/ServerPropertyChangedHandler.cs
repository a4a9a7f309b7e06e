using System;

namespace Userinterface
{
    /// <summary>
    /// A delegate used to receive Server Object Property Changed notifications.
    /// </summary>
    public delegate bool ServerObjectPropertyChangedEventHandler(object sender, CServerObjectPropertyChangedEventArgs e);

    /// <summary>
    /// A delegate used to receive Vendor Server Wait State Changed notifications.
    /// </summary>
    public delegate bool ServerWaitStateChangedEventHandler(object sender, CServerWaitStateChangedEventArgs e);

} //Userinterface namespace
