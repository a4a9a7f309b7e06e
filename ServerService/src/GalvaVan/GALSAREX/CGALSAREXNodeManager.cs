/*
 * Exposes driver-backed process values and driver properties through an OPC UA server and routes
 * the server's read, write, monitoring, browse, delete and method-call requests for those nodes to
 * driver-specific code. Each node's UserData selects the path: CS7ADrvPropertyAddressInfo nodes
 * are served from cached property values, CS7ADrvProcessDataAddressInfo nodes are read and written
 * live through NIOAPI, and any other node falls through to the BaseNodeManager implementation.
 * Starting and stopping monitoring on process nodes posts register and unregister exception
 * requests to the server background thread, and the ExceptionRegistered flag set by a synchronous
 * reply decides whether deleting the node later sends an unregister. Browsing some folders and
 * symbol nodes first posts reload requests to the same background thread and waits briefly for a
 * reply. Most failures are caught and logged; failures during startup or method dispatch are also
 * kept in the last-error fields for callers to read.
 */
namespace GalvaVan.GALSAREX
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Reflection;
    using System.Threading;

    using UnifiedAutomation.UaBase;
    using UnifiedAutomation.UaServer;

    using NIOWrapper;

    using static LANTAVIA.Background.CBackgroundThreads;
    using static LANTAVIA.Background.CBackgroundThreads.CThreadMessage;

    using BriraVan;
    using OPCUAClassLibrary;

    /// <summary>
    /// Node manager for the server's own namespaces. Each request override checks the node's
    /// UserData type and either handles the node itself or hands it to the base class, so a node
    /// whose UserData is cleared behaves like a plain SDK node from then on. The statistic counters
    /// and last-error fields are plain fields updated from whichever SDK thread calls in.
    /// </summary>
    public class CGALSAREXNodeManager : BaseNodeManager
    {
        /// <summary>
        /// The name of the server object.
        /// </summary>
        public const string OBJECT_NAME_SERVER = "S7A-Server";

        /// <summary>
        /// The name of the folder containing the channels.
        /// </summary>
        public const string FOLDER_NAME_CHANNELS = "Channels";

        /// <summary>
        /// The name of the folder containing the configuration.
        /// </summary>
        public const string FOLDER_NAME_CONFIG = "Configuration";

        /// <summary>
        /// The name of the folder containing statistical information.
        /// </summary>
        public const string FOLDER_NAME_STATISTICS = "Statistics";

        /// <summary>
        /// The name of the restart method.
        /// </summary>
        public const string METHOD_NAME_RESTART_SERVER = "Restart";

        /// <summary>
        /// The last error state.
        /// </summary>
        private LANTAVIA.Logger.EBackgroundErrorCodes lastError;

        /// <summary>
        /// The last error code.
        /// </summary>
        private uint lastHResult;

        /// <summary>
        /// The last error description.
        /// </summary>
        private string lastErrorText;

        #region private fields

        /// <summary>
        /// The namespace index for the instances.
        /// </summary>
        private ushort instanceNamespaceIndex;

        /// <summary>
        /// The namespace index for the types.
        /// </summary>
        private ushort typeNamespaceIndex;

        /// <summary>
        /// Reference to the UA server instance
        /// </summary>
        private CICSServerManager server;

        #endregion

        /// <summary>
        /// The StartDataMonitoring counter.
        /// </summary>
        uint startMonitoringCounter = 0;

        /// <summary>
        /// The StopDataMonitoring counter.
        /// </summary>
        uint stopMonitoringCounter = 0;

        /// <summary>
        /// The Read counter.
        /// </summary>
        uint readCounter = 0;

        /// <summary>
        /// The server is passed to the base class and also kept as CICSServerManager, because the
        /// overrides need its logger, its LogFlags, its background message queue and its Method*
        /// handlers, which the base reference does not offer.
        /// </summary>
        public CGALSAREXNodeManager(CICSServerManager server)
            : base(server)
        {
            this.server = server;
        }

        #region public properties

        /// <summary>
        /// Gets the LastError.
        /// </summary>
        public LANTAVIA.Logger.EBackgroundErrorCodes LastError { get { return lastError; } }

        /// <summary>
        /// Gets the LastErrorText.
        /// </summary>
        public string LastErrorText { get { return lastErrorText; } }

        /// <summary>
        /// Gets the instanceNamespaceIndex.
        /// </summary>
        public ushort InstanceNamespaceIndex { get { return instanceNamespaceIndex; } }

        /// <summary>
        /// Gets the typeNamespaceIndex.
        /// </summary>
        public ushort TypeNamespaceIndex { get { return typeNamespaceIndex; } }

        #endregion

        /// <summary>
        /// Called when the inherited node manager should be disposed.
        /// </summary>
        /// <param name="disposing">true if this overload disposes all managed resources.</param>
        protected override void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Starts the node manager.
        /// </summary>
        public override void Startup()
        {
            // Startup never throws: any failure is only recorded in lastError, lastHResult and
            // lastErrorText, so whoever starts the server has to check LastError afterwards.
            // base.Startup runs first so that the namespace table exists before the URIs are added
            // to it.
            try
            {
                // Starts the startup process of the inherited node manager.
                base.Startup();

                // Registers the namespace URIs.
                typeNamespaceIndex = base.AddNamespaceUri("http://GalvaVan.de/S7A/");

                // The instance namespace index is what HasAccess compares against to decide which
                // method nodes need the credential check.
                instanceNamespaceIndex = base.AddNamespaceUri("GalvaVan.S7AOPCUA");

                // The nodeset is imported from the entry assembly after both namespaces are
                // registered, so node ids in the nodeset that use these URIs map to the indexes
                // just assigned.
                ImportUaNodeset(Assembly.GetEntryAssembly(), "Galvavan_server.xml");

                // Reset last error record
                lastError = LANTAVIA.Logger.EBackgroundErrorCodes.ERR_OK;
                // The reset only runs when every step above succeeded, so a clean restart clears a
                // failure recorded by an earlier start.
                lastHResult = 0;
                lastErrorText = string.Empty;
            }
            catch (Exception e)
            {
                // Set last error record
                lastError = LANTAVIA.Logger.EBackgroundErrorCodes.ERR_NODE_MANAGER_STARTUP_EXCEPION;
                // HResult is a signed int; the cast keeps its bit pattern, so -1 is stored as
                // 4294967295.
                lastHResult = (uint)e.HResult;
                lastErrorText = e.Message;
            }
        }

        /// <summary>
        /// Stops the node manager.
        /// </summary>
        public override void Shutdown()
        {
            // Shutdown releases nothing of its own and only logs; a logging failure is itself
            // logged through the same logger.
            try
            {
                server.Logger.LogInformation("Stopping GALSAREXNodeManager.");
            }
            catch (Exception e)
            {
                server.Logger.LogError("Exception in Shutdown!" +
                                                " See following exception entry for detailed error information.");

                server.Logger.LogException(e);
            }
        }

        /// <summary>
        /// Before the normal browse runs, a browse of certain nodes asks the server background
        /// thread to rebuild that node's children and waits up to five seconds, so that base.Browse
        /// can return the refreshed references. Whatever happens in the reload step, including a
        /// timeout or an exception, the browse itself still goes through the base class.
        /// </summary>
        protected override ContinuationPoint Browse(
                            RequestContext context,
                            ContinuationPoint continuationPoint,
                            List<ReferenceDescription> results)
        {
            try
            {
                // The browse handle's UserData decides everything; nodes whose UserData is not an
                // ObjectNode go straight to the base browse. A NodeToBrowse that is not a
                // BrowseHandle throws here and is caught below.
                if (((BrowseHandle)continuationPoint.NodeToBrowse).UserData is ObjectNode nodeReferenceType)
                {
                    // Get Browsed Nodes Type defintion
                    NodeId typeDefinition = nodeReferenceType.TypeDefinitionId;

                    // One response queue per browse call; the reload request carries it, and the
                    // wait loops below only poll its Count to see whether the background thread
                    // has answered.
                    CThreadMessageQueue responseQueue = new CThreadMessageQueue();

                    // The non-short-circuit & evaluates all three conditions; requests without a
                    // client handle, session id and session skip the reload step and are browsed
                    // from the current address space as it stands.
                    if (context.ClientHandle != 0 & context.SessionId != null & context.Session != null)
                    {
                        if (((BrowseHandle)continuationPoint.NodeToBrowse).UserData is ObjectNode)
                        {
                            // Folder nodes are told apart by browse name, Channels or Symbols; any
                            // other folder gets no reload.
                            if (UnifiedAutomation.UaBase.ObjectTypeIds.FolderType == typeDefinition)
                            {
                                // Browse request for a channel folder
                                if ((((BrowseHandle)continuationPoint.NodeToBrowse).UserData as ObjectNode).BrowseName.Name == FOLDER_NAME_CHANNELS)
                                {
                                    // A channel reload request is built with the shared response
                                    // queue.
                                    server.Logger.LogInformation("NodeManager.Browse: Channels entered!");

                                    CServerThreadMessageChannelReload message = new CServerThreadMessageChannelReload(EMessageType.Request, EMessageID.reloadChannels);
                                    message.ResponseQueue = responseQueue;
                                }
                                // Browse request for a symbol folder
                                else if ((((BrowseHandle)continuationPoint.NodeToBrowse).UserData as ObjectNode).BrowseName.Name == "Symbols")
                                {
                                    // A Symbols folder reload is keyed by the node that owns the
                                    // folder, so the background thread knows which object's
                                    // symbols to rebuild.
                                    server.Logger.LogInformation("NodeManager.Browse: Symbols Folder entered!");

                                    CServerThreadMessageSymbolReload message = new CServerThreadMessageSymbolReload(EMessageType.Request, EMessageID.reloadSymbolsFolder);
                                    message.ResponseQueue = responseQueue;
                                    // The chained casts only extract ParentNodeId from the browsed
                                    // ObjectNode; if UserData were not an InstanceNode the cast
                                    // would throw and the outer catch would log it.
                                    message.ParentNodeId = ((InstanceNode)((BrowseHandle)continuationPoint.NodeToBrowse).UserData as ObjectNode).ParentNodeId;

                                    // Send messages to background thread
                                    server.SendMessageToServerThread(message);
                                    // From here the browse thread blocks until the background
                                    // thread replies or the timeout expires.
                                    server.Logger.LogInformation("NodeManager.Browse: Send Symbols Folder Reload Request!");

                                    // Wait for Response message
                                    DateTime timeout = DateTime.Now + new TimeSpan(0, 0, 5);
                                    // Polls every 100 ms until any response arrives or five
                                    // seconds pass; for example, with no reply the loop runs about
                                    // 50 times. The response is left in the queue and its content
                                    // is not checked.
                                    while (responseQueue.Count == 0 && DateTime.Now < timeout)
                                    {
                                        Thread.Sleep(100);
                                    }
                                    // This message is logged after a timeout as well, because the
                                    // loop gives no indication of which condition ended it.
                                    server.Logger.LogInformation("NodeManager.Browse: Received Response for Symbols Folder Reload Request!");
                                }
                            }
                            else
                            if (((typeDefinition == ObjectTypeIds.IcsSymbolNumericScalarType.ToNodeId(server.NamespaceUris))) ||
                                ((typeDefinition == ObjectTypeIds.IcsSymbolNumericArrayType.ToNodeId(server.NamespaceUris))) ||
                                ((typeDefinition == ObjectTypeIds.IcsSymbolBooleanScalarType.ToNodeId(server.NamespaceUris))) ||
                                ((typeDefinition == ObjectTypeIds.IcsSymbolBooleanArrayType.ToNodeId(server.NamespaceUris))) ||
                                ((typeDefinition == ObjectTypeIds.IcsSymbolStringType.ToNodeId(server.NamespaceUris))))
                            {
                                // Browse request for a a symbol instance
                                server.Logger.LogInformation($"NodeManager.Browse: Symbol '{((BrowseHandle)continuationPoint.NodeToBrowse).NodeId.Identifier}' entered!");
                                // For a symbol instance of any of the five symbol types, a
                                // single-symbol reload request is prepared with both the parent
                                // node id and the symbol's own node id. Each type id is resolved
                                // against server.NamespaceUris, so the comparison does not depend
                                // on fixed namespace indexes.
                                CServerThreadMessageSymbolReload msgsymreload = new CServerThreadMessageSymbolReload(EMessageType.Request, EMessageID.reloadSingleSymbol);
                                msgsymreload.ResponseQueue = responseQueue;
                                msgsymreload.ParentNodeId = ((InstanceNode)((BrowseHandle)continuationPoint.NodeToBrowse).UserData as ObjectNode).ParentNodeId;
                                msgsymreload.SymbolNodeId = ((Node)((BrowseHandle)continuationPoint.NodeToBrowse).UserData as ObjectNode).NodeId;
                            }
                            else
                            // Browse request for a TIA Node (for future use)
                            if ((typeDefinition == ObjectTypeIds.IcsSymbolBranchType.ToNodeId(server.NamespaceUris)))
                            {
                                // A TIA branch node triggers a branch reload keyed by its parent
                                // and its own node id, and the browse then waits for the reply.
                                server.Logger.LogInformation("NodeManager.Browse: TIA Branch Node entered!");
                                CServerThreadMessageSymbolReload msgtiabranchreload = new CServerThreadMessageSymbolReload(EMessageType.Request, EMessageID.reloadTiaBranch);
                                msgtiabranchreload.ResponseQueue = responseQueue;
                                msgtiabranchreload.ParentNodeId = ((InstanceNode)((BrowseHandle)continuationPoint.NodeToBrowse).UserData as ObjectNode).ParentNodeId;
                                msgtiabranchreload.SymbolNodeId = ((Node)((BrowseHandle)continuationPoint.NodeToBrowse).UserData as ObjectNode).NodeId;

                                // Send messages to background thread
                                 server.SendMessageToServerThread(msgtiabranchreload);
                                server.Logger.LogInformation("NodeManager.Browse: Send TIA Branch Reload Request!");

                                // Wait for Response message
                                DateTime timeout = DateTime.Now + new TimeSpan(0, 0, 5);
                                // Same five-second wait as for the Symbols folder, but polled
                                // every 10 ms, so a quick reply is noticed within about 10 ms
                                // instead of 100 ms.
                                while (responseQueue.Count == 0 && DateTime.Now < timeout)
                                {
                                    Thread.Sleep(10);
                                }

                                server.Logger.LogInformation("NodeManager.Browse: Received Response for TIA Branch Reload Request!");
                            }
                        }
                    }
                }

            }
            catch (Exception e)
            {
                // Any exception in the reload step is only logged; the browse continues below with
                // whatever is in the address space.
                server.Logger.LogError("Exception in Browse!" +
                                                " See following exception entry for detailed error information.");

                server.Logger.LogException(e);
            }

            // Every path ends here, so the returned references always come from the base node
            // manager.
            return base.Browse(context, continuationPoint, results);
        }

        /// <summary>
        /// Cleans up driver state before the SDK removes nodes: process nodes with a registered
        /// exception are unregistered asynchronously, their monitored items get a final
        /// BadNodeIdUnknown value, and their address info is disposed and detached. The base
        /// implementation runs afterwards in every case.
        /// </summary>
        protected override void BeforeNodesDeleted(RequestContext context, IList<Node> nodes)
        {
            try
            {
                // Check if node shall be deleted, if yes, clean-up ADSAPI
                CS7ADrvProcessDataAddressInfo processDataAddressInfo = null;

                // An exception on one node ends the loop, so nodes later in the list are not
                // cleaned up, although base.BeforeNodesDeleted still runs.
                foreach (var nodeToDelete in nodes)
                {
                    if (nodeToDelete.UserData != null)
                    {
                        if (nodeToDelete.UserData is CS7ADrvProcessDataAddressInfo)
                        {
                            // The is check above guarantees that the as-cast returns a non-null
                            // value here.
                            processDataAddressInfo = nodeToDelete.UserData as CS7ADrvProcessDataAddressInfo;

                            // Only nodes with ExceptionRegistered set are cleaned up; other
                            // process nodes keep their UserData and are not disposed here.
                            if (processDataAddressInfo.ExceptionRegistered == true)
                            {
                                // The identifier is cast to string, so a node with a numeric or
                                // other non-string identifier throws here and goes to the outer
                                // catch. The unregister that follows is sent asynchronously, so it
                                // does not change ExceptionRegistered.
                                server.Logger.LogInformation($"NodeManager.BeforeNodesDeleted: Send Unregister Message for Node {(string)nodeToDelete.NodeId.Identifier}");

                                // Send "unregister" message
                                BuildAndSendRegisterExceptionMessage(ref processDataAddressInfo, false, /*syncronous = */ false);

                                // Set Property Monitoring Items "offline"
                                foreach (CS7ADrvProcessMonitoredItem monitoredItem in processDataAddressInfo.Value.MonitoredItems)
                                {
                                    // Each subscriber receives BadNodeIdUnknown, so clients see
                                    // the item go bad instead of keeping its last good value.
                                    monitoredItem.Callback(context, monitoredItem.ItemHandle, new DataValue(new StatusCode(StatusCodes.BadNodeIdUnknown)), true);
                                }

                                // Disposing happens after the notifications, because the loop
                                // above still reads the monitored item list from the value.
                                processDataAddressInfo.Dispose();
                                // Clearing UserData makes any later request on this node take the
                                // base-class path instead of touching the disposed info.
                                nodeToDelete.UserData = null;
                            }
                        }
                        else
                        if (nodeToDelete.UserData is CS7ADrvPropertyAddressInfo)
                        {
                            // Property nodes are only logged; nothing is removed or disposed for
                            // them.
                            server.Logger.LogInformation($"NodeManager.BeforeNodesDeleted: Remove Node {(string)nodeToDelete.NodeId.Identifier} from Property Poll Table");
                        }
                    }
                }
            }
            catch (Exception e)
            {
                server.Logger.LogError("Exception in BeforeNodesDeleted!" +
                                            " See following exception entry for detailed error information.");

                server.Logger.LogException(e);
            }
            // Called outside the try block so the SDK deletes the nodes even if the clean-up
            // failed.
            base.BeforeNodesDeleted(context, nodes);
        }

        /// <summary>
        /// Checks if the session has access to the specified user node.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="browseHandle"> The handle of the node that is to be browsed.</param>
        /// <returns>True if has access.</returns> 
        public override bool HasAccess(RequestContext context, BrowseHandle browseHandle)
        {
            // Access starts as denied, so an exception during the check also denies access.
            bool hasAccess = false;

            try
            {
                // Only method nodes in the instance namespace need credentials; every other node,
                // including method nodes in other namespaces, is always visible. For a method node
                // the user name and password must both equal the values in COPCUASrv, and a
                // session with no user identity is denied.
                if((browseHandle.NodeId.NamespaceIndex == instanceNamespaceIndex) &&
                    (browseHandle.UserData is MethodNode))
                {
                    // Check if method call request has been send from client with proper credentials!
                    if ((context.UserIdentity != null) &&
                        (context.UserIdentity.UserName == COPCUASrv.OPC_UA_LU) &&
                        (context.UserIdentity.Password == COPCUASrv.OPC_UA_LP))
                        hasAccess = true;
                }
                else
                {
                    // Every node that is not a method node in the instance namespace is granted
                    // access without looking at the user.
                    hasAccess = true;
                }


            }
            catch (Exception e)
            {
                server.Logger.LogError("Exception in HasAccess!" +
                                                " See following exception entry for detailed error information.");

                server.Logger.LogException(e);
            }


            // Returns false both for a failed credential check and after a caught exception.
            return hasAccess;
        }


        /// <summary>
        /// Checks if the session has access to the specified method.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="methodHandle"> The handle of the method that is to be accessed.</param>
        public override bool HasAccess(RequestContext context, MethodHandle methodHandle)
        {
            // Unlike the browse check, calling a method requires the COPCUASrv user name and
            // password regardless of the method's namespace. A null UserIdentity or any exception
            // leaves the result false.
            bool hasAccess = false;

            try
            {
                // Check if method call request has been send from client with proper credentials!
                if ( (context.UserIdentity != null) &&
                    (context.UserIdentity.UserName == COPCUASrv.OPC_UA_LU) &&
                    (context.UserIdentity.Password == COPCUASrv.OPC_UA_LP))
                    hasAccess = true;
            }
            catch (Exception e)
            {
                server.Logger.LogError("Exception in HasAccess!" +
                                                " See following exception entry for detailed error information.");

                server.Logger.LogException(e);
            }

            return hasAccess;
        }

        /// <summary>
        /// Called when the Server.Monitoring service request has 
        /// been called by the client for a node owned by the node manager.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="itemHandle">The monitored handle.</param>
        ///<param name="settings">The monitoring settings.</param>
        ///<param name="callback">The callback.</param>
        protected override DataMonitoringResult StartDataMonitoring(
                                RequestContext context,
                                MonitoredItemHandle itemHandle,
                                MonitoredItemCreateRequest settings,
                                DataChangeEventHandler callback)
        {
            // message is only assigned when a statistics line is due.
            string message;
            // Stays null when an exception occurs before validation, and that null is what the
            // method then returns.
            DataMonitoringResult validationResult = null;

            try
            {
                // Increase counter and write statistics
                startMonitoringCounter++;
                // Writes a debug history line on every hundredth call, for example at the 100th,
                // 200th and 300th call; other calls only increment the counter.
                if((startMonitoringCounter % 100) == 0)
                {
                    message = $"NodeManager::StartDataMonitoring called {startMonitoringCounter} times!";
                    server.Logger.LogDebugHist(message);
                }

                // Property nodes: only properties of type driverObjectVar are monitored here;
                // other property types use the base implementation.
                if (itemHandle.NodeHandle.UserData is CS7ADrvPropertyAddressInfo)
                {
                    CS7ADrvPropertyAddressInfo propertyAddressInfo = itemHandle.NodeHandle.UserData as CS7ADrvPropertyAddressInfo;

                    // check if the parameters contain valid values.
                    CS7ADrvPropertyValue valueOfProperty = propertyAddressInfo.Value;
                    if (valueOfProperty.PropertyType == CS7ADrvPropertyValue.EPropertyType.driverObjectVar)
                    {
                        // The SDK validates the requested sampling and filter parameters before
                        // the driver is involved.
                        validationResult = Server.ValidateDataMonitoringRequest(
                                                context,
                                                itemHandle.NodeHandle,
                                                settings.ItemToMonitor,
                                                settings.RequestedParameters,
                                                null);

                        // A bad validation result is returned as is, and nothing is registered
                        // with the driver.
                        if (validationResult.StatusCode.IsBad())
                        {
                            return validationResult;
                        }

                        // Monitoring changes are made under the value's Lock; StopDataMonitoring
                        // and ReportChange take the same lock, so item lists are never changed
                        // while they are being walked.
                        lock (propertyAddressInfo.Value.Lock)
                        {
                            // The item is stored together with the driver object name;
                            // ReportChange later only notifies items whose DrvObjectName matches
                            // the name it was called with.
                            valueOfProperty.StartMonitoring(
                                                propertyAddressInfo.DrvObjectName,
                                                itemHandle,
                                                settings.ItemToMonitor.IndexRange,
                                                settings.ItemToMonitor.DataEncoding,
                                                settings.MonitoringMode,
                                                callback);
                        }
                    }
                    else
                    {
                        // Non-driver properties return the base result directly and skip the
                        // validation and counters above, apart from the call counter.
                        return base.StartDataMonitoring(context, itemHandle, settings, callback);
                    }
                }
                else
                if (itemHandle.NodeHandle.UserData is CS7ADrvProcessDataAddressInfo)
                {
                    // Process data nodes: validation always runs first, and the driver is only
                    // involved when a value object exists.
                    CS7ADrvProcessDataAddressInfo processDataAddressInfo = itemHandle.NodeHandle.UserData as CS7ADrvProcessDataAddressInfo;

                    CS7ADrvProcessValue valueOfProperty = processDataAddressInfo.Value;

                    // check if the parameters contain valid values.
                    validationResult = Server.ValidateDataMonitoringRequest(
                                                context, 
                                                itemHandle.NodeHandle, 
                                                settings.ItemToMonitor, 
                                                settings.RequestedParameters,
                                                null);

                    // On a bad validation result nothing is monitored and no register request is
                    // sent.
                    if (validationResult.StatusCode.IsBad())
                    {
                        return validationResult;
                    }

                    // When Value is null, nothing is monitored or registered, and the otherwise
                    // good validation result is changed to UncertainInitialValue.
                    if (processDataAddressInfo.Value != null)
                    {
                        // The register request is posted while still holding the lock. It is
                        // asynchronous, so the call returns without waiting and
                        // ExceptionRegistered is not changed. A register request is sent for every
                        // monitored item created, not only for the first one.
                        lock (processDataAddressInfo.Value.Lock)
                        {
                            valueOfProperty.StartMonitoring(
                                                processDataAddressInfo,
                                                itemHandle,
                                                settings.ItemToMonitor.IndexRange,
                                                settings.ItemToMonitor.DataEncoding,
                                                settings.MonitoringMode,
                                                callback);

                            // Send "register" message
                            BuildAndSendRegisterExceptionMessage(ref processDataAddressInfo, true, false);
                        }
                    }
                    else
                    {
                        // Return initial value state
                        validationResult.StatusCode = StatusCodes.UncertainInitialValue;
                    }
                }
                else
                {
                    // Nodes without driver UserData are monitored by the base class.
                    return base.StartDataMonitoring(context, itemHandle, settings, callback);
                }
            }
            catch (Exception e)
            {
                // After an exception the method returns validationResult as it was at that point:
                // null if validation had not run yet, otherwise the validation result.
                server.Logger.LogError("Exception in StartDataMonitoring!" +
                                                " See following exception entry for detailed error information.");

                server.Logger.LogException(e);
            }

            // For handled nodes this is the SDK validation result, or UncertainInitialValue when
            // the process value was missing.
            return validationResult;
        }

        /// <summary>
        /// Called when the Session service request "Monitored Items Delete" 
        /// has been called by the client for a node owned by the node manager.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="itemHandle">The monitored handle.</param>
        protected override StatusCode? StopDataMonitoring(RequestContext context, MonitoredItemHandle itemHandle)
        {
            // Mirrors StartDataMonitoring: property items are removed by driver object name and
            // item id, process items by item id, and when the last process item goes an unregister
            // request is sent.
            try
            {
                // Increase counter and write statistics
                stopMonitoringCounter++;
                // Same sampling as the start counter: one debug history line per hundred calls.
                if ((stopMonitoringCounter % 100) == 0)
                {

                    string message = $"NodeManager::StopDataMonitoring called {stopMonitoringCounter} times!";
                    server.Logger.LogDebugHist(message);
                }

                if (itemHandle.NodeHandle.UserData is CS7ADrvPropertyAddressInfo)
                {
                    CS7ADrvPropertyAddressInfo propertyAddressInfo = itemHandle.NodeHandle.UserData as CS7ADrvPropertyAddressInfo;

                    CS7ADrvPropertyValue valueOfProperty = propertyAddressInfo.Value;
                    // Property types other than driverObjectVar were monitored by the base class,
                    // so they are also stopped there.
                    if (valueOfProperty.PropertyType == CS7ADrvPropertyValue.EPropertyType.driverObjectVar)
                    {
                        lock (propertyAddressInfo.Value.Lock)
                        {
                            // Removal happens under the same lock used when the item was added.
                            valueOfProperty.StopMonitoring(propertyAddressInfo.DrvObjectName, itemHandle.MonitoredItemId);
                        }
                    }
                    else
                        return base.StopDataMonitoring(context, itemHandle);
                }
                else
                if (itemHandle.NodeHandle.UserData is CS7ADrvProcessDataAddressInfo)
                {
                    CS7ADrvProcessDataAddressInfo processDataAddressInfo = itemHandle.NodeHandle.UserData as CS7ADrvProcessDataAddressInfo;
                    CS7ADrvProcessValue valueOfProperty = processDataAddressInfo.Value;
                    // The lock is taken on the value itself, which is expected to exist for any
                    // node that was monitored through this path.
                    lock (processDataAddressInfo.Value.Lock)
                    {
                        // Removes just this item; the unregister check below looks at what is left
                        // after removal.
                        valueOfProperty.StopMonitoring(itemHandle.MonitoredItemId);

                        // Send "unregister" message when no monitored item is left
                        if (valueOfProperty.MonitoredItems == null || valueOfProperty.MonitoredItems.Count() == 0)
                        {
                            // Unregister only when no item is left. For example, with two
                            // monitored items the first stop sends nothing and the second sends
                            // the unregister. The request is asynchronous, so ExceptionRegistered
                            // stays as it was.
                            BuildAndSendRegisterExceptionMessage(ref processDataAddressInfo, false, false);
                        }
                    }
                }
                else
                {
                    // Other nodes are stopped by the base implementation.
                    return base.StopDataMonitoring(context, itemHandle);
                }

            }
            catch (Exception e)
            {
                server.Logger.LogError("Exception in StopDataMonitoring!" +
                                                " See following exception entry for detailed error information.");

                server.Logger.LogException(e);
            }
            // Returns Good both after normal handling and after a caught exception.
            return new StatusCode(StatusCodes.Good);
        }
        #region Node Manager Overrides

        /// <summary>
        /// Reads the value for the node.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="nodeHandle">> The operation handle for the Node and attribute being read.</param>
        /// <param name="indexRange">The index range.</param>
        /// <param name="dataEncoding">The data encoding.</param>
        /// <returns>The data value for specified node.</returns>
        protected override DataValue Read(
                        RequestContext context,
                        NodeAttributeHandle nodeHandle,
                        string indexRange,
                        QualifiedName dataEncoding)
        {
            // Single-value read. Process scalars are read live from the device and the result is
            // stored in the value's cache before being returned; property scalars are answered
            // from their cache; anything else goes to base.Read.
            string debugMessage;
            // Starts as an empty DataValue, so a process value of an unsupported type returns this
            // empty result.
            DataValue retVal = new DataValue();

            try
            {
                // Increase counter 
                readCounter++;
                // Counts calls; the hundredth-call message is prepared but nothing here writes it
                // out.
                if ((readCounter % 100) == 0)
                {
                    debugMessage = $"NodeManager::Read called {readCounter} times!";
                }

                // UserData is tested first as property info, then as process data info; nodes with
                // neither are read by the base class.
                CS7ADrvPropertyAddressInfo propertyAddressInfo = nodeHandle.UserData as CS7ADrvPropertyAddressInfo;
                if (propertyAddressInfo == null)
                {
                    CS7ADrvProcessDataAddressInfo processDataAddressInfo = nodeHandle.UserData as CS7ADrvProcessDataAddressInfo;
                    if (processDataAddressInfo == null)
                    {
                        retVal = base.Read(context, nodeHandle, indexRange, dataEncoding);
                    }
                    else
                    {
                        CS7ADrvProcessValue valueOfProperty = processDataAddressInfo.Value;
                        // Only scalar process values are read live; a null or array value is
                        // logged as unsupported and the empty DataValue is returned.
                        if ((valueOfProperty != null) && (valueOfProperty is CDrvProcessValueOfScalarType))
                        {
                            // Default result until the cached fields are copied in at the end of
                            // this branch.
                            retVal = new DataValue(new StatusCode(StatusCodes.BadNotReadable));
                            ushort NIORTC;
                            object readData = null;
                            ushort SymOPCDAQuality;
                            BriraVan.CICSDrvSymbol updatedSymbolInfo;

                            // Bit 0 of the server's LogFlags turns on per-address trace messages
                            // for reads.
                            if ((server.LogFlags & 1) != 0)
                            {
                                debugMessage = string.Format("Address '{0}': Read value entered ", processDataAddressInfo.SymbolInfo.FullAddress);
                                server.Logger.LogInformation(debugMessage);
                            }

                            // ReadValue reports two levels of failure: a false return means the
                            // call itself failed and maps to BadDeviceFailure, while a true return
                            // with a non-zero NIORTC maps to BadOutOfService.
                            if (NIOAPI.ReadValue(processDataAddressInfo.SymbolInfo, out NIORTC, out readData, out SymOPCDAQuality, out updatedSymbolInfo))
                            {
                                // Only a zero NIORTC means readData and SymOPCDAQuality hold a
                                // usable result.
                                if (NIORTC == 0)
                                {
                                    // Convert symbol byte array to corresponding value
                                    Variant convertedValue = Variant.Null;

                                    // Convert value
                                    CDrvProcessData processDataConverter = new CDrvProcessData()
                                    {
                                        Value = valueOfProperty,
                                        AddressInfo = processDataAddressInfo,
                                    };

                                    // The OPC DA quality from the driver decides what happens to
                                    // the cache. Good and GoodLocalOverride convert and store the
                                    // value; UncertainNoCommunicationLastUsableValue keeps the old
                                    // value but stores BadWaitingForInitialData; any other status
                                    // keeps the old value and stores the mapped status. Every case
                                    // refreshes the timestamp.
                                    StatusCode uaStatusCode = Opc.Ua.UAHelper.MapOPCDAQualityToUaStatusCode(SymOPCDAQuality);

                                    // Set data only if symbol is valid
                                    if ((uaStatusCode == StatusCodes.Good || uaStatusCode == StatusCodes.GoodLocalOverride))
                                    {
                                        // Conversion failures are handled here so that they only
                                        // mark this value unreadable instead of failing the whole
                                        // read.
                                        try
                                        {
                                            // ProcessReadValue turns the raw driver data into a
                                            // Variant using the value and address info given to
                                            // the converter above.
                                            convertedValue = processDataConverter.ProcessReadValue(SymOPCDAQuality, readData);
                                            // A conversion that yields no value clears the cache
                                            // and marks it BadNotReadable instead of storing a
                                            // null Good value.
                                            if (convertedValue.Value != null)
                                            {
                                                ((valueOfProperty as CDrvProcessValueOfScalarType).HasValue) = true;
                                                ((valueOfProperty as CDrvProcessValueOfScalarType).Value) = convertedValue;
                                                ((valueOfProperty as CDrvProcessValueOfScalarType).Status) = StatusCodes.Good;
                                                ((valueOfProperty as CDrvProcessValueOfScalarType).Timestamp) = DateTime.UtcNow;
                                            }
                                            else
                                            {
                                                ((valueOfProperty as CDrvProcessValueOfScalarType).HasValue) = false;
                                                ((valueOfProperty as CDrvProcessValueOfScalarType).Value) = Variant.Null;
                                                ((valueOfProperty as CDrvProcessValueOfScalarType).Status) = StatusCodes.BadNotReadable;
                                                ((valueOfProperty as CDrvProcessValueOfScalarType).Timestamp) = DateTime.UtcNow;
                                            }

                                            // With trace logging on, each successful conversion
                                            // logs the four cached fields for this address.
                                            if ((server.LogFlags & 1) != 0)
                                            {
                                                debugMessage = string.Format("Address '{0}': HV={1}, Val={2}, St={3}, TS={4} ",
                                                                                            processDataAddressInfo.SymbolInfo.FullAddress,
                                                                                            (valueOfProperty as CDrvProcessValueOfScalarType).HasValue,
                                                                                            (valueOfProperty as CDrvProcessValueOfScalarType).Value,
                                                                                            (valueOfProperty as CDrvProcessValueOfScalarType).Status,
                                                                                            (valueOfProperty as CDrvProcessValueOfScalarType).Timestamp);

                                                server.Logger.LogInformation(debugMessage);
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            // On a conversion exception the cache is cleared and
                                            // marked BadNotReadable; the read still completes and
                                            // returns those cached fields.
                                            debugMessage = string.Format("Address '{0}': Failed to set value! See below exception message for details",
                                                                                            processDataAddressInfo.SymbolInfo.FullAddress);
                                            server.Logger.LogError(debugMessage);
                                            server.Logger.LogException(e);

                                            ((valueOfProperty as CDrvProcessValueOfScalarType).HasValue) = false;
                                            ((valueOfProperty as CDrvProcessValueOfScalarType).Value) = Variant.Null;
                                            ((valueOfProperty as CDrvProcessValueOfScalarType).Status) = StatusCodes.BadNotReadable;
                                            ((valueOfProperty as CDrvProcessValueOfScalarType).Timestamp) = DateTime.UtcNow;

                                        }
                                    }
                                    else
                                    if (uaStatusCode == StatusCodes.UncertainNoCommunicationLastUsableValue)
                                    {
                                        ((valueOfProperty as CDrvProcessValueOfScalarType).Status) = StatusCodes.BadWaitingForInitialData;
                                        ((valueOfProperty as CDrvProcessValueOfScalarType).Timestamp) = DateTime.UtcNow;
                                    }
                                    else
                                    {
                                        ((valueOfProperty as CDrvProcessValueOfScalarType).Status) = uaStatusCode;
                                        ((valueOfProperty as CDrvProcessValueOfScalarType).Timestamp) = DateTime.UtcNow;
                                    }
                                }
                                else
                                {
                                    // This status is replaced below by the cached Status, so a
                                    // non-zero NIORTC reaches the client as BadNotReadable.
                                    retVal.StatusCode = StatusCodes.BadOutOfService;
                                    debugMessage = string.Format("Address '{0}': NIO read call returned with NIO RTC {1}!",
                                                                                        processDataAddressInfo.SymbolInfo.FullAddress,
                                                                                        NIORTC);
                                    server.Logger.LogDebugHist(debugMessage);
                                    ((valueOfProperty as CDrvProcessValueOfScalarType).HasValue) = false;
                                    ((valueOfProperty as CDrvProcessValueOfScalarType).Value) = Variant.Null;
                                    ((valueOfProperty as CDrvProcessValueOfScalarType).Status) = StatusCodes.BadNotReadable;
                                    ((valueOfProperty as CDrvProcessValueOfScalarType).Timestamp) = DateTime.UtcNow;
                                }
                            }
                            else
                            {
                                // As above, the caller ends up seeing the cached BadNotReadable
                                // status, not BadDeviceFailure.
                                retVal.StatusCode = StatusCodes.BadDeviceFailure;
                                debugMessage = string.Format("Address '{0}': NIO read call failed with NIO RTC {1}!",
                                                                                        processDataAddressInfo.SymbolInfo.FullAddress,
                                                                                        NIORTC);
                                server.Logger.LogDebugHist(debugMessage);

                                ((valueOfProperty as CDrvProcessValueOfScalarType).HasValue) = false;
                                ((valueOfProperty as CDrvProcessValueOfScalarType).Value) = Variant.Null;
                                ((valueOfProperty as CDrvProcessValueOfScalarType).Status) = StatusCodes.BadNotReadable;
                                ((valueOfProperty as CDrvProcessValueOfScalarType).Timestamp) = DateTime.UtcNow;
                            }

                            // The result is always copied from the cache, so the outcome chosen
                            // above decides what the client gets. For example, quality
                            // UncertainNoCommunicationLastUsableValue returns the previous Value
                            // with status BadWaitingForInitialData and a fresh source timestamp.
                            retVal.WrappedValue = (valueOfProperty as CDrvProcessValueOfScalarType).Value;
                            retVal.StatusCode = (valueOfProperty as CDrvProcessValueOfScalarType).Status;
                            retVal.SourceTimestamp = (valueOfProperty as CDrvProcessValueOfScalarType).Timestamp;
                        }
                        else
                        {
                            // Non-scalar process values are logged and answered with the empty
                            // DataValue created at the start.
                            debugMessage = string.Format("Address '{0}': Unsupported 'processDataAddressInfo.Value' type",
                                                                                        processDataAddressInfo.SymbolInfo.FullAddress);
                            server.Logger.LogError(debugMessage);
                        }
                    }
                }
                else
                {
                    // Property values are never read from the device here; Read returns what the
                    // driver last stored in the cache.
                    CS7ADrvPropertyValue valueOfProperty = propertyAddressInfo.Value;
                    if (valueOfProperty is CDrvPropertyValueOfScalarType)
                    {
                        // Non-scalar property values keep the empty DataValue from the start.
                        retVal = new DataValue(new StatusCode(StatusCodes.BadNotReadable));

                        // A property that has never received a value reports
                        // BadWaitingForInitialData with the current time as source timestamp.
                        if (!(valueOfProperty as CDrvPropertyValueOfScalarType).HasValue)
                        {
                            retVal.StatusCode = StatusCodes.BadWaitingForInitialData;
                            retVal.SourceTimestamp = DateTime.UtcNow;
                        }
                        else
                        {
                            // The cached property value is returned with its own status and
                            // timestamp.
                            retVal.WrappedValue = (valueOfProperty as CDrvPropertyValueOfScalarType).Value;
                            retVal.StatusCode = (valueOfProperty as CDrvPropertyValueOfScalarType).Status;
                            retVal.SourceTimestamp = (valueOfProperty as CDrvPropertyValueOfScalarType).Timestamp;
                        }
                    }
                }

                // Every non-Good result from any path, the base read included, is logged and
                // traced; a null result from base.Read is reported separately.
                if (retVal != null)
                {
                    // BadAttributeIdInvalid is left out of the error log. Any other non-Good
                    // status is logged, including GoodLocalOverride, because the comparison is
                    // against Good only.
                    if (((retVal.StatusCode != StatusCodes.Good)) && (retVal.StatusCode != StatusCodes.BadAttributeIdInvalid))
                    {
                        debugMessage = $"Error in Read('{nodeHandle.NodeId.ToString()}'): retVal.StatusCode = {retVal.StatusCode.ToString()}";
                        server.Logger.LogError(debugMessage);
                        Trace.WriteLine(debugMessage);
                    }
                }
                else
                {
                    // Only reachable when base.Read returned null; the null is returned to the SDK
                    // unchanged.
                    debugMessage = $"Error in Read('{nodeHandle.NodeId.ToString()}'): retVal == null";
                    server.Logger.LogError(debugMessage);
                    Trace.WriteLine(debugMessage);
                }
            }
            catch (Exception e)
            {
                server.Logger.LogError("Exception in Read!" +
                                                " See following exception entry for detailed error information.");

                server.Logger.LogException(e);
            }

            // After an exception this is whatever retVal held at that point, often the initial
            // empty DataValue.
            return retVal;
        }


        /// <summary>
        /// Reads the values for the nodes.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="transaction">The transaction.</param>
        /// <param name="operationHandles">The handles of the nodes and attributes to read.</param>
        /// <param name="settings">The settings.</param>
        protected override void Read(
            RequestContext context,
            TransactionHandle transaction,
            IList<NodeAttributeOperationHandle> operationHandles,
            IList<ReadValueId> settings)
        {
            // Batch read that never contacts the device: process nodes are answered from
            // LastValue, everything else with UncertainInitialValue, and each result is passed to
            // the transaction callback at once.
            try
            {
                // Handles are completed one by one in list order; an exception ends the loop, and
                // handles after it get no callback.
                for (int i = 0; i < operationHandles.Count; i++)
                {
                    DataValue dataValue = null;

                    // Property nodes are not served by this path; they fall through to
                    // UncertainInitialValue below.
                    CS7ADrvPropertyAddressInfo propertyAddressInfo = (operationHandles[i].NodeHandle.UserData) as CS7ADrvPropertyAddressInfo;
                    if (propertyAddressInfo == null)
                    {
                        CS7ADrvProcessDataAddressInfo processDataAddressInfo = (operationHandles[i].NodeHandle.UserData) as CS7ADrvProcessDataAddressInfo;
                        if (processDataAddressInfo != null)
                        {
                            CS7ADrvProcessValue valueOfProperty = processDataAddressInfo.Value;
                            if (valueOfProperty != null)
                            {
                                // A process value whose LastValue is still null has no cached
                                // reading, and that case falls through to UncertainInitialValue.
                                if (valueOfProperty.LastValue.IsNull == false)
                                {
                                    dataValue = new DataValue(valueOfProperty.LastValue);
                                }
                                else
                                    dataValue = null;
                            }
                        }
                    }


                    // Data is not available
                    if (dataValue == null)
                    {
                        // Nodes with no cached value, property nodes and nodes without driver
                        // UserData all end up here, so this batch path never returns base-class
                        // values.
                        dataValue = new DataValue(new StatusCode(StatusCodes.UncertainInitialValue));
                    }

                    ((ReadCompleteEventHandler)transaction.Callback)(
                            operationHandles[i],
                            transaction.CallbackData,
                            dataValue,
                            false);
                }
            }
            catch (Exception e)
            {
                // The exception is only logged; handles not yet completed get no result from this
                // method.
                server.Logger.LogError("Exception in Read_2!" +
                                                " See following exception entry for detailed error information.");

                server.Logger.LogException(e);
            }
        }


        /// <summary>
        /// Called when the Session service request "Monitored Items Create" 
        /// has been called by the client for a node owned by the node manager. (Event)
        /// </summary>
        /// <param name="notifierId">The notifier node id.</param>
        /// <param name="monitoredItem">The monitored item.</param>
        public override void OnMonitoringStarted(NodeId notifierId, EventMonitoredItem monitoredItem)
        {
            // Register the monitored item.
            base.OnMonitoringStarted(notifierId, monitoredItem);
        }


        /// <summary>
        /// Returns the dispatcher to call when the method is invoked.
        /// </summary>
        protected override CallMethodEventHandler GetMethodDispatcher(RequestContext context, MethodHandle methodHandle)
        {
            // Only methods whose MethodData is a CSystemFunction are dispatched, all of them
            // through DispatchServerMethod. Returning null leaves the call to the SDK's default
            // handling.
            if (methodHandle.MethodData is CSystemFunction)
            {
                return DispatchServerMethod;
            }

            return null;
        }


        #region Write Value

        /// <summary>
        /// Writes the value for the node.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="nodeHandle">> The operation handle for the Node and attribute being written.</param>
        /// <param name="indexRange">The index range.</param>
        /// <param name="value">The value.</param>
        /// <returns>A bad result if an error occurs otherwise the status of the written value.</returns>
        protected override StatusCode? Write(
                                RequestContext context, 
                                NodeAttributeHandle nodeHandle, 
                                string indexRange, 
                                DataValue value)
        {
            // Every write is traced with local time, node identifier and attribute id, before any
            // checks.
            Trace.WriteLine($"{DateTime.Now:HH:mm:ss}: NodeManager::Write_1 called for NodeId {nodeHandle.NodeId.Identifier}, Attibute {nodeHandle.AttributeId}");

            // Every branch below assigns a code, so the null start value is never returned.
            StatusCode? retCode = null;

            try
            {
                // Only process data nodes with CurrentWrite in their AccessLevel are written to
                // the device; property nodes and all other nodes get BadNotWritable.
                CS7ADrvProcessDataAddressInfo processDataAddressInfo = nodeHandle.UserData as CS7ADrvProcessDataAddressInfo;
                if (processDataAddressInfo != null)
                {
                    // Check if write access is granted
                    if ((processDataAddressInfo.Value.AccessLevel & AccessLevels.CurrentWrite) > 0)
                    {
                        // A process node with no symbol info cannot be addressed on the device and
                        // returns BadDeviceFailure.
                        BriraVan.CICSDrvSymbol symnew = processDataAddressInfo.SymbolInfo;
                        if (symnew != null)
                        {
                            ushort NIORTC;
                            ushort OPCQuality;
                            BriraVan.CICSDrvSymbol updatedSymbol;

                            // SendValue passes the raw Value of the DataValue; status and
                            // timestamps from the client are not forwarded. A false return means
                            // the call failed (BadDeviceFailure), and a non-zero NIORTC means the
                            // device refused it (BadOutOfService).
                            if (NIOAPI.SendValue(symnew, (value as DataValue).Value, out NIORTC, out OPCQuality, out updatedSymbol))
                            {
                                if (NIORTC == 0)
                                {
                                    // On success the driver's OPC DA quality is mapped to the UA
                                    // status returned to the client, so a write can come back with
                                    // a non-Good status.
                                    StatusCode uaStatusCode = Opc.Ua.UAHelper.MapOPCDAQualityToUaStatusCode(OPCQuality);
                                    retCode = uaStatusCode;
                                }
                                else
                                {
                                    retCode = new StatusCode(StatusCodes.BadOutOfService);
                                }

                                // Update processDataAddressInfo
                                if (updatedSymbol != null)
                                {
                                    // A symbol returned by the driver replaces the stored one
                                    // whenever SendValue itself succeeded, including when NIORTC
                                    // is non-zero, and later reads and writes use it.
                                    processDataAddressInfo.SymbolInfo = updatedSymbol;
                                }
                            }
                            else
                            {
                                retCode = new StatusCode(StatusCodes.BadDeviceFailure);
                            }
                        }
                        else
                        {
                            retCode = new StatusCode(StatusCodes.BadDeviceFailure);
                        }
                    }
                    else
                    {
                        retCode = new StatusCode(StatusCodes.BadNotWritable);
                    }
                }
                else
                    retCode = new StatusCode(StatusCodes.BadNotWritable);

            }
            catch (Exception e)
            {
                server.Logger.LogError("Exception in Write!" +
                                                " See following exception entry for detailed error information.");

                server.Logger.LogException(e);

                // Any exception becomes BadUnexpectedError instead of being thrown to the SDK.
                retCode = new StatusCode(StatusCodes.BadUnexpectedError);
            }

            return retCode;
        }

        #endregion

        protected override void AfterAddReference(RequestContext context, Node node, NodeId referenceTypeId, bool isInverse, ExpandedNodeId targetId)
        {
        }

        #endregion

        /// <summary>
        /// Sends a notification of an address space change.
        /// </summary>
        /// <param name="deletedNodes">The deleted nodes.</param>
        /// <param name="verb">The verb.</param>
        public void SendAddressSpaceChangedEvent(List<InstanceNode> deletedNodes, ModelChangeStructureVerbMask verb)
        {
            // Reports one GeneralModelChangeEvent from the Server object, with one change entry
            // per node and all entries sharing the same verb.
            GenericEvent e = new GenericEvent(Server.FilterManager);

            e.Initialize(
                null,
                UnifiedAutomation.UaBase.ObjectTypeIds.GeneralModelChangeEventType,
                UnifiedAutomation.UaBase.ObjectIds.Server,
                "Server",
                EventSeverity.Medium,
                "The address space has changed.");

            // An empty list gives an empty Changes array, and the event is still reported.
            ModelChangeStructureDataType[] changes =  new ModelChangeStructureDataType[deletedNodes.Count()];

            int ii = 0;
            foreach (InstanceNode node in deletedNodes)
            {
                changes[ii] = new ModelChangeStructureDataType();
                changes[ii].Affected = node.NodeId;
                changes[ii].AffectedType = node.TypeDefinitionId;
                // The verb mask is sent as a byte, so combined flags keep their bits; for example
                // NodeDeleted alone becomes 2.
                changes[ii].Verb = (byte)verb;
                ii++;
            }

            // Changes is the event field that clients read to find the affected nodes.
            e.Set("Changes", new Variant(changes));

            // Report event.
            Server.ReportEvent(e);
        }

        #region Property Specific

        private bool HasAccess(
                RequestContext context, 
                CS7ADrvPropertyAddressInfo address, 
                UserAccessMask accessMasks)
        {
            return true;
        }

        /// <summary>
        /// Notifies the monitored items of value changes.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="datasource">The property value.</param>
        /// <param name="drvObjectName">The driver object name.</param>
        private void ReportChange(
                            RequestContext context,
                            CS7ADrvPropertyValue datasource,
                            string drvObjectName)
        {
            // Pushes a property's current value to every enabled monitored item registered under
            // drvObjectName, holding the property's lock so that StartDataMonitoring and
            // StopDataMonitoring cannot change the item list at the same time.
            try
            {
                lock (datasource.Lock)
                {
                    // The array is read once under the lock; returning from inside the lock
                    // statement still releases the lock.
                    CS7ADrvPropertyMonitoredItem[] monitoreditems = datasource.MonitoredItems;
                    if (monitoreditems == null)
                    {
                        return;
                    }

                    for (int ii = 0; ii < monitoreditems.Length; ii++)
                    {
                        CS7ADrvPropertyMonitoredItem monitoredItem = monitoreditems[ii];

                        // only update items that have a matching drvObject name
                        if (monitoredItem.DrvObjectName != drvObjectName || monitoredItem.MonitoringMode == MonitoringMode.Disabled)
                        {
                            // Disabled items and items registered under another driver object name
                            // are skipped.
                            continue;
                        }

                        DataValue property = null;

                        // apply security checks
                        if (drvObjectName == String.Empty)
                        {
                            // client only has access to the value if it could see it.
                            StatusCode accessResult = StatusCodes.Good;

                            // Read access is only checked for the empty driver object name; there,
                            // missing CurrentRead gives a status-only BadNotReadable notification
                            // and no value.
                            if ((datasource.AccessLevel & AccessLevels.CurrentRead) == 0)
                            {
                                accessResult = StatusCodes.BadNotReadable;
                            }

                            if (accessResult.IsBad())
                            {
                                monitoredItem.Callback(
                                    context,
                                    monitoredItem.ItemHandle,
                                    new DataValue(accessResult),
                                    true);

                                continue;
                            }
                        }

                        // read the property value directly from the process.
                        property = new DataValue() { ServerTimestamp = DateTime.UtcNow };

                        // A non-scalar data source sends a DataValue carrying only the server
                        // timestamp.
                        if (datasource is CDrvPropertyValueOfScalarType)
                        {
                            if (!(datasource as CDrvPropertyValueOfScalarType).HasValue)
                            {
                                // A scalar without a value yet is reported as a fixed string
                                // literal with Good status and the current time.
                                property.WrappedValue = new Variant("Test Name");
                                property.StatusCode = StatusCodes.Good;
                                property.SourceTimestamp = DateTime.UtcNow;
                            }
                            else
                            {
                                // Otherwise the cached value, status and source timestamp are
                                // reported together.
                                property.WrappedValue = (datasource as CDrvPropertyValueOfScalarType).Value;
                                property.StatusCode = (datasource as CDrvPropertyValueOfScalarType).Status;
                                property.SourceTimestamp = (datasource as CDrvPropertyValueOfScalarType).Timestamp;
                            }
                        }

                        // report the value.
                        monitoredItem.Callback(
                            context,
                            monitoredItem.ItemHandle,
                            property,
                            true);
                    }

                    // SemanticsHaveChanged is only cleared after a pass for the empty driver
                    // object name.
                    if (drvObjectName == String.Empty)
                    {
                        datasource.SemanticsHaveChanged = false;
                    }
                }
            }
            catch (Exception e)
            {
                server.Logger.LogError("Exception in ReportChange!" +
                                                " See following exception entry for detailed error information.");

                server.Logger.LogException(e);
            }
        }

        #endregion

        /// <summary>
        /// Asks the NIO driver, through the server background thread, to register or unregister
        /// exception reporting for one symbol. Only a synchronous call that gets an ERR_OK reply
        /// within five seconds updates ExceptionRegistered; asynchronous calls, timeouts and error
        /// replies leave the flag as it was.
        /// </summary>
        private void BuildAndSendRegisterExceptionMessage(ref CS7ADrvProcessDataAddressInfo processDataAddressInfo, bool registerExc, bool syncronous = true)
        {
            try
            {
                // Construct and send register/unregister request to NIO driver
                CThreadMessageQueue responseQueue = new CThreadMessageQueue();
                // The request carries everything the driver needs to find the symbol: the data
                // block handle, the three exception address parameters, the full address, the
                // block and EGU types, the element count and the cookie. Any missing symbol info
                // throws here and is caught below.
                CServerThreadMessageRegisterExc requestMessage = new CServerThreadMessageRegisterExc(EMessageType.Request, EMessageID.registerException)
                {
                    registerException = registerExc,
                    dataBlockHandle = processDataAddressInfo.SymbolInfo.DriverObjectHandle,
                    exceptionAddressParam1 = processDataAddressInfo.SymbolInfo.ExceptionInfo1,
                    exceptionAddressParam2 = processDataAddressInfo.SymbolInfo.ExceptionInfo2,
                    exceptionAddressParam3 = processDataAddressInfo.SymbolInfo.ExceptionInfo3,
                    exceptionAddressParam4 = processDataAddressInfo.SymbolInfo.FullAddress,
                    blockType = (byte)processDataAddressInfo.FixBlockType,
                    eguType = (byte)processDataAddressInfo.SymbolInfo.EguType,
                    noOfElements = processDataAddressInfo.NoOfElements,
                    cookie = processDataAddressInfo.Cookie
                };

                // Only synchronous requests carry the response queue that the wait loop below
                // polls.
                if (syncronous)
                    requestMessage.ResponseQueue = responseQueue;

                // Send synchronous or asynchronous request to server background worker thread!
                server.SendMessageToServerThread(requestMessage);

                if (syncronous)
                {
                    // Wait for response in case of sync request
                    bool receivedResponse = true;
                    // Five-second limit for the reply, measured in local time.
                    DateTime timeout = DateTime.Now + new TimeSpan(0, 0, 5);

                    // Sleeps before checking the time, so a timeout is detected up to about 10 ms
                    // late.
                    while (responseQueue.Count == 0)
                    {
                        Thread.Sleep(10);

                        if (DateTime.Now > timeout)
                        {
                            server.Logger.LogError("BuildAndSendRegisterExceptionMessage! Response timed-out!");
                            // A timeout is logged and leaves ExceptionRegistered unchanged.
                            receivedResponse = false;
                            break;
                        }
                    }

                    // Update register status of processDataAddressInfo if answer has been received
                    if ((receivedResponse == true) &&
                        (responseQueue.Remove().BG_ErrorCode == LANTAVIA.Logger.EBackgroundErrorCodes.ERR_OK))
                    {
                        // The first queued response is removed and checked; only ERR_OK stores the
                        // requested state, true for register and false for unregister.
                        processDataAddressInfo.ExceptionRegistered = registerExc;
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged and not passed on, so callers cannot tell a failed send
                // from a successful one.
                server.Logger.LogError("Exception in BuildAndSendRegisterExceptionMessage!" +
                                                " See following exception entry for detailed error information.");

                server.Logger.LogException(e);
            }
        }

        #region Method Dispatcher

        /// <summary>
        /// Dispatches a ICS method call.
        /// </summary>
        StatusCode DispatchServerMethod(
            RequestContext context,
            MethodHandle methodHandle,
            IList<Variant> inputArguments,
            List<StatusCode> inputArgumentResults,
            List<Variant> outputArguments)
        {
            // Bad is returned for any method id that matches none of the branches below, and also
            // after an exception.
            var returnValue = StatusCodes.Bad;
            // Same URI as the type namespace registered in Startup; each ExpandedNodeId is
            // resolved through context.NamespaceUris, so the comparison does not depend on a fixed
            // namespace index.
            string namespaceUri = "http://GalvaVan.de/S7A/";

            try
            {
                // Each branch compares the method declaration id with one numeric id in the type
                // namespace and forwards the arguments to one server handler. Good is set only
                // after that handler returns, so a handler that throws leaves the result Bad. What
                // a handler writes into outputArguments does not change the returned status.
                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7001, namespaceUri).ToNodeId(context.NamespaceUris)))
                {
                    server.MethodGetPropertyData(inputArguments, outputArguments);
                    returnValue = StatusCodes.Good;
                }
                else
                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7002, namespaceUri).ToNodeId(context.NamespaceUris)))
                {
                    server.MethodSetPropertyData(inputArguments, outputArguments);
                    returnValue = StatusCodes.Good;
                }
                else
                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7014, namespaceUri).ToNodeId(context.NamespaceUris)))
                {
                    server.MethodValidateCertificate(inputArguments, outputArguments);
                    returnValue = StatusCodes.Good;
                }
                else
                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7006, namespaceUri).ToNodeId(context.NamespaceUris)))
                {
                    server.MethodGetCurrentCertificate(inputArguments, outputArguments);
                    returnValue = StatusCodes.Good;
                }
                else
                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7003, namespaceUri).ToNodeId(context.NamespaceUris)))
                {
                    server.MethodCreateCertificate(inputArguments, outputArguments);
                    returnValue = StatusCodes.Good;
                }
                else
                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7004, namespaceUri).ToNodeId(context.NamespaceUris)))
                {
                    server.MethodSaveConfiguration(inputArguments, outputArguments);
                    returnValue = StatusCodes.Good;
                }
                else
                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7005, namespaceUri).ToNodeId(context.NamespaceUris)))
                {
                    server.MethodReloadServer(inputArguments, outputArguments);
                    returnValue = StatusCodes.Good;
                }
                else
                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7007, namespaceUri).ToNodeId(context.NamespaceUris)))
                {
                    server.MethodRegisterServerAtGDS(inputArguments, outputArguments);
                    returnValue = StatusCodes.Good;
                }
                else
                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7008, namespaceUri).ToNodeId(context.NamespaceUris)))
                {
                    server.MethodUpdateTrustListFromGDS(inputArguments, outputArguments);
                    returnValue = StatusCodes.Good;
                }
                else
                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7009, namespaceUri).ToNodeId(context.NamespaceUris)))
                {
                    server.MethodUpdateTrustListAtLDS(inputArguments, outputArguments);
                    returnValue = StatusCodes.Good;
                }
                else
                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7010, namespaceUri).ToNodeId(context.NamespaceUris)))
                {
                    server.MethodStartCertificateRequestAtGDS(inputArguments, outputArguments);
                    returnValue = StatusCodes.Good;
                }
                else
                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7011, namespaceUri).ToNodeId(context.NamespaceUris)))
                {
                    server.MethodFinishCertificateRequestAtGDS(inputArguments, outputArguments);
                    returnValue = StatusCodes.Good;
                }
                else
                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7012, namespaceUri).ToNodeId(context.NamespaceUris)))
                {
                    server.MethodFindGDServers(inputArguments, outputArguments);
                    returnValue = StatusCodes.Good;
                }
                else
                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7013, namespaceUri).ToNodeId(context.NamespaceUris)))
                {
                    server.MethodGetGDSEndpointUrls(inputArguments, outputArguments);
                    returnValue = StatusCodes.Good;
                }
                else
                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7015, namespaceUri).ToNodeId(context.NamespaceUris)))
                {
                    server.MethodGetCertsFromStore(inputArguments, outputArguments);
                    returnValue = StatusCodes.Good;
                }
                else
                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7016, namespaceUri).ToNodeId(context.NamespaceUris)))
                {
                    server.MethodSaveCertToStore(inputArguments, outputArguments);
                    returnValue = StatusCodes.Good;
                }
                else
                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7017, namespaceUri).ToNodeId(context.NamespaceUris)))
                {
                    server.MethodMoveCertFromTo(inputArguments, outputArguments);
                    returnValue = StatusCodes.Good;
                }
                else
                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7018, namespaceUri).ToNodeId(context.NamespaceUris)))
                {
                    server.MethodRemoveCertFrom(inputArguments, outputArguments);
                    returnValue = StatusCodes.Good;
                }
                else
                if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7019, namespaceUri).ToNodeId(context.NamespaceUris)))
                {
                    server.MethodTestEndpoint(inputArguments, outputArguments);
                    returnValue = StatusCodes.Good;
                }
            }
            catch (Exception e)
            {
                // Besides logging, a dispatch failure overwrites the last-error record, replacing
                // any earlier startup error.
                server.Logger.LogError("Exception in DispatchServerMethod!" +
                                                " See following exception entry for detailed error information.");

                server.Logger.LogException(e);

                // Set last error record
                lastError = LANTAVIA.Logger.EBackgroundErrorCodes.ERR_NODE_MANAGER_DISPATCH_METHODE_EXCEPION;
                // Same signed-to-unsigned conversion as in Startup, so -1 is stored as 4294967295.
                lastHResult = (uint)e.HResult;
                lastErrorText = e.Message;
            }

            // Good when a handler ran to completion, otherwise Bad.
            return returnValue;
        }


        #endregion
    }
}
