/*
 * Declares a handler for server-object property changes that returns a boolean result.
 */
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

namespace S7ACallback
{
    public delegate bool ServerObjectPropertyChangedEventHandler(object sender, ServerObjectPropertyChangedEventArgs e);
}
