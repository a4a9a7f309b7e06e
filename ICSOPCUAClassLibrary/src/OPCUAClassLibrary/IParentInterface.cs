using System;
using ICSErrorLogger;

namespace OPCUAClassLibrary
{
    /// <summary>
    /// Writes a message of this library to the log viewer of the program that uses it.
    /// </summary>
    public delegate void DlgWriteToLogviewer(LOG_ENTRY_TYPES type, string txt, Exception exception = null, bool supressDialog = false, bool msgWithTimestamp = false);

    /// <summary>
    /// Implemented by the program that initialises the OPC UA client (the main form).
    /// </summary>
    public interface IParentInterface
    {
        DlgWriteToLogviewer WriteToLogViewerFromOPCUAClsLib { get; }
    }
}
