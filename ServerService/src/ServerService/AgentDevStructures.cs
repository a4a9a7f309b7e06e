/*
 * Defines a log-flag bit, service state codes with a status struct, and the log entry levels used
 * by the log viewer.
 */
namespace ServerService
{
    public enum LOG_FLAGS
    {
        polledReadCallsOfPV = 0x01,
    }

    // ServiceStatus
    /// <summary>
    /// Possible service status. 
    /// </summary>
    public enum ServiceState
    {
        /// <summary>
        /// Values 1 to 7 are the Win32 service state codes, so they must keep these numbers.
        /// </summary>
        SERVICE_STOPPED = 0x00000001,
        SERVICE_START_PENDING = 0x00000002,
        SERVICE_STOP_PENDING = 0x00000003,
        SERVICE_RUNNING = 0x00000004,
        SERVICE_CONTINUE_PENDING = 0x00000005,
        SERVICE_PAUSE_PENDING = 0x00000006,
        SERVICE_PAUSED = 0x00000007,
    }
    public struct ServiceStatus
    {
        public int dwServiceType;
        public ServiceState dwCurrentState;
        public int dwControlsAccepted;
        public int dwWin32ExitCode;
        public int dwServiceSpecificExitCode;
        public int dwCheckPoint;
        public int dwWaitHint;
    };

    // log levels...
    public enum ELOG_ENTRY_TYPES
    {
        /// <summary>
        /// dummy is 0, then error = 1 through debugHist = 5. SendLogViewerMessage sends these
        /// numbers as the event's MessageType and maps them to severities.
        /// </summary>
        dummy = 0,
        error, warning, information, debugCOM, debugHist
    };

}
