/*
 * Manages a gRPC connection to a server that creates, reads and restores database blocks on the
 * Fix node, and watches whether the Fix process is up. The constructor starts a thread that calls
 * FixIsRunning about once a second and raises ConnectionStateChanged each time the result changes,
 * until Dispose cancels it. StartGrpcServer must succeed first: it connects to the configured
 * endpoint, launches the server executable if nothing answers, and registers this process. Until
 * then FixIsRunning reports the server unavailable, and ClientStateValid writes that status into
 * the caller's error, which the block methods check before doing any work. Every server call goes
 * through a Grpc_* helper that fills a request model with the cached node name and maps the reply
 * through MapGrpcError. Results come back as CClientError chains and as per-field error objects on
 * each CIFIXBlock, not as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Diagnostics;
using System.IO;

using Grpc.Core;
using PriviTia;


namespace JalveRia
{
    /// <summary>
    /// The polling loop runs until the token source is cancelled, and only Dispose cancels it, so
    /// each instance should be disposed to end its thread.
    /// </summary>
    public class CEdaGrpcClient : IDisposable
    {
        #region Nested Types

        /// <summary>
        /// The type index the server returns for TX blocks. ReadBlock_Internal compares the
        /// TypeToIndex result with this value to decide whether to read the A_LEN string length
        /// field.
        /// </summary>
        private const short BLOCK_TYPE_INDEX_TX = 26;

        /// <summary>
        /// Locates and reaches the server. ExePath and ExeName are combined to launch it, and
        /// ExeName up to its first dot is the process name searched for. ServerAddress and
        /// ServerPort form the channel target "address:port", and ServerPort is also the launch
        /// argument.
        /// </summary>
        public class GrpcServerParams
        {
            public string ExePath { get; set; }
            public string ExeName { get; set; }
            public string ServerAddress { get; set; }
            public string ServerPort { get; set; }
        }

        #endregion


        #region delegates

        /// <summary>
        /// The sender is the polling thread object when the poller raises the event, and the client
        /// instance when Dispose raises it.
        /// </summary>
        public delegate void ConnectionStateChangedEventHandler(object sender, EIFixConnectionState state);

        #endregion


        #region Events

        /// <summary>
        /// Raised on the polling thread, not on the caller's thread. The next one-second wait does
        /// not start until every handler has returned.
        /// </summary>
        public event ConnectionStateChangedEventHandler ConnectionStateChanged;

        #endregion

        /// <summary>
        /// The iFIX state last reported through ConnectionStateChanged.
        /// </summary>
        public EIFixConnectionState IFixConnectionState { get; private set; }


        #region Fields

        /// <summary>
        /// Written to A_IODV of every block this client creates or restores. While it is null or
        /// empty, ClientStateValid fails every block operation with IODeviceNotDefined.
        /// </summary>
        private string ioDevice_general;
        /// <summary>
        /// Sent as NodeName in every block request. When empty, ClientStateValid fetches it from
        /// the server once Fix is running, then keeps it for later calls.
        /// </summary>
        private string fixNodeName;

        /// <summary>
        /// The polling loop checks this before each poll, so it ends within about one wait interval
        /// after Dispose cancels it.
        /// </summary>
        private CancellationTokenSource cts;

        /// <summary>
        /// Stays null until StartGrpcServer builds it on a ready or newly started channel. The
        /// Grpc_* helpers call it directly, so they may only run after registration, which
        /// FixIsRunning checks through GRPCClientRegisteredAtServer.
        /// </summary>
        private EdaWrapper.EdaWrapperClient gRPCClient = null;
        /// <summary>
        /// StartGrpcServer creates a new channel on each attempt while the client is not
        /// registered. StopGrpcServer deregisters only when this channel is Ready.
        /// </summary>
        private Channel channel;

        private GrpcServerParams grpcServerParams;

        /// <summary>
        /// StartGrpcServer sets this to true only when the client status and the server's register
        /// reply are both OK. StopGrpcServer sets it back to false after deregistering.
        /// FixIsRunning will not call the server while it is false. The setter is public, so
        /// assigning it directly bypasses that gate.
        /// </summary>
        public bool GRPCClientRegisteredAtServer { get; set; } = false;

        #endregion


        #region constructors

        /// <summary>
        /// Stores the settings and starts the polling thread at once; no gRPC connection is made
        /// here. The remembered state starts as false, so no event is raised until a poll first
        /// reports Fix running.
        /// </summary>
        public CEdaGrpcClient(string fixNodeName, string ioDevice, GrpcServerParams grpcServerParams)
        {
            // fixIsRunningTemp holds the last reported state, so the event fires only on a change.
            // For example, polls returning false, false, true, true, false raise Connected at the
            // third poll and Disconnected at the fifth.
            bool fixIsRunning = false;
            bool fixIsRunningTemp = false;

            // The lambda captures this variable and overwrites it on every poll. The loop uses
            // only the out flag, so status details from polling are not kept.
            CClientError clientError = null;

            this.ioDevice_general = ioDevice;

            this.fixNodeName = fixNodeName;

            cts = new CancellationTokenSource();

            this.grpcServerParams = grpcServerParams;

            // The constructing thread's culture is captured here and applied inside the worker, so
            // the loop and the handlers it calls format text as the caller's thread does.
            var culture = Thread.CurrentThread.CurrentCulture;

            Thread checkIFixConnectionThread = null;

            // The variable is declared before it is assigned so the lambda can pass the thread
            // object itself as the event sender.
            checkIFixConnectionThread = new Thread(() =>
            {
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;

                while (!cts.IsCancellationRequested)
                {
                    // Check if iFIX is running
                    clientError = FixIsRunning(out fixIsRunning);

                    // Fire event if fix is starting or stoping
                    if (fixIsRunning != fixIsRunningTemp)
                    {
                        // Fire ConnectionStateChanged Event
                        IFixConnectionState = fixIsRunning ? EIFixConnectionState.Connected : EIFixConnectionState.Disconnected;
                        // The property is updated before the invoke, so handlers that read
                        // IFixConnectionState see the new value.
                        ConnectionStateChanged?.Invoke(checkIFixConnectionThread, IFixConnectionState);

                        fixIsRunningTemp = fixIsRunning;
                    }

                    // Wait a sec
                    Thread.Sleep(1000);
                }
            });

            // Start connection thead	
            checkIFixConnectionThread.Start();
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Connects to the configured endpoint and registers this process, starting the server
        /// executable when the endpoint does not answer. When the client is already registered it
        /// does nothing and returns OK. When registration was attempted, the returned error holds
        /// the server's register reply as its LowerLayer.
        /// </summary>
        public CClientError StartGrpcServer()
        {
            CClientError clientError = new CClientError();
            // The status starts as OK and each failing branch overwrites it. The later checks for
            // launching and registering test this value.
            clientError.ClientStatus = EClientStatusCode.OK;

            try
            {
                // After a successful registration, repeated calls skip everything and return OK.
                if (GRPCClientRegisteredAtServer == false)
                {

                    // Create a channel
                    string channelStr = $"{grpcServerParams.ServerAddress}:{grpcServerParams.ServerPort}";
                    // The channel uses no TLS. After a 100 ms connect attempt, a channel that is
                    // not Ready is treated as having no server behind it, and the executable is
                    // launched.
                    channel = new Channel(channelStr, ChannelCredentials.Insecure);

                    // Give a chance to connect with service
                    channel.ConnectAsync().Wait(100);

                    // After connecting try to communicate
                    if (channel.State == ChannelState.Ready)
                    {
                        // A Ready channel still needs exactly one running process with the
                        // executable's name. Name is cut at the first dot, so "Eda.Host.exe" looks
                        // for "Eda". Zero matches or several matches are both reported as
                        // GrpcServerPortAlreadyInUse, and registration is skipped.
                        var allProcesses = Process.GetProcessesByName(grpcServerParams.ExeName.Split('.')[0]);
                        if (allProcesses.Count() == 1)
                        {
                            gRPCClient = new EdaWrapper.EdaWrapperClient(channel);
                            // Exceptions from this registration are not mapped here. They reach
                            // the outer catch and become UnhandledException.
                            clientError.LowerLayer = Grpc_RegisterClient();
                        }
                        else
                        {
                            clientError.ClientStatus = EClientStatusCode.GrpcServerPortAlreadyInUse;
                        }
                    }
                    // Can't connect, we need to strat grpc service
                    else
                    {
                        // Start gRPC server
                        string exeStr = Path.Combine(grpcServerParams.ExePath, grpcServerParams.ExeName);

                        try
                        {
                            // ServerPort is passed as the only command-line argument. Any
                            // exception is mapped by its HResult to one of two statuses, and
                            // either status skips the connect-and-register step below.
                            Process.Start(exeStr, grpcServerParams.ServerPort);
                        }
                        // exceptions for process Start
                        catch (Exception exc)
                        {
                            // Process Access denied
                            if (exc.HResult == -2147467259)
                            {
                                clientError.ClientStatus = EClientStatusCode.EdaGrpcServerAccessDenied;
                            }
                            // General Process Exception
                            else
                            {
                                clientError.ClientStatus = EClientStatusCode.EdaGrpcServerStartFailed;
                            }
                        }

                        // if server started connect to it
                        if (clientError.ClientStatus == EClientStatusCode.OK)
                        {
                            // The channel created above is reused for the started service;
                            // registration waits up to 5 s for the service to listen.
                            channel.ConnectAsync().Wait(5000);
                            // The gRPC client is built on the same channel that failed to reach
                            // Ready above, after giving it up to 5 s more.
                            gRPCClient = new EdaWrapper.EdaWrapperClient(channel);

                            // try connecting to just started grpc server
                            try
                            {
                                // Unlike the ready-channel path, exceptions from registering with
                                // the just-launched server are caught here and mapped by HResult.
                                clientError.LowerLayer = Grpc_RegisterClient();
                            }
                            // exceptions for connection to just started server
                            catch (Exception exc)
                            {
                                // service can not be started :
                                // No connection could be made because the target machine actively refused it. 
                                if (exc.HResult == -2146233088)
                                {
                                    clientError.ClientStatus = EClientStatusCode.EdaGrpcServerUnavailable;
                                }
                                // can not connect to just started server by gRPC
                                // No such interface supported
                                else
                                {
                                    clientError.ClientStatus = EClientStatusCode.EdaGrpcServerStartFailed;
                                }
                            }
                        }
                    }

                    // finalize connection
                    if (clientError.Status == EBaseStatusCode.OK && (clientError.LowerLayer as CServerError).ServerStatus == EServerStatusCode.OK)
                    {
                        // The flag is set only when the client status is OK and the server's
                        // register reply reports OK. Any other outcome leaves the client
                        // unregistered, so the next call tries again from a fresh channel.
                        GRPCClientRegisteredAtServer = true;
                    }
                }
            }
            // FileNotFoundException for Start Process
            catch (FileNotFoundException exc)
            {
                // FieldName carries the name of the missing file so the caller can report which
                // file was absent.
                clientError.ClientStatus = EClientStatusCode.EdaGrpcServerFileNotFoundExc;
                clientError.FieldName = exc.FileName;
            }
            // other exceptions
            catch (Exception exc)
            {
                // The exception is wrapped rather than thrown, so a caller always receives an
                // error object.
                clientError.ClientStatus = EClientStatusCode.UnhandledException;
                clientError.Exc = new CICSEdaException(exc.Message, exc.StackTrace, exc.HResult);
            }

            return clientError;
        }

        /// <summary>
        /// Deregisters this process and clears the registration flag, after which FixIsRunning and
        /// the block operations stop reaching the server. If there is no channel, or it is in any
        /// other state than Ready, it returns a fresh error without contacting the server and
        /// leaves the flag unchanged.
        /// </summary>
        public CClientError StopGrpcServer()
        {
            CClientError clientError = new CClientError();

            try
            {
                if (channel != null && channel.State == ChannelState.Ready)
                {
                    // Call gRPC service method for deregistering
                    clientError.LowerLayer = Grpc_DeregisterClient();

                    // The flag is cleared whatever the deregister reply says, as long as the call
                    // itself did not throw.
                    GRPCClientRegisteredAtServer = false;
                }
            }
            catch (Exception exc)
            {
                clientError.ClientStatus = EClientStatusCode.UnhandledException;
                clientError.Exc = new CICSEdaException(exc.Message, exc.StackTrace, exc.HResult);
            }

            return clientError;
        }

        /// <summary>
        /// Answers in order: no local process named "Fix" gives FixNotFound; an unregistered client
        /// gives EdaGrpcServerUnavailable without any network call; otherwise the server is asked,
        /// and an OK reply with Running false gives FixNotResponding. The optional clientError lets
        /// ClientStateValid write into the caller's error object.
        /// </summary>
        public CClientError FixIsRunning(out bool fixIsRunning, CClientError clientError = null)
        {
            // Reset first, so every early return and every exception reports Fix as not running.
            fixIsRunning = false;

            if (clientError == null)
                clientError = new CClientError();

            try
            {
                // Is process Exists
                var processes = Process.GetProcessesByName("Fix");
                // GetProcessesByName without a machine name looks only at the local machine, so a
                // Fix process elsewhere counts as not found.
                if (processes.Count() == 0)
                {
                    clientError.ClientStatus = EClientStatusCode.FixNotFound;
                    return clientError;
                }

                // Check if service is availible (maybe is not started is not reachable)
                if (GRPCClientRegisteredAtServer == false)
                {
                    // when gRPC connection is not availeble
                    // and some application (example: DataSource) still use database then
                    // eda at lower level using grpc returnes correct states
                    // In that case we do not hold open channel!
                    clientError.ClientStatus = EClientStatusCode.EdaGrpcServerUnavailable;
                    // This gate keeps the poller and the block operations from calling the server
                    // through a client that has not registered, or that has no gRPC client built
                    // yet.
                    return clientError;
                }

                // Call gRPC service method
                clientError.LowerLayer = Grpc_FixIsRunning(out fixIsRunning);

                // Handle state on DataAccess level
                if (clientError.Status == EBaseStatusCode.OK && fixIsRunning == false)
                {
                    // The call succeeded, but the server reports Fix as not running, so the status
                    // is set to FixNotResponding.
                    clientError.ClientStatus = EClientStatusCode.FixNotResponding;
                }
            }
            // other exceptions
            catch (Exception exc)
            {
                clientError.ClientStatus = EClientStatusCode.UnhandledException;
                clientError.Exc = new CICSEdaException(exc.Message, exc.StackTrace, exc.HResult);
            }

            return clientError;
        }

        /// <summary>
        /// Has no registration check and calls the gRPC client directly. ClientStateValid calls it
        /// only after FixIsRunning has returned true, which requires registration.
        /// </summary>
        public CClientError GetFixNodeName(out string fixNodeName, CClientError clientError = null)
        {
            // Set before the call, so an exception leaves the caller with an empty name rather
            // than an unassigned one.
            fixNodeName = string.Empty;

            if (clientError == null)
                clientError = new CClientError();

            try
            {
                // Call gRPC service method
                clientError.LowerLayer = Grpc_GetFixNodeName(out fixNodeName);
            }
            // other exceptions
            catch (Exception exc)
            {
                clientError.ClientStatus = EClientStatusCode.UnhandledException;
                clientError.Exc = new CICSEdaException(exc.Message, exc.StackTrace, exc.HResult);
            }

            return clientError;
        }

        /// <summary>
        /// Works in two passes. The backup pass reads each block flagged ReplaceOldBlock from the
        /// database into OriginalBlockInIFixDB, including its additional fields. The create pass,
        /// for each block, deletes the backed-up block, adds the new one and writes its fields. If
        /// a replaced block ends with errors, the new block is removed when it has the old tag, and
        /// the backup is added back. Results for each block go to its own errors; the returned
        /// error covers preconditions, backup failures and exceptions.
        /// </summary>
        public CClientError GenerateBlocks(List<CIFIXBlock> blocks)
        {
            CClientError clientError = new CClientError();

            try
            {
                // Common code every method has
                ClientStateValid(clientError);
                // If the precondition fails, nothing is read or changed.
                if (clientError.Status != EBaseStatusCode.OK)
                {
                    return clientError;
                }

                // Backup blocks loop
                var replacableBlock = blocks.Where(x => x.ReplaceOldBlock).ToList();
                // Every backup is read before the create pass starts. A backup failure that aborts
                // the call therefore returns before any block in the database is deleted.
                foreach (var block in replacableBlock)
                {
                    // OldBlock_TagName vs Tagname
                    string readTagname = String.IsNullOrEmpty(block.OldBlock_TagName) ? block.TagName : block.OldBlock_TagName;
                    // BlockType vs OldBlock_BlockType
                    EBlockType readBlockType = (block.OldBlock_BlockType == EBlockType.None) ? block.BlockType : block.OldBlock_BlockType;

                    // The tag and type fall back to the new block's own when the old ones are
                    // empty or None. For example, TagName "T1" with an empty OldBlock_TagName
                    // makes the backup read "T1".
                    block.OriginalBlockInIFixDB = new CIFIXBlock(readTagname);
                    block.OriginalBlockInIFixDB.BlockType = readBlockType;

                    // The backup is read through the public ReadBlock, which runs ClientStateValid
                    // again for each block. The returned clientError is replaced by ReadBlock's
                    // result.
                    clientError = ReadBlock(block.OriginalBlockInIFixDB);

                    // ReadBlock's status fails only on preconditions or exceptions. A missing or
                    // unreadable block shows up instead on the backup's BlockClient_Error, which
                    // is checked next.
                    if (clientError.Status != EBaseStatusCode.OK)
                    {
                        block.BlockClient_Error.ClientStatus = EClientStatusCode.CreatingBackup_ReadBlockFailed;
                        return clientError;
                    }

                    if (block.OriginalBlockInIFixDB.BlockClient_Error.ClientStatus == EClientStatusCode.OK)
                    {
                        // Additional fields come from the type that was actually found in the
                        // database, not from the requested type, so the restore writes back the
                        // fields that the old block had.
                        var additionalFields = CBlockTypeCollection.GetBlockType(block.OriginalBlockInIFixDB.BlockType).AdditionalFields;
                        // Read all additional fields
                        if (block.OriginalBlockInIFixDB.BlockType != block.BlockType)
                        {
                            additionalFields = CBlockTypeCollection.GetBlockType(block.OriginalBlockInIFixDB.BlockType).AdditionalFields.Intersect(additionalFields).ToList();
                        }

                        ReadAdditionalFields(block.OriginalBlockInIFixDB, additionalFields);

                        // Failures reading additional fields mark this block only. The remaining
                        // backups continue.
                        if (block.OriginalBlockInIFixDB.HasErrors)
                        {
                            block.BlockClient_Error.ClientStatus = EClientStatusCode.CreatingBackup_ReadAdditionalFieldsFailed;
                        }
                    }
                    else
                    {
                        if (block.OriginalBlockInIFixDB.BlockClient_Error.ClientStatus == EClientStatusCode.ReadBlock_BlockTypeReadFieldFailed)
                        {
                            // A failed A_NAME read is treated as "no old block". Replacement is
                            // switched off, and the create pass simply creates the block.
                            block.ReplaceOldBlock = false;
                        }
                        else
                        {
                            // Any other read failure aborts the whole call before anything is
                            // deleted, marking both this block and the returned error.
                            block.BlockClient_Error.ClientStatus = EClientStatusCode.CreatingBackup_ReadBlockFailed;
                            clientError.ClientStatus = EClientStatusCode.CreatingBackup_ReadBlockFailed;
                            return clientError;
                        }
                    }
                }

                // Create blocks and remove old if demanded
                foreach (var block in blocks)
                {
                    // The try is per block, so an exception is recorded on the block that caused
                    // it and the loop moves on to the next block.
                    try
                    {
                        // Backup and restore
                        if (block.ReplaceOldBlock)
                        {
                            CIFIXBlock oldBlock = block.OriginalBlockInIFixDB;
                            // A backup read with errors is not deleted. Its errors are copied to
                            // the block below, and through block.HasErrors that decides whether
                            // the new block is created.
                            if (oldBlock.HasErrors == false)
                            {
                                // A block that is on scan is switched off first. If switching it
                                // off fails, it is not deleted, and OnScan_Error holds the reason.
                                if (oldBlock.OnScanState == true)
                                {
                                    // Disable block's scanning 
                                    oldBlock.OnScan_Error = Grpc_SetOneAscii(oldBlock.TagName, "A_SCAN", "OFF");
                                    if (oldBlock.OnScan_Error.ClientStatus == EClientStatusCode.OK)
                                    {
                                        // Remove old block                                      
                                        block.BlockClient_Error.LowerLayer = Grpc_DeleteBlock(oldBlock.TagName);
                                        if (block.BlockClient_Error.Status != EBaseStatusCode.OK)
                                        {
                                            block.BlockClient_Error.ClientStatus = EClientStatusCode.ReplaceBlock_DeleteBlockFailed;
                                        }
                                    }
                                }
                                else
                                {
                                    // Remove old block
                                    block.BlockClient_Error.LowerLayer = Grpc_DeleteBlock(oldBlock.TagName);
                                    if (block.BlockClient_Error.Status != EBaseStatusCode.OK)
                                    {
                                        block.BlockClient_Error.ClientStatus = EClientStatusCode.ReplaceBlock_DeleteBlockFailed;
                                    }
                                }
                            }

                            // Map errors from Old to Parent (block) 
                            block.CopyOldBlockErrorsToParent();
                        }

                        // Create new block
                        if (!block.HasErrors)
                        {
                            // index for block type
                            short index = 0;
                            // The server converts the enum member name into the numeric index that
                            // AddBlock needs. For example, EBlockType.TX sends "TX".
                            block.BlockClient_Error.LowerLayer = Grpc_TypeToIndex(Enum.GetName(typeof(EBlockType), block.BlockType), out index);
                            if (block.BlockClient_Error.Status == EBaseStatusCode.OK)
                            {
                                // Create block
                                block.BlockClient_Error.LowerLayer = Grpc_AddBlock(block.TagName, index);

                                // cast to Eda module error
                                var blkClientError = block.BlockClient_Error.LowerLayer.LowerLayer as CEdaError;

                                // blkClientError is the CEdaError that MapGrpcError placed under
                                // the AddBlock reply. Its EdaStatus tells a duplicate tag apart
                                // from other add failures.
                                if (block.BlockClient_Error.Status == EBaseStatusCode.OK)
                                {
                                    // Write to block
                                    WriteValuesToBlockFields(block, false);
                                }
                                // If block already exists, but with correct type, then it is NOT error
                                else if (blkClientError.EdaStatus == EEdaStatusCode.DuplicateTagname)
                                {
                                    // read block type
                                    string blkType = null;
                                    // This read replaces the AddBlock reply in the block's error
                                    // chain. The type name it returns is compared through
                                    // CBlockTypeCollection with the requested type.
                                    block.BlockClient_Error.LowerLayer = Grpc_GetOneAscii(block.TagName, "A_NAME", out blkType);
                                    if (block.BlockClient_Error.Status == EBaseStatusCode.OK)
                                    {
                                        // block already exists with same block type
                                        if (CBlockTypeCollection.GetBlockType(block.BlockType) ==
                                            CBlockTypeCollection.GetBlockType(blkType))
                                        {
                                            // An existing block of the same type is reused, and
                                            // the new values are written over it.
                                            blkClientError.EdaStatus = EEdaStatusCode.OK;
                                            // Write to block
                                            WriteValuesToBlockFields(block, false);
                                        }
                                        else
                                        {
                                            blkClientError.EdaStatus = EEdaStatusCode.DuplicateTagname_BlockTypeMissmatch;
                                            // The type read above replaced the chain; the mismatch goes back into it.
                                            block.BlockClient_Error.LowerLayer.LowerLayer = blkClientError;
                                        }
                                    }
                                    else
                                    {
                                        // The existing block's type could not be read, so it is
                                        // unknown whether it can be reused.
                                        block.BlockClient_Error.ClientStatus = EClientStatusCode.CreateBlocks_BlockTypeReadFieldFailed;
                                    }
                                }
                                else
                                {
                                    // AddBlock failed for some other reason than a duplicate tag.
                                    block.BlockClient_Error.ClientStatus = EClientStatusCode.CreateBlocks_AddBlockFailed;
                                }

                                // restore old block
                                if (block.ReplaceOldBlock && block.HasErrors)
                                {
                                    // Restoring uses the backup's own type and error objects, so
                                    // restore failures are recorded on the backup first and then
                                    // copied to the block.
                                    CIFIXBlock oldBlock = block.OriginalBlockInIFixDB;
                                    // A new block left under the old tag name is removed so that the old block can be added again.
                                    if (string.Equals(oldBlock.TagName, block.TagName, StringComparison.OrdinalIgnoreCase))
                                    {
                                        // Tags are compared ordinally and without regard to case,
                                        // so "tank1" matches "TANK1". The delete result is
                                        // discarded, and only the re-add below decides the restore
                                        // status.
                                        Grpc_DeleteBlock(block.TagName);
                                    }
                                    short oldIndex = 0;
                                    oldBlock.BlockClient_Error.LowerLayer = Grpc_TypeToIndex(Enum.GetName(typeof(EBlockType), oldBlock.BlockType), out oldIndex);
                                    if (oldBlock.BlockClient_Error.Status == EBaseStatusCode.OK)
                                    {
                                        oldBlock.BlockClient_Error.LowerLayer = Grpc_AddBlock(oldBlock.TagName, oldIndex);
                                    }
                                    // Checked again on the same error object, so it also catches a
                                    // TypeToIndex failure, in which case AddBlock is never
                                    // attempted.
                                    if (oldBlock.BlockClient_Error.Status == EBaseStatusCode.OK)
                                    {
                                        // Write to block
                                        WriteValuesToBlockFields(oldBlock, true);
                                        // The restore also writes back the additional fields
                                        // stored during the backup pass, which the new block's
                                        // writes leave out.
                                        if (oldBlock.HasErrors)
                                        {
                                            block.BlockClient_Error.ClientStatus = EClientStatusCode.RestoringBackup_WriteFieldsFailed;
                                        }
                                        else
                                        {
                                            // The new block was not applied, and the old block is
                                            // back in place with all its fields written.
                                            block.BlockClient_Error.ClientStatus = EClientStatusCode.BackupRestored;
                                        }

                                        // Map errors from Old to Parent (block) 
                                        block.CopyOldBlockErrorsToParent();
                                    }
                                    else
                                    {
                                        // The old block could not be added again after its
                                        // deletion.
                                        block.BlockClient_Error.ClientStatus = EClientStatusCode.RestoringBackup_AddBlockFailed;
                                    }
                                }
                            }
                            else
                            {
                                block.BlockClient_Error.ClientStatus = EClientStatusCode.CreateBlocks_TypeToIndexFailed;
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // The exception is kept on this block, and the other blocks are still
                        // processed.
                        block.BlockClient_Error.ClientStatus = EClientStatusCode.UnhandledException;
                        block.BlockClient_Error.Exc = new CICSEdaException(exc.Message, exc.StackTrace, exc.HResult);
                    }
                }
            }
            catch (Exception exc)
            {
                // Reached only for exceptions outside the per-block try, such as in the backup
                // pass.
                clientError.ClientStatus = EClientStatusCode.UnhandledException;
                clientError.Exc = new CICSEdaException(exc.Message, exc.StackTrace, exc.HResult);
            }

            return clientError;
        }

        /// <summary>
        /// Checks the client state, then fills the given block from the database through
        /// ReadBlock_Internal. Field read failures go to the block's own error objects. The
        /// returned error reflects only precondition failures and exceptions.
        /// </summary>
        public CClientError ReadBlock(CIFIXBlock block)
        {
            CClientError clientError = new CClientError();

            try
            {
                // Common code every method has
                ClientStateValid(clientError);
                if (clientError.Status != EBaseStatusCode.OK)
                {
                    return clientError;
                }

                // read real block
                try
                {
                    ReadBlock_Internal(block);
                }
                // other exceptions
                catch (Exception exc)
                {
                    // The status goes on the block, while the exception details go on the returned
                    // error.
                    block.BlockClient_Error.ClientStatus = EClientStatusCode.UnhandledException;
                    clientError.Exc = new CICSEdaException(exc.Message, exc.StackTrace, exc.HResult);
                }

            }
            catch (RpcException exc)
            {
                // Only an Unavailable RPC status is mapped. Other RpcException codes leave the
                // returned status unchanged.
                if (exc.StatusCode == StatusCode.Unavailable)
                {
                    clientError.ClientStatus = EClientStatusCode.EdaGrpcServerUnavailable;
                }
            }
            // other exceptions
            catch (Exception exc)
            {
                clientError.ClientStatus = EClientStatusCode.UnhandledException;
                clientError.Exc = new CICSEdaException(exc.Message, exc.StackTrace, exc.HResult);
            }

            return clientError;
        }

        /// <summary>
        /// Checks the client state once for the whole list, then reads each block on its own. If
        /// several blocks throw, only the last exception is kept in the returned error's Exc.
        /// </summary>
        public CClientError ReadBlocks(List<CIFIXBlock> blocks)
        {
            CClientError clientError = new CClientError();

            try
            {
                // Common code every method has
                ClientStateValid(clientError);
                if (clientError.Status != EBaseStatusCode.OK)
                {
                    return clientError;
                }

                foreach (var block in blocks)
                {
                    // read real block
                    try
                    {
                        ReadBlock_Internal(block);
                    }
                    // other exceptions
                    catch (Exception exc)
                    {
                        block.BlockClient_Error.ClientStatus = EClientStatusCode.UnhandledException;
                        clientError.Exc = new CICSEdaException(exc.Message, exc.StackTrace, exc.HResult);
                    }
                }
            }
            // other exceptions
            catch (Exception exc)
            {
                clientError.ClientStatus = EClientStatusCode.UnhandledException;
                clientError.Exc = new CICSEdaException(exc.Message, exc.StackTrace, exc.HResult);
            }

            return clientError;
        }

        /// <summary>
        /// Raises Disconnected on the caller's thread with the client as sender, then cancels
        /// polling. Calling it twice raises the event twice.
        /// </summary>
        public void Dispose()
        {
            IFixConnectionState = EIFixConnectionState.Disconnected;
            ConnectionStateChanged?.Invoke(this, IFixConnectionState);
            cts.Cancel();
        }

        #endregion


        #region Private common methods

        /// <summary>
        /// The precondition shared by the block operations, written into the caller's error object:
        /// the server must report Fix running, the node name must be known (fetched once), and an
        /// I/O device must be configured. The caller checks Status afterwards.
        /// </summary>
        private void ClientStateValid(CClientError clientError)
        {
            bool fixIsRunning = false;
            // verify fix state
            FixIsRunning(out fixIsRunning, clientError);
            // When Fix is not running, FixIsRunning has already put the reason into clientError,
            // so returning here is enough.
            if (fixIsRunning == false)
            {
                return;
            }

            // request fix node name
            if (string.IsNullOrEmpty(fixNodeName))
            {
                // Passing the field as the out argument caches the name. While it stays empty,
                // each check asks the server again.
                GetFixNodeName(out fixNodeName, clientError);
                if (clientError.Status != EBaseStatusCode.OK)
                    return;
            }

            if (string.IsNullOrEmpty(ioDevice_general))
            {
                clientError.ClientStatus = EClientStatusCode.IODeviceNotDefined;
            }
        }

        /// <summary>
        /// Reads the block's type and then its fields one at a time with GetOneAscii. Each field's
        /// result goes to that field's error object. If A_NAME or TypeToIndex fails, nothing else
        /// is read. Optional fields are read only when CBlockTypeCollection says the type has them.
        /// </summary>
        private void ReadBlock_Internal(CIFIXBlock block)
        {
            string tmp = null;

            // Read Tag type (A_NAME)
            block.BlockClient_Error.LowerLayer = Grpc_GetOneAscii(block.TagName, "A_NAME", out tmp);
            if (block.BlockClient_Error.Status == EBaseStatusCode.OK)
            {
                short index = 0;
                // The index is kept for the TX check below, while the type itself is taken from
                // CBlockTypeCollection by name.
                block.BlockClient_Error.LowerLayer = Grpc_TypeToIndex(tmp, out index);
                if (block.BlockClient_Error.Status == EBaseStatusCode.OK)
                {
                    CBlockType bt = CBlockTypeCollection.GetBlockType(tmp);
                    block.BlockType = bt.Type;

                    // Read IO Device
                    block.IODevice_Error.LowerLayer = Grpc_GetOneAscii(block.TagName, "A_IODV", out tmp);
                    if (block.IODevice_Error.Status == EBaseStatusCode.OK)
                        block.IODevice = tmp;
                    else
                        block.IODevice_Error.ClientStatus = EClientStatusCode.IODevice_ReadFieldFailed;

                    // Read IO Address
                    block.IOAddress_Error.LowerLayer = Grpc_GetOneAscii(block.TagName, "A_IOAD", out tmp);
                    if (block.IOAddress_Error.Status == EBaseStatusCode.OK)
                    {
                        // An address already set by the caller is compared, not overwritten. For
                        // example, a preset "N7:0" against a stored "N7:1" sets a mismatch status,
                        // and the block keeps "N7:0".
                        if (string.IsNullOrEmpty(block.IOAddress))
                        {
                            block.IOAddress = tmp;
                        }
                        else
                        {
                            if (block.IOAddress != tmp)
                            {
                                block.IOAddress_Error.ClientStatus = EClientStatusCode.IOAddress_ReadFieldMissmatch;
                            }
                        }
                    }
                    else
                    {
                        block.IOAddress_Error.ClientStatus = EClientStatusCode.IOAddress_ReadFieldFailed;
                    }

                    // Read on scan
                    block.OnScan_Error.LowerLayer = Grpc_GetOneAscii(block.TagName, "A_SCAN", out tmp);
                    if (block.OnScan_Error.Status == EBaseStatusCode.OK)
                    {
                        // OnScan is read for every block type, unlike scan time, which depends on
                        // Has_ScanTime.
                        block.OnScanStateStr = tmp;
                    }
                    else
                    {
                        block.OnScan_Error.ClientStatus = EClientStatusCode.OnScan_ReadFieldFailed;
                        block.OnScanStateStr = null;
                    }

                    // Validate and Read Scan time
                    if (bt.Has_ScanTime)
                    {
                        block.ScanTime_Error.LowerLayer = Grpc_GetOneAscii(block.TagName, "A_SCANT", out tmp);
                        if (block.ScanTime_Error.Status == EBaseStatusCode.OK)
                        {
                            block.ScanTime = tmp;
                        }
                        else
                        {
                            block.ScanTime_Error.ClientStatus = EClientStatusCode.ScanTime_ReadFieldFailed;
                            block.ScanTime = null;
                        }
                    }

                    // Validate and Read Enable Output
                    if (bt.Has_EnableOutput)
                    {
                        block.EnableOutput_Error.LowerLayer = Grpc_GetOneAscii(block.TagName, "A_EOUT", out tmp);
                        if (block.EnableOutput_Error.Status == EBaseStatusCode.OK)
                        {
                            block.EnableOutputStr = tmp;
                        }
                        else
                        {
                            block.EnableOutput_Error.ClientStatus = EClientStatusCode.EnableOutput_ReadFieldFailed;
                            block.EnableOutputStr = null;
                        }
                    }

                    // Validate and Read String Length, only for TX block
                    if (block.StringLength_Error.Status == EBaseStatusCode.OK && index == BLOCK_TYPE_INDEX_TX)
                    {
                        // A_LEN is read only when the type index equals BLOCK_TYPE_INDEX_TX and no
                        // StringLength error is already set on the block.
                        block.StringLength_Error.LowerLayer = Grpc_GetOneAscii(block.TagName, "A_LEN", out tmp);
                        if (block.StringLength_Error.Status == EBaseStatusCode.OK)
                            block.StringLengthStr = tmp;
                        else
                            block.StringLength_Error.ClientStatus = EClientStatusCode.StringLength_ReadFieldFailed;
                    }

                    // Read description
                    block.Description_Error.LowerLayer = Grpc_GetOneAscii(block.TagName, "A_DESC", out tmp);
                    if (block.Description_Error.Status == EBaseStatusCode.OK)
                        block.Description = tmp;
                    else
                        block.Description_Error.ClientStatus = EClientStatusCode.Description_ReadFieldFailed;

                    // Read Signal condition
                    if (bt.Has_SigCond)
                    {
                        block.SignalCond_Error.LowerLayer = Grpc_GetOneAscii(block.TagName, "A_IOSC", out tmp);
                        if (block.SignalCond_Error.Status == EBaseStatusCode.OK)
                            block.SignalCond = tmp;
                        else
                            block.SignalCond_Error.ClientStatus = EClientStatusCode.SignalCond_ReadFieldFailed;
                    }

                    // Read EGU Min Max
                    if (bt.Has_EGU)
                    {
                        // Both limits share EguMinMax_Error, so the A_EHI reply replaces the A_ELO
                        // reply as its LowerLayer.
                        block.EguMinMax_Error.LowerLayer = Grpc_GetOneAscii(block.TagName, "A_ELO", out tmp);
                        if (block.EguMinMax_Error.Status == EBaseStatusCode.OK)
                            block.EguMinStr = tmp;
                        else
                            block.EguMinMax_Error.ClientStatus = EClientStatusCode.SignalCond_ReadFieldFailed;

                        block.EguMinMax_Error.LowerLayer = Grpc_GetOneAscii(block.TagName, "A_EHI", out tmp);
                        if (block.EguMinMax_Error.Status == EBaseStatusCode.OK)
                            block.EguMaxStr = tmp;
                        else
                            block.EguMinMax_Error.ClientStatus = EClientStatusCode.SignalCond_ReadFieldFailed;
                    }

                    // Read HWO
                    if (bt.Has_HwoString)
                    {
                        block.HardwareOption_Error.LowerLayer = Grpc_GetOneAscii(block.TagName, "A_IOHT", out tmp);
                        if (block.HardwareOption_Error.Status == EBaseStatusCode.OK)
                            block.HwOption = tmp;
                        else
                            block.HardwareOption_Error.ClientStatus = EClientStatusCode.HardwareOption_ReadFieldFailed;
                    }
                }
                else
                {
                    block.BlockClient_Error.ClientStatus = EClientStatusCode.ReadBlock_TypeToIndexFailed;
                }
            }
            else
            {
                block.BlockClient_Error.ClientStatus = EClientStatusCode.ReadBlock_BlockTypeReadFieldFailed;
            }
        }

        /// <summary>
        /// Writes the block's values field by field, replacing each field's error object with the
        /// SetOneAscii result. Some fields are skipped when the type lacks them or the value is
        /// empty. OnScan, scan time, enable output and A_LEN are written whenever the type has
        /// them, and SetOneAscii turns an empty value into SetOneAsciiInvalidArgument. Additional
        /// fields are written only when requested, which only the restore does.
        /// </summary>
        private void WriteValuesToBlockFields(CIFIXBlock block, bool writeAdditionalFields = false)
        {
            CBlockType blockType = CBlockTypeCollection.GetBlockType(block.BlockType);

            // Write Description
            if (block.Description != null && block.Description.Length > 0)
            {
                // The description is written only when it is non-empty, so an existing description
                // survives an empty one.
                block.Description_Error = Grpc_SetOneAscii(block.TagName, "A_DESC", block.Description);
            }

            // Write IO Device, wrong field is when no device is set and io scan tool is used
            block.IODevice_Error = Grpc_SetOneAscii(block.TagName, "A_IODV", ioDevice_general);

            // Write IO Address
            block.IOAddress_Error = Grpc_SetOneAscii(block.TagName, "A_IOAD", block.IOAddress);

            // Verify IO Address
            if (block.IOAddress_Error.ClientStatus == EClientStatusCode.OK)
            {
                // Read IO Address
                string tmpIOAddress = null;
                // After a successful write, the address is read back and compared exactly. Any
                // difference in the stored text, including case, is reported as a mismatch.
                block.IOAddress_Error.LowerLayer = Grpc_GetOneAscii(block.TagName, "A_IOAD", out tmpIOAddress);

                // not match
                if (block.IOAddress_Error.Status == EBaseStatusCode.OK &&
                    block.IOAddress != tmpIOAddress)
                {
                    // The stored address differs from the address that was written.
                    block.IOAddress_Error.ClientStatus = EClientStatusCode.IOAddressReadBack_IOAddressMissmatch;
                }
                // could not read
                else if (block.IOAddress_Error.Status != EBaseStatusCode.OK)
                {
                    block.IOAddress_Error.ClientStatus = EClientStatusCode.IOAddressReadBack_ReadFieldFailed;
                }
            }
            else
            {
                block.IOAddress_Error.ClientStatus = EClientStatusCode.IOAddress_WriteFieldFailed;
            }

            // Write OnScanState && ScanTime
            if (blockType.Has_ScanTime)
            {
                // OnScan is written only for types that have a scan time, even though it is read
                // for every type.
                block.OnScan_Error = Grpc_SetOneAscii(block.TagName, "A_SCAN", block.OnScanStateStr);
                block.ScanTime_Error = Grpc_SetOneAscii(block.TagName, "A_SCANT", block.ScanTime);
            }

            // Write EnableOutput
            if (blockType.Has_EnableOutput)
            {
                block.EnableOutput_Error = Grpc_SetOneAscii(block.TagName, "A_EOUT", block.EnableOutputStr);
            }

            // Write Signal Condition
            if (blockType.Has_SigCond && !string.IsNullOrEmpty(block.SignalCond))
            {
                block.SignalCond_Error = Grpc_SetOneAscii(block.TagName, "A_IOSC", block.SignalCond);
            }

            // Write EGU MinMax
            if (blockType.Has_EGU && !string.IsNullOrEmpty(block.EguMinStr) && !string.IsNullOrEmpty(block.EguMaxStr))
            {
                block.EguMinMax_Error = Grpc_SetOneAscii(block.TagName, "A_ELO", block.EguMinStr);
                // The A_EHI result replaces the A_ELO result on EguMinMax_Error.
                block.EguMinMax_Error = Grpc_SetOneAscii(block.TagName, "A_EHI", block.EguMaxStr);
            }

            // Write HwOption A_IOHT
            if (blockType.Has_HwoString && !string.IsNullOrEmpty(block.HwOption))
            {
                block.HardwareOption_Error = Grpc_SetOneAscii(block.TagName, "A_IOHT", block.HwOption);
            }

            // Write string length
            if (block.BlockType == EBlockType.TX)
            {
                // Here TX is detected from the enum value, whereas reading detects it from the
                // server's type index.
                block.StringLength_Error = Grpc_SetOneAscii(block.TagName, "A_LEN", block.StringLengthStr);
            }

            if (writeAdditionalFields)
            {
                // additionalFieldsAndValues is filled only by ReadAdditionalFields, so the restore
                // writes back exactly the fields that were backed up. Only failed writes are
                // recorded.
                foreach (var item in block.additionalFieldsAndValues)
                {
                    // This object is replaced at once by SetOneAscii's result, which also carries
                    // the field name.
                    CClientError cle = new CClientError(item.Key);
                    cle = Grpc_SetOneAscii(block.TagName, item.Key, item.Value);
                    if (cle.ClientStatus != EClientStatusCode.OK)
                    {
                        block.AdditionalFieldErrors.Add(cle);
                    }
                }
            }
        }

        /// <summary>
        /// Reads each named field into additionalFieldsAndValues. A failure adds an error tagged
        /// with the field name, and reading continues with the next field.
        /// </summary>
        private void ReadAdditionalFields(CIFIXBlock block, List<string> additionalFields)
        {
            string tmpReadValue = null;
            foreach (string afStr in additionalFields)
            {
                CClientError clieErr = new CClientError(afStr);
                clieErr.LowerLayer = Grpc_GetOneAscii(block.TagName, afStr, out tmpReadValue);
                if (clieErr.Status == EBaseStatusCode.OK)
                {
                    block.additionalFieldsAndValues.Add(afStr, tmpReadValue);
                }
                else
                {
                    clieErr.ClientStatus = EClientStatusCode.AdditionalFields_ReadFieldFailed;
                    block.AdditionalFieldErrors.Add(clieErr);
                }
            }
        }

        #endregion


        #region Private gRPC helping methods

        /// <summary>
        /// Always builds a CServerError with a CEdaError beneath it, even when error is null, so
        /// callers can cast LowerLayer and LowerLayer.LowerLayer. A null error leaves both statuses
        /// at their defaults. Codes are cast by number, so the client enums must match the server's
        /// numbering.
        /// </summary>
        private CServerError MapGrpcError(Error error)
        {
            CServerError serverError = new CServerError();
            CEdaError edaError = new CEdaError();
            serverError.LowerLayer = edaError;

            if (error != null)
            {
                serverError.ServerStatus = (EServerStatusCode)error.ServerError;
                edaError.EdaStatus = (EEdaStatusCode)error.EdaErrorCode;

                // An exception is attached only when the server sent a message or a stack trace.
                if (!String.IsNullOrEmpty(error.ExcMessage) || !String.IsNullOrEmpty(error.ExcStackTrace))
                {
                    serverError.Exc = new CICSEdaException(error.ExcMessage, error.ExcStackTrace, error.ExcHResult);
                }
            }

            return serverError;
        }

        /// <summary>
        /// Identifies this client to the server by process id and name. Deregistration sends the
        /// same pair.
        /// </summary>
        private CServerError Grpc_RegisterClient()
        {
            // create request model
            ClientPIdReqModel reqModel = new ClientPIdReqModel();
            reqModel.ProcessId = Process.GetCurrentProcess().Id;
            reqModel.ProcessName = Process.GetCurrentProcess().ProcessName;

            // grpc call
            ClientPIdReplyModel replyModel = gRPCClient.RegisterClient(reqModel);

            // mapp error model
            return MapGrpcError(replyModel.Error);
        }

        private CServerError Grpc_DeregisterClient()
        {
            // create request model
            ClientPIdReqModel reqModel = new ClientPIdReqModel();
            reqModel.ProcessId = Process.GetCurrentProcess().Id;
            reqModel.ProcessName = Process.GetCurrentProcess().ProcessName;

            // grpc call
            ClientPIdReplyModel replyModel = gRPCClient.DeregisterClient(reqModel);

            // mapp error model
            return MapGrpcError(replyModel.Error);
        }

        /// <summary>
        /// Sends an empty request, since this call is how the client learns the node name.
        /// </summary>
        private CServerError Grpc_GetFixNodeName(out string nodeName)
        {
            // create request model
            Empty reqModel = new Empty(); // empty request model

            // grpc call
            GetFixNodeNameReplyModel replyModel = gRPCClient.GetFixNodeName(reqModel);

            // return parameters
            nodeName = replyModel.NodeName;

            // mapp error model
            return MapGrpcError(replyModel.Error);
        }

        /// <summary>
        /// Unlike the other helpers, it catches exceptions and returns a CClientError named after
        /// the field. It rejects an empty value, so a field cannot be cleared through it.
        /// </summary>
        private CClientError Grpc_SetOneAscii(string tagName, string fieldName, string value)
        {
            CClientError clientError = new CClientError(fieldName);

            try
            {
                // validate
                if (string.IsNullOrEmpty(tagName) ||
                    string.IsNullOrEmpty(fieldName) ||
                    string.IsNullOrEmpty(value))
                {
                    clientError.ClientStatus = EClientStatusCode.SetOneAsciiInvalidArgument;
                    return clientError;
                }

                // create request model
                SetOneAsciiReqModel reqModel = new SetOneAsciiReqModel();
                reqModel.NodeName = fixNodeName;
                reqModel.TagName = tagName;
                reqModel.FieldName = fieldName;
                reqModel.Value = value;

                // grpc call
                SetOneAsciiReplyModel replyModel = gRPCClient.SetOneAscii(reqModel);

                // mapp error model
                clientError.LowerLayer = MapGrpcError(replyModel.Error);

                // if grpc client ok and grpc service error for example block not found
                if (((clientError.LowerLayer as CServerError).ServerStatus) != EServerStatusCode.OK)
                {
                    // Only the server status is checked here. The EDA status beneath it is left
                    // for callers to inspect.
                    clientError.ClientStatus = EClientStatusCode.SetOneAsciiError;
                }
            }
            // exceptions
            catch (Exception exc)
            {
                clientError.ClientStatus = EClientStatusCode.SetOneAsciiExc;
                clientError.Exc = new CICSEdaException(exc.Message, exc.StackTrace, exc.HResult);
            }

            return clientError;
        }

        /// <summary>
        /// Exceptions are not caught here; they reach the caller's try, such as the ones in
        /// ReadBlock and ReadBlocks.
        /// </summary>
        private CServerError Grpc_GetOneAscii(string tagName, string fieldName, out string value)
        {
            // create request model
            GetOneAsciiReqModel reqModel = new GetOneAsciiReqModel();
            reqModel.NodeName = fixNodeName;
            reqModel.TagName = tagName;
            reqModel.FieldName = fieldName;

            // grpc call
            GetOneAsciiReplyModel replyModel = gRPCClient.GetOneAscii(reqModel);

            // return parameters
            value = replyModel.Value;

            // mapp error model
            return MapGrpcError(replyModel.Error);
        }

        private CServerError Grpc_AddBlock(string tagName, short nBlkType)
        {
            // create request model
            AddBlockReqModel reqModel = new AddBlockReqModel();
            reqModel.NodeName = fixNodeName;
            reqModel.TagName = tagName;
            reqModel.BlkType = nBlkType;

            // grpc call
            AddBlockReplyModel replyModel = gRPCClient.AddBlock(reqModel);

            // mapp error model
            return MapGrpcError(replyModel.Error);
        }

        /// <summary>
        /// Deletes only the named block, with AutoLink always false.
        /// </summary>
        private CServerError Grpc_DeleteBlock(string tagName)
        {
            // create request model
            DeleteBlockReqModel reqModel = new DeleteBlockReqModel();
            reqModel.NodeName = fixNodeName;
            reqModel.TagName = tagName;
            reqModel.AutoLink = false; // should be allways false because we use DB-DB conection, no logic is needed

            // grpc call
            DeleteBlockReplyModel replyModel = gRPCClient.DeleteBlock(reqModel);

            // mapp error model
            return MapGrpcError(replyModel.Error);
        }

        /// <summary>
        /// The reply's BlkType is narrowed to short before it is passed to Grpc_AddBlock.
        /// </summary>
        private CServerError Grpc_TypeToIndex(string typeName, out short blkType)
        {
            // create request model
            TypeToIndexReqModel reqModel = new TypeToIndexReqModel();
            reqModel.NodeName = fixNodeName;
            reqModel.TypeName = typeName;

            // grpc call
            TypeToIndexReplyModel replyModel = gRPCClient.TypeToIndex(reqModel);

            // return parameters
            blkType = (short)replyModel.BlkType;

            // mapp error model
            return MapGrpcError(replyModel.Error);
        }

        /// <summary>
        /// Sends an empty request, and the Running flag comes back through the out parameter.
        /// </summary>
        private CServerError Grpc_FixIsRunning(out bool isRunning)
        {
            // create request model
            Empty reqModel = new Empty();

            // grpc call
            FixIsRunningReplyModel replyModel = gRPCClient.FixIsRunning(reqModel);

            // return parameters
            isRunning = replyModel.Running;

            // mapp error model
            return MapGrpcError(replyModel.Error);
        }

        #endregion
    }
}
