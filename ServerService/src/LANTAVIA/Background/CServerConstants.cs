/*
 * Holds fixed server values: a 30-second config save cycle, the root node identifier string and a
 * 120-minute demo time.
 */
namespace LANTAVIA.Background
{
    // Server Constants          
    internal static class CServerConstants
    {
        public const int CONFIG_SAVE_CYCLE_SECONDS = 30;
        public const string ROOT_NODE_IDENTIFIER = "S7A-Server";
        public const int DEMO_TIME_MINUTES = 120;
    }

}
