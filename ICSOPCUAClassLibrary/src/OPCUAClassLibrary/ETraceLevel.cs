/*
 * Trace detail levels, ordered from None (0) to Detailed (4).
 */
namespace OPCUAClassLibrary
{
    public enum ETraceLevel
    {
        None,
        Error,
        ErrorAndWarning,
        ErrorWarningAndInfo,
        Detailed,
    };
}
