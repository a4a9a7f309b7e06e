/*
 * Exposes iFix database and node calls through the Proficy iFix toolkit as a gRPC service, and
 * ends the shared server `CGrpcServer.Server` once no client process is left. Each RPC builds a
 * reply with its own `Error` object, calls `Eda` or `Helper`, and reports two layers of status.
 * The raw toolkit result goes in `EdaErrorCode`, and an `EServerStatusCode` value in `ServerError`
 * says where a call failed. `FillError` adds exception details when a call throws.
 * `RegisterClient` and `DeregisterClient` keep a set of client process IDs, which a monitor thread
 * started in the constructor prunes and watches. A manual-reset event joins the two paths: the
 * last deregistration signals it, and the monitor then leaves the shutdown to that call.
 */
using System;
using System.Threading.Tasks;
using Grpc.Core;
using PriviTia;
using ICSErrorLogger;
using Proficy.iFixToolkit.Adapter2;
using System.Threading;
using System.Linq;
using System.Diagnostics;
using System.Collections.Generic;

namespace JalveRia
{
    /// <summary>
    /// One instance holds the client set and the monitor thread, so all RPCs handled by this
    /// instance share them.
    /// </summary>
    class EdaWrapperService : EdaWrapper.EdaWrapperBase
    {
        #region Private
        /// <summary>
        /// Started once in the constructor. `DeregisterClient` joins it after signalling
        /// `manualResetEvent`, so that call waits until the monitor has stopped.
        /// </summary>
        private Thread checkClientPIdsThread;
        /// <summary>
        /// Milliseconds, so 60 seconds. It is both the grace period before the first pruning pass
        /// and the pause between passes.
        /// </summary>
        private const int SERVER_TIMEOUT = 60000;
        /// <summary>
        /// Registered client process IDs. Every change is made under `lock (pIds)`, because RPC
        /// threads and the monitor thread both modify the set.
        /// </summary>
        private HashSet<int> pIds = new HashSet<int>();
        /// <summary>
        /// Created unsignalled and only ever `Set`, never reset. Once the last client deregisters,
        /// every later wait on it returns true at once.
        /// </summary>
        private ManualResetEvent manualResetEvent = new ManualResetEvent(false);
        #endregion

        /// <summary>
        /// The monitor starts as soon as the service object is built, so the 60-second grace period
        /// counts from construction, not from the first registration.
        /// </summary>
        public EdaWrapperService()
        {
            // The monitor keeps the server alive only while at least one registered client process
            // still exists.
            checkClientPIdsThread = new Thread(() =>
            {
                bool cleanly = false;

                // If the event is set within the first 60 seconds, the thread ends at once and the
                // deregistering call performs the shutdown. If it times out with no client
                // registered, the loop below never runs and the shutdown path is taken.
                if (!manualResetEvent.WaitOne(SERVER_TIMEOUT))
                {
                    // Continues only while the set still holds IDs. A pass that removes the last
                    // dead process ends the loop with `cleanly` still false.
                    while (pIds.Count > 0)
                    {
                        lock (pIds)
                        {
                            // Each ID is checked against a fresh process list, since
                            // `GetProcesses` is called once per element. For example, with {1200,
                            // 3400}, if process 3400 has exited the set becomes {1200}.
                            pIds.RemoveWhere(x => !Process.GetProcesses().Any(y => (x == y.Id)));
                        }

                        // Waits up to a minute between passes. A true result means the last client
                        // deregistered during the wait.
                        if (manualResetEvent.WaitOne(SERVER_TIMEOUT))
                        {
                            // Marks that `DeregisterClient` owns the shutdown, so the monitor does
                            // not start one of its own.
                            cleanly = true;
                            break;
                        }
                    }

                    // This is reached when the loop ended because pruning emptied the set, or when
                    // it never ran. The shutdown is awaited on a thread of its own: an in-flight
                    // DeregisterClient joins this thread, and the shutdown waits for that call.
                    if (!cleanly)
                        new Thread(() => CGrpcServer.Server.ShutdownAsync().Wait()).Start();
                }
            });

            checkClientPIdsThread.Start();
        }

        /// <summary>
        /// Records the caller's process ID so the monitor keeps the server running while that
        /// process lives.
        /// </summary>
        public override Task<ClientPIdReplyModel> RegisterClient(ClientPIdReqModel request, ServerCallContext context)
        {
            ClientPIdReplyModel reply = new ClientPIdReplyModel();
            reply.Error = new Error();

            try
            {
                lock (pIds)
                {
                    // `HashSet.Add` ignores an ID already present. A client registered twice is
                    // therefore removed by a single deregistration.
                    pIds.Add(request.ProcessId);
                    CErrorLogger.LogInformation($"Client process {request.ProcessName} with Id {request.ProcessId} registered");
                }
            }
            catch (Exception exc)
            {
                CErrorLogger.LogException(exc);
                // The reply carries code 100 plus the exception details. The call itself still
                // completes normally.
                reply.Error.ServerError = (int)EServerStatusCode.RegisterClientExc;

                FillError(reply.Error, exc);
            }

            return Task.FromResult(reply);
        }

        /// <summary>
        /// Removes the caller's ID. When that empties the set, it stops the monitor and begins
        /// shutting the server down.
        /// </summary>
        public override Task<ClientPIdReplyModel> DeregisterClient(ClientPIdReqModel request, ServerCallContext context)
        {
            ClientPIdReplyModel reply = new ClientPIdReplyModel();
            reply.Error = new Error();

            try
            {
                lock (pIds)
                {
                    // Removing an ID that was never registered changes nothing. If the set is
                    // already empty, the shutdown branch below still runs.
                    pIds.Remove(request.ProcessId);
                    CErrorLogger.LogInformation($"Client process {request.ProcessName} with Id {request.ProcessId} deregistered");
                }

                // The count is read after the lock is released, so it reflects the set as this
                // call left it or as another thread has changed it since.
                if (pIds.Count == 0)
                {
                    CErrorLogger.LogInformation($"No more clients connected! Terminating...");
                    // Wakes the monitor from whichever wait it is in. Because the event is
                    // manual-reset, it stays signalled for any later wait.
                    manualResetEvent.Set();
                    // Blocks this RPC until the monitor thread has finished.
                    checkClientPIdsThread.Join();
                    // The shutdown is awaited on a thread of its own, so the reply for this call can
                    // still be returned while the server drains. Main returns once ShutdownTask is
                    // done, before gRPC has released its environment; the process waits for this
                    // (foreground) thread, so it exits only after gRPC has shut down.
                    new Thread(() => CGrpcServer.Server.ShutdownAsync().Wait()).Start();
                }
            }
            catch (Exception exc)
            {
                CErrorLogger.LogException(exc);
                // Code 200 marks an exception anywhere in deregistration, including during the
                // join or while starting the shutdown thread.
                reply.Error.ServerError = (int)EServerStatusCode.DeregisterClientExc;
                FillError(reply.Error, exc);
            }

            return Task.FromResult(reply);
        }

        /// <summary>
        /// Writes one field of one tag as text and reports code 310 if the toolkit throws, or 320
        /// if it returns a non-OK status.
        /// </summary>
        public override Task<SetOneAsciiReplyModel> SetOneAscii(SetOneAsciiReqModel request, ServerCallContext context)
        {
            SetOneAsciiReplyModel reply = new SetOneAsciiReplyModel();
            reply.Error = new Error();
            try
            {
                try
                {
                    // The node, tag, field and value come from the request unchanged; the last
                    // argument is the same constant on every call.
                    reply.Error.EdaErrorCode = Eda.SetOneAscii(
                        request.NodeName,
                        request.TagName,
                        request.FieldName,
                        request.Value,
                        -2147427397
                        );

                    // Status `RefreshMenu` (1402) is treated as success. A call returning 1402
                    // leaves `EdaErrorCode` 0, so the check below sets no `ServerError`.
                    if (reply.Error.EdaErrorCode == (int)EEdaStatusCode.RefreshMenu)
                        reply.Error.EdaErrorCode = (int)EEdaStatusCode.OK;
                }
                catch (Exception exc)
                {
                    CErrorLogger.LogException(exc);
                    reply.Error.ServerError = (int)EServerStatusCode.Eda_SetOneAsciiExc;
                    FillError(reply.Error, exc);
                    // Returns early so the status check below does not run on a call that threw.
                    return Task.FromResult(reply);
                }

                if (reply.Error.EdaErrorCode != (int)EEdaStatusCode.OK)
                {
                    // `EdaErrorCode` keeps the toolkit's own code, so a client sees both 320 and,
                    // for instance, 1750 for a missing tag.
                    reply.Error.ServerError = (int)EServerStatusCode.Eda_SetOneAsciiFailed;
                }

            }
            catch (Exception exc)
            {
                CErrorLogger.LogException(exc);
                // This outer handler uses the same code, 310, as the inner one, so a client cannot
                // tell the two apart.
                reply.Error.ServerError = (int)EServerStatusCode.Eda_SetOneAsciiExc;
                FillError(reply.Error, exc);
            }

            return Task.FromResult(reply);
        }

        /// <summary>
        /// Reads one field as text. The value reaches the reply only when the toolkit reports OK.
        /// </summary>
        public override Task<GetOneAsciiReplyModel> GetOneAscii(GetOneAsciiReqModel request, ServerCallContext context)
        {
            GetOneAsciiReplyModel reply = new GetOneAsciiReplyModel();
            reply.Error = new Error();
            try
            {
                String value = null;
                try
                {
                    // The toolkit fills `value` through the `ref` parameter and returns a status
                    // code.
                    reply.Error.EdaErrorCode = Eda.GetOneAscii(
                        request.NodeName,
                        request.TagName,
                        request.FieldName,
                        ref value
                        );
                }
                catch (Exception exc)
                {
                    CErrorLogger.LogException(exc);
                    reply.Error.ServerError = (int)EServerStatusCode.Eda_GetOneAsciiExc;
                    FillError(reply.Error, exc);
                    return Task.FromResult(reply);
                }

                if (reply.Error.EdaErrorCode == (int)EEdaStatusCode.OK)
                {
                    // On a non-OK status, `Value` is left unset and `ServerError` becomes 420.
                    reply.Value = value;
                }
                else
                {
                    reply.Error.ServerError = (int)EServerStatusCode.Eda_GetOneAsciiFailed;
                }

            }
            catch (Exception exc)
            {
                CErrorLogger.LogException(exc);
                // The outer handler uses 400 rather than 410, which separates failures around the
                // toolkit call from failures inside it.
                reply.Error.ServerError = (int)EServerStatusCode.GetOneAsciiExc;
                FillError(reply.Error, exc);
            }

            return Task.FromResult(reply);
        }

        /// <summary>
        /// Creates a block of the requested type on a tag. The block type is converted to `Int16`
        /// before the toolkit is called.
        /// </summary>
        public override Task<AddBlockReplyModel> AddBlock(AddBlockReqModel request, ServerCallContext context)
        {
            AddBlockReplyModel reply = new AddBlockReplyModel();
            reply.Error = new Error();
            try
            {
                Int16 iBlkType = 0;

                try
                {
                    // A value outside the `Int16` range, such as 40000, makes `Convert` throw, and
                    // the request is rejected with 630.
                    iBlkType = Convert.ToInt16(request.BlkType);
                }
                catch (Exception exc)
                {
                    CErrorLogger.LogException(exc);
                    reply.Error.ServerError = (int)EServerStatusCode.InvalidBlkType_AddBlockFailed;
                    // No `FillError` here: the exception is only logged, and the reply carries
                    // just the code.
                    return Task.FromResult(reply);
                }

                try
                {
                    reply.Error.EdaErrorCode = Eda.AddBlock(
                        request.NodeName,
                        request.TagName,
                        iBlkType
                        );
                }
                catch (Exception exc)
                {
                    CErrorLogger.LogException(exc);
                    reply.Error.ServerError = (int)EServerStatusCode.Eda_AddBlockExc;
                    FillError(reply.Error, exc);
                    return Task.FromResult(reply);
                }

                if (reply.Error.EdaErrorCode != (int)EEdaStatusCode.OK)
                {
                    // A non-OK toolkit status gives 620, with the raw status kept in
                    // `EdaErrorCode`.
                    reply.Error.ServerError = (int)EServerStatusCode.Eda_AddBlockFailed;
                }

            }
            catch (Exception exc)
            {
                CErrorLogger.LogException(exc);
                reply.Error.ServerError = (int)EServerStatusCode.AddBlockExc;
                FillError(reply.Error, exc);
            }

            return Task.FromResult(reply);
        }

        /// <summary>
        /// Deletes a tag's block and reports 510 if the call throws, or 520 if the toolkit returns
        /// non-OK.
        /// </summary>
        public override Task<DeleteBlockReplyModel> DeleteBlock(DeleteBlockReqModel request, ServerCallContext context)
        {
            DeleteBlockReplyModel reply = new DeleteBlockReplyModel();
            reply.Error = new Error();
            try
            {
                try
                {
                    reply.Error.EdaErrorCode = Eda.DeleteBlock(
                        request.NodeName,
                        request.TagName,
                        Convert.ToByte(request.AutoLink)
                        );
                }
                catch (Exception exc)
                {
                    CErrorLogger.LogException(exc);
                    reply.Error.ServerError = (int)EServerStatusCode.Eda_DeleteBlockExc;
                    FillError(reply.Error, exc);
                    return Task.FromResult(reply);
                }

                if (reply.Error.EdaErrorCode != (int)EEdaStatusCode.OK)
                {
                    reply.Error.ServerError = (int)EServerStatusCode.Eda_DeleteBlockFailed;
                }
            }
            catch (Exception exc)
            {
                CErrorLogger.LogException(exc);
                reply.Error.ServerError = (int)EServerStatusCode.DeleteBlockExc;
                FillError(reply.Error, exc);
            }

            return Task.FromResult(reply);
        }

        public override Task<TypeToIndexReplyModel> TypeToIndex(TypeToIndexReqModel request, ServerCallContext context)
        {
            TypeToIndexReplyModel reply = new TypeToIndexReplyModel();
            reply.Error = new Error();

            try
            {
                try
                {
                    // There is no status check: `BlkType` holds whatever the toolkit returns,
                    // `EdaErrorCode` is not set, and `ServerError` changes only on an exception.
                    reply.BlkType = Eda.TypeToIndex(request.NodeName, request.TypeName);
                }
                catch (Exception exc)
                {
                    CErrorLogger.LogException(exc);
                    reply.Error.ServerError = (int)EServerStatusCode.Eda_TypeToIndexExc;
                    FillError(reply.Error, exc);
                    return Task.FromResult(reply);
                }
            }
            catch (Exception exc)
            {
                CErrorLogger.LogException(exc);
                // 700 covers exceptions outside the toolkit call, and 710 covers exceptions from
                // the call itself.
                reply.Error.ServerError = (int)EServerStatusCode.TypeToIndexExc;
                FillError(reply.Error, exc);
            }

            return Task.FromResult(reply);
        }

        public override Task<FixIsRunningReplyModel> FixIsRunning(Empty request, ServerCallContext context)
        {
            FixIsRunningReplyModel reply = new FixIsRunningReplyModel();
            reply.Error = new Error();

            try
            {
                try
                {
                    // Only a return value of 1 counts as running; 0 or any other value gives
                    // `false`.
                    reply.Running = (Helper.FixIsFixRunning() == 1);
                }
                catch (Exception exc)
                {
                    CErrorLogger.LogException(exc);
                    reply.Error.ServerError = (int)EServerStatusCode.Eda_FixIsRunningExc;
                    // This catch does not return early, but nothing follows it in the block, so
                    // the reply goes out with `Running` unset.
                    FillError(reply.Error, exc);
                }

            }
            catch (Exception exc)
            {
                CErrorLogger.LogException(exc);
                reply.Error.ServerError = (int)EServerStatusCode.FixIsRunningExc;
                FillError(reply.Error, exc);
            }

            return Task.FromResult(reply);
        }

        /// <summary>
        /// Asks the toolkit for the local node's name and returns it only on an OK status.
        /// </summary>
        public override Task<GetFixNodeNameReplyModel> GetFixNodeName(Empty request, ServerCallContext context)
        {
            GetFixNodeNameReplyModel reply = new GetFixNodeNameReplyModel();
            reply.Error = new Error();

            try
            {
                String name = null;
                try
                {
                    // The name arrives through the `ref` parameter; the return value is the
                    // toolkit status.
                    reply.Error.EdaErrorCode = Eda.GetMyName(ref name);
                }
                catch (Exception exc)
                {
                    CErrorLogger.LogException(exc);
                    reply.Error.ServerError = (int)EServerStatusCode.Eda_GetMyNameExc;
                    FillError(reply.Error, exc);
                }

                if (reply.Error.EdaErrorCode == (int)EEdaStatusCode.OK)
                {
                    reply.NodeName = name;
                }
                else
                {
                    // A non-OK status gives 840, and `NodeName` is left unset.
                    reply.Error.ServerError = (int)EServerStatusCode.Eda_GetMyNameFailed;
                }

            }
            catch (Exception exc)
            {
                CErrorLogger.LogException(exc);
                reply.Error.ServerError = (int)EServerStatusCode.GetFixNodeNameExc;
                FillError(reply.Error, exc);
            }

            return Task.FromResult(reply);
        }

        #region Private
        /// <summary>
        /// Copies the exception's message, HResult and stack trace into the reply. It leaves
        /// `ServerError` for the caller to set, and it does not copy inner exceptions.
        /// </summary>
        private void FillError(Error error, Exception exc)
        {
            error.ExcMessage = exc.Message;
            error.ExcHResult = exc.HResult;
            error.ExcStackTrace = exc.StackTrace;
        }
        #endregion
    }

    /// <summary>
    /// Named values for toolkit status codes. The shown code reads only `OK` and `RefreshMenu`, and
    /// any other code reaches the client as a raw int in `EdaErrorCode`. Entries are not in numeric
    /// order, which has no effect on comparisons by value.
    /// </summary>
    public enum EEdaStatusCode
    {
        OK = 0x0,
        RefreshMenu = 1402,

        SesMgrSessionDown = 1915,
        SesMgrNoSession = 1914,
        BTKBlockMismatch = 1792,
        BTKBlockConfigError = 1791,
        BTKBlockConfigMismatch = 1790,
        InChainCantPlaceOnOffScan = 1785,
        NotOnScan = 1784,
        SesMgrNoSession2 = 1919,
        TooManyDoubleDigitsRequested = 1783,
        NoContact = 1781,
        DatabaseVersionMismatch = 1777,
        IllegalCalculation = 1776,
        ValidMessage = 1775,
        OutputNotAllowed = 1774,
        WildCardMustBeConsecutive = 1773,
        InvalidNumberSystem = 1771,
        TooManyFloatDigitsRequested = 1782,
        CharacterOverflow = 1770,
        ConMgrDynamicConnection = 1960,
        NNTDuplicateName = 2002,
        FMSNoResources = 2301,
        DbaSrvResponseTooBig = 2207,
        DbaSrvMessageTooSmall = 2202,
        FileIsReadOnlyCantSave = 2170,
        NDKFailoverNotEnabled = 2068,
        NDKNoKeyInfo = 2064,
        NDKInterfaceError = 2060,
        NNTFull = 2001,
        NDKNetworkingNotConfigured = 2058,
        NDKNctEmpty = 2053,
        NDKResourceNotOpen = 2051,
        NDKResourceAlreadyOpen = 2050,
        BadNodeName = 2040,
        NNTNotLoaded = 2009,
        NNTCannotConnect = 2005,
        NNTBadNodeId = 2003,
        NDKInvalidService = 2056,
        InvalidStringFieldPrefix = 1769,
        BitOverflow = 1768,
        InvalidAsciiCode = 1767,
        InvalidDayOfWeek = 1735,
        BadExpression = 1734,
        BadSelectMode = 1731,
        BadRampTime = 1730,
        BadOperator = 1729,
        BadStatementNumber = 1728,
        PGBlockNotWaiting = 1727,
        InvalidMonth = 1738,
        BadValue = 1726,
        BlockModeDisallowsWrites = 1721,
        InvalidDigitalState = 1720,
        InvalidOption = 1719,
        InvalidColdStartState = 1717,
        InvalidOutputState = 1716,
        DuplicateTagname = 1715,
        IllegalAlarmState = 1713,
        MessageTooLong = 1724,
        InvalidDate = 1739,
        InvalidYear = 1740,
        BadTerminalWordAddress = 1741,
        DatabaseConfigNotSupported = 1765,
        DatabaseHasBeenModified = 1762,
        BadClassInterval = 1760,
        EGUSpan = 1759,
        ChainMaxsizeExceeded = 1758,
        TagInMultipleChains = 1757,
        TagNotInChain = 1756,
        BadKey = 1755,
        BlockNotPrimary = 1754,
        BitRepeated = 1753,
        BadBitNumber = 1752,
        TagNotFound = 1750,
        NoPathForSave = 1749,
        CantAllocateBlock = 1748,
        NotReadyForData = 1744,
        NotInManualMode = 1743,
        InvalidTime = 1742,
        FMSWait = 2302,
        IllegalAlarmPriority = 1712,
        FMSTimeout = 2305,
        DatabaseRequestPendingDde = 2314,
        EsigNotInitialized = 8850,
        CantReplaceVariables = 8750,
        BadParameterInFunctionCall = 8700,
        TableIndexTooLarge = 8525,
        TCPOutOfSendBuffers = 8514,
        TCPExceedMaxConnx = 8509,
        TCPNetworkConnectionDown = 8505,
        EsigNotAFix32DataSource = 8851,
        BadParameterPassed = 8478,
        ApplicationNotConnected = 8470,
        RcpBadCompletionStatus = 8307,
        RcpBadUploadInterlock = 8306,
        RcpBadDownloadInterlock = 8305,
        RcpStringMissingQuotes = 8304,
        RcpTagCorrupt = 8303,
        RcpItemUndefined = 8302,
        BadUserName = 8477,
        RcpNoMatch = 8301,
        EsigCancelledByUser = 8852,
        EsigDoesntSupportAction = 8854,
        ShelvingDisabled = 10022,
        ShelveAlarmDisabled = 10021,
        InvalidShelveCustomDuration = 10020,
        InvalidShelvePresetDuration = 10019,
        InvalidShelvePolicyMaxDuration = 10018,
        ShelvePolicyPresetNotDefined = 10017,
        MaxShelvePolicyPresetsDefined = 10016,
        ESigCurrentValueChanged = 8853,
        DuplicateShelvePolicyPresetName = 10015,
        ShelvePolicyNotDefined = 10013,
        MaxShelvePoliciesDefined = 10012,
        DuplicateShelvePolicyName = 10011,
        InvalidShelvePolicyName = 10010,
        EsigNotEnabled = 8857,
        EsigCantReadSignatureSettings = 8856,
        EsigDoesntSupportFieldType = 8855,
        ShelvePolicyPresetNameInvalid = 10014,
        RcpWrongFileType = 8300,
        DataTypeMismatch = 8100,
        TansientBlockCantBeModified = 8040,
        OSXQueueFull = 3410,
        OSXQueueMapFailed = 3409,
        OSXQueueAlreadyCreated = 3408,
        OSXQueueMutexFailed = 3407,
        OSXQueueCreateFailed = 3406,
        OSXNotInOurTable = 3405,
        OSXCloseHandleFailed = 3404,
        OSXQueueEmpty = 3411,
        OSXNameOrIndexNotFound = 3403,
        OSXCreateFailed = 3401,
        OSXWrongType = 3400,
        AlarmInvalidApiParameter = 2753,
        AlarmNoDestination = 2751,
        AlarmInvalidformat = 2750,
        LockNoMatch = 2610,
        HLAHandleInvalid = 2501,
        OSXMissingInformation = 3402,
        OSXRequiresValidIndex = 3412,
        OSXTimeout = 3413,
        OSXNameTooLarge = 3414,
        TansientBlockCantBeDeleted = 8039,
        NTFNodeNameMissingNode = 6815,
        NTFInvalidTagname = 6800,
        SecurityInvalidBase = 6703,
        SecurityUnauthorizedAccess = 6702,
        Q2QueueEmpty = 6510,
        Q2QueueExists = 6509,
        Q2InvalidHandle = 6508,
        Q2NoMatchingHandle = 6507,
        Q2BadItemCount = 6505,
        Q2BadItemSize = 6504,
        Q2NoMemoryForQueue = 6502,
        Q2NoHandleAvailable = 6501,
        Q2ExceedingMaxQueuesPossible = 6500,
        InputDoesntMatch = 5224,
        IPCTimeout = 5001,
        OSXObjectSecurityFailed = 3415,
        DatabaseRequestIncomplete = 2313,
        AlarmInShelvedState = 10023,
        IllegalAlarmDestination = 1711,
        ReadWriteOfUnallocatedBlock = 1709,
        SacCannotSetConfirmationTag = 468,
        SacEndTimeNotDefined = 467,
        SacPeriodNotDefined = 466,
        SacIgnore = 465,
        SacFieldCannotReset = 464,
        SacNextBlockNotSQD = 463,
        SacAdjust = 462,
        ErrorFromDriver = 474,
        SDBlockWaitNotAllowed = 451,
        SacRestarted = 447,
        SacStopped = 446,
        SacBadChain = 445,
        SacExceptionsNotAllowed = 444,
        TargetValueClamped = 441,
        SetpointClamped = 440,
        EVBlockCantGetAlarm = 439,
        IllogicalTimeValues = 449,
        EVBlockCannotClose = 437,
        SacUnsupportedBlock = 475,
        IO_General_Error = 510,
        IO_Address_Part1_Incorrect = 532,
        IO_Invalid_Separator = 531,
        IO_Invalid_Device_Name = 530,
        IO_No_DIT = 523,
        IO_Exception_Point_Already_Reg = 522,
        IO_Driver_Not_Exception_Based = 521,
        IO_Accepted = 520,
        ExceptionScanTime = 476,
        IO_IncompatibleData = 519,
        IO_BadEguRange = 517,
        IO_Bad_IO_Signal_Conditioning = 516,
        IO_Bad_IO_Hardware_Option = 515,
        IO_Bad_IO_Address = 514,
        IO_Device_Driver_Not_Found = 513,
        IO_Wait = 512,
        IO_Busy = 511,
        IO_Comm_Failure = 518,
        EVBlockCannotOpen = 436,
        EVBlockCannotStop = 435,
        EVBlockRunError = 434,
        FileDeleteError = 111,
        FilePathPlusNameTooLong = 110,
        FileVersionError = 109,
        FileWriteErrorDiskSpace = 106,
        FileReadError = 105,
        FileCloseError = 104,
        FileUpdateError = 103,
        FileNotFound = 112,
        FileCreateError = 102,
        SystemError = 100,
        OutOfMemory = 99,
        InternalError = 96,
        DOSDriveNotFound = 10,
        DOSSpawnError = 9,
        DOSInsufficientMemory = 8,
        DOSPathNotFound = 3,
        FileNotFoundForOpen = 101,
        FileSeekError = 115,
        KeyAbort = 116,
        KeyOptionDisabled = 117,
        EVBlockError = 433,
        SacPrimaryAsNext = 423,
        SacDataFormat = 422,
        SacBlockModified = 421,
        SacLoop = 420,
        SacBlockPlacedOffScan = 419,
        SacPrimaryPlacedOffScan = 418,
        SacNextBlockNotFound = 417,
        SacStop = 402,
        AllocFailed = 250,
        Error = 203,
        Warn = 202,
        Internal = 201,
        DemoExpired = 128,
        BadFileName = 123,
        DriveNotSpecified = 121,
        BackupFileCreationFailed = 120,
        ServiceLibNoneLoaded = 1103,
        ReadWriteOfLockedBlock = 1710,
        ServiceLibNotLoaded = 1150,
        ServiceLibAlarmNotLoaded = 1173,
        NetNameDeleted = 1623,
        NetNameInUse = 1622,
        NetBadName = 1621,
        NetNoAnswer = 1620,
        NetBadNameNumber = 1619,
        NetSessionRejected = 1618,
        NetLocalSessionTableFull = 1617,
        NetSessionEndedAbnormally = 1624,
        NetNameDeregistered = 1615,
        NetDuplicateNameFound = 1613,
        NetCommandCancelled = 1611,
        NetSessionClosed = 1610,
        NetNoResourcesAvailable = 1609,
        NetBadLocalSessionNumber = 1608,
        NetMessageIncomplete = 1606,
        NetCommandTimedOut = 1605,
        NetNameTableFull = 1614,
        NetBadCommand = 1603,
        NetNameConflict = 1625,
        NetInterfaceBusy = 1633,
        DecimalPlacesExceedsMax = 1708,
        Range = 1707,
        IllegalScanTime = 1703,
        DatabaseNotLoaded = 1701,
        NetCableFault = 1679,
        NetNoAdapter = 1671,
        NetBadAdapter = 1670,
        NetBadRemoteDevice = 1626,
        NetNoCarrierDetected = 1667,
        NetHotCarrierDetected = 1665,
        NetNetbiosDllError = 1651,
        NetNetbiosNotInstalled = 1650,
        NetBadCancel = 1638,
        NetCmdCompletesDuringCancel = 1636,
        NetBadLanaNumber = 1635,
        NetTooManyCmdOutstanding = 1634,
        NetHotCarrierSent = 1666,
        NetBadBufferLength = 1601,
        NetNetbiosError = 1600,
        InvalidFloatFieldPrefix = 1226,
        ExpressionOperandExpected = 1225,
        ExpressionTooComplex = 1224,
        ExpressionInvalidTerm = 1223,
        ExpressionMissingRightParenth = 1222,
        ExpressionMissingLeftParenth = 1221,
        ExpressionSyntaxError = 1220,
        FDTTagnameTooLong = 1227,
        FDTCannotReadField = 1213,
        FDTBlockIpnOutOfRange = 1210,
        FDTIllegalBlockField = 1209,
        FDTIllegalBlockType = 1208,
        FDTNoSuchField = 1207,
        FDTBufferSizeTooSmall = 1206,
        FDTIllegalTag = 1205,
        FDTCannotWriteToField = 1203,
        FDTFieldsValueNotKnown = 1212,
        FDTInvalidBlockValue = 1228,
        AlarmAreaNotFound = 1236,
        OPCQualityUncertain = 1250,
        QueueIsEmpty = 1353,
        InvalidFloatingPointFormat = 1321,
        FieldReturnsWrongDatatype = 1314,
        InvalidFieldName = 1313,
        InvalidTagName = 1312,
        InvalidNodeName = 1311,
        StringTooLong = 1301,
        STKReserved10 = 1260,
        STKReserved9 = 1259,
        STKReserved8 = 1258,
        STKReserved7 = 1257,
        STKReserved6 = 1256,
        STKReserved5 = 1255,
        STKReserved4 = 1254,
        STKReserved3 = 1253,
        STKReserved2 = 1252,
        STKReserved1 = 1251,
        NodeIsNotScada = 1153,
        AlarmNotShelved = 10024,
        DuplicateTagname_BlockTypeMissmatch = 20000
    }

    /// <summary>
    /// Codes placed in `Error.ServerError`. For the 400 to 700 groups, the hundreds digit picks the
    /// method and the tens digit where it failed: 00 outside the toolkit call, 10 the call threw,
    /// 20 it returned non-OK, and 630 a bad block type. For example, `GetOneAscii` on a missing tag
    /// returns 420 with `EdaErrorCode` 1750. `SetOneAscii` has no x00 code and uses 310 for both
    /// exception paths, while the 800 group is shared by `FixIsRunning` (800, 810) and
    /// `GetFixNodeName` (820 to 840).
    /// </summary>
    public enum EServerStatusCode
    {
        OK = 0,
        RegisterClientExc = 100,
        DeregisterClientExc = 200,
        Eda_SetOneAsciiExc = 310,
        Eda_SetOneAsciiFailed = 320,
        GetOneAsciiExc = 400,
        Eda_GetOneAsciiExc = 410,
        Eda_GetOneAsciiFailed = 420,
        DeleteBlockExc = 500,
        Eda_DeleteBlockExc = 510,
        Eda_DeleteBlockFailed = 520,
        AddBlockExc = 600,
        Eda_AddBlockExc = 610,
        Eda_AddBlockFailed = 620,
        InvalidBlkType_AddBlockFailed = 630,
        TypeToIndexExc = 700,
        Eda_TypeToIndexExc = 710,
        FixIsRunningExc = 800,
        Eda_FixIsRunningExc = 810,
        GetFixNodeNameExc = 820,
        Eda_GetMyNameExc = 830,
        Eda_GetMyNameFailed = 840
    }
}
