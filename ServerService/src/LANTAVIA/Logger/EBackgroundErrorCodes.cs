/*
 * Numbers the background error codes explicitly from 0 (ERR_OK) to 19. Reordering or adding
 * members cannot change existing values; CThreadMessage.BG_ErrorCode holds one of them.
 */
namespace LANTAVIA.Logger
{
    public enum EBackgroundErrorCodes
    {
		ERR_OK = 0,
		ERR_EXCEPTION = 1,
		ERR_SQL_EXCEPTION = 2,
		ERR_DB_NOT_OPEN = 3,
		ERR_DUPLICATE_ENTRY = 4,
		ERR_ENTRY_NOT_FOUND = 5,
		ERR_NO_DATA = 6,
		ERR_NO_START_FOUND = 7,
		ERR_SECTION_FORMAT = 8,
        ERR_NO_PROBE = 9,
        ERR_ADD_NODES_FAILED = 10,
        ERR_NODE_MANAGER_STARTUP_EXCEPION = 11,
        ERR_NODE_MANAGER_DISPATCH_METHODE_EXCEPION = 12,
        ERR_MT_CONNECT_ERROR = 13,
        ERR_LIVE_AGENT_CALL_FAILED = 14,
        ERR_COMM_INVALID_CURRENT_URI = 15,
        ERR_SIM_PATH_NOT_EXISTING = 16,
        ERR_SIM_PROBE_FILE_NOT_EXISTING = 17,
        ERR_SIM_CURRENT_FILE_NOT_EXISTING = 18,
        ERR_REG_EXC_FAILED = 19
    };
}
