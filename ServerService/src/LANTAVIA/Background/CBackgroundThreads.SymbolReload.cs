/*
 * Keeps the OPC UA address space of the S7A server in line with the driver objects held in
 * m_DrvObjectDict. ReloadChannels removes every channel node and its cached entries and then
 * raises one model-change event. The ReloadSymbols overloads and ReloadTiaBranch find a driver
 * object or TIA data block in the dictionary and hand it to the update routines.
 * UpdateAllSymbolNodesOfDriverObject reads the driver's current symbol list, updates nodes that
 * exist, adds flat physical nodes for new symbols and deletes nodes the driver no longer reports.
 * The Add and Fill helpers turn a symbol handle into a parsed address-info object before a node is
 * built from it.
 */
namespace LANTAVIA.Background
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using UnifiedAutomation.UaBase;
    using UnifiedAutomation.UaServer;
    using UnifiedAutomation.UaSchema;


    using GalvaVan.GALSAREX;
    using BriraVan;
    using NIOWrapper;

    using Logger = LANTAVIA.Logger.CErrorLogger;
    using ServerService;
    using System.Configuration.Install;
    using System.ServiceProcess;
    using DorvaVel;

    public partial class CBackgroundThreads
    {
        #region Reload Methods
        /// <summary>
        /// Drops every channel from the address space and from the caches. Existing steps are not
        /// rolled back when an exception occurs partway through; the method then logs the exception
        /// and returns false.
        /// </summary>
        private bool ReloadChannels()
        {
            bool bRetVal = true;
            try
            {
                // Takes a snapshot of only the entries whose value is a CICSDrvChannel, so the
                // loop below still has them after m_DrvObjectDict is replaced further down.
                Dictionary<string, CICSDrvObjectBase> channelDict = (from X in m_DrvObjectDict
                                                                     where (X.Value as CICSDrvChannel) != null
                                                                     select X
                    ).ToDictionary(X => X.Key, X => X.Value);

                // Collects the deleted nodes so that a single NodeDeleted model-change event can
                // report all of them once every deletion is done.
                List<InstanceNode> instanceNodesToBeDeleted = new List<InstanceNode>();
                // Each channel node id is built as "S7A-Server.Channels.<channel name>" in the
                // instance namespace, the same form used for the prefix filter on the variable
                // cache below.
                foreach (CICSDrvObjectBase ch in channelDict.Values)
                {
                    // Delete all instance nodes of the channels:
                    NodeId channelSymbolNodeId = new NodeId(string.Format("{0}.{1}.{2}", "S7A-Server", "Channels", ch.Name), m_server.InstanceNamespaceIndex);
                    // The node is fetched before DeleteNode because it can no longer be found in
                    // memory afterwards, and the event needs the node object.
                    Node affectedNode = m_server.NodeManager.FindInMemoryNode(channelSymbolNodeId);  // Send node with references, so it may be used to send changed address spaces (see below)
                    instanceNodesToBeDeleted.Add(affectedNode as InstanceNode);

                    // The final argument is passed as true, so the call deletes more than the bare
                    // node itself.
                    m_server.NodeManager.DeleteNode(m_server.DefaultRequestContext, channelSymbolNodeId, true);
                }

                // Keep only the driver object itself in the object dictionary
                m_DrvObjectDict = (from X in m_DrvObjectDict
                                   where X.Key == "S7ADrv"
                                   select X
                    ).ToDictionary(X => X.Key, X => X.Value);

                // Delete the cached ReadWrite variables
                m_DrvVariablesDict = (from X in m_DrvVariablesDict
                                      where !X.Key.StartsWith( string.Format("{0}.{1}", "S7A-Server", "Channels")  )
                                      select X
                    ).ToDictionary(X => X.Key, X => X.Value);

                // Send Address Space Changed Events:
                m_server.NodeManager.SendAddressSpaceChangedEvent(instanceNodesToBeDeleted, ModelChangeStructureVerbMask.NodeDeleted);
            }
            catch (Exception ex)
            {
                // Any exception from the queries, the node manager or the event ends up here; the
                // detailed trace goes only to the log file.
                parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
                logger.LogException(ex, ex.StackTrace);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Resolves the driver object from its address-space node and rebuilds that object's symbol
        /// nodes. Only an exception makes this return false. A failed
        /// UpdateAllSymbolNodesOfDriverObject is logged, but the method still returns true.
        /// </summary>
        private bool ReloadSymbols(NodeId driverObjectNodeId)
        {
            bool bRetVal = true;
            try
            {
                CICSDrvObjectsWhSymbolList tmpDrvIns = null;
                string tmpHash = string.Empty;
                string tmpDescription = string.Empty;

                // The node is cast to InstanceNode because the dictionary lookup below matches on
                // its DisplayName.
                Node driverObjectNode = m_server.NodeManager.FindInMemoryNode(driverObjectNodeId) as InstanceNode;

                // Each dictionary key is converted to LocalizedText so it can be compared with the
                // node's DisplayName. First throws when no key matches, and that case is reported
                // through the catch block, not the else branch.
                KeyValuePair<string, CICSDrvObjectBase> currentInstance = m_DrvObjectDict.First(X => (LocalizedText)X.Key == ((InstanceNode)driverObjectNode).DisplayName);
                if (!string.IsNullOrEmpty(currentInstance.Key) && currentInstance.Value != null)
                {
                    // The as-cast gives null for a driver object without a symbol list, and the
                    // following tmpDrvIns.Name access then throws into the catch block.
                    tmpDrvIns = currentInstance.Value as CICSDrvObjectsWhSymbolList;
                    if (!UpdateAllSymbolNodesOfDriverObject(tmpDrvIns, tmpDrvIns.Name, driverObjectNodeId))
                    {
                        parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: ReloadSymbols: UpdateAllSymbolNodesOfDriverObject() returned error!");
                    }
                }
                else
                {
                    parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: ReloadSymbols: Driver object not in object dictionary!");
                }
            }
            catch (Exception ex)
            {
                parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
                logger.LogException(ex, ex.StackTrace);
                bRetVal = false;
            }
            return bRetVal;
        }
        /// <summary>
        /// Same job as the NodeId overload, but the driver object is looked up by its dictionary
        /// key. The node id of its address-space node is read from the object's Tag. The result of
        /// the update is ignored here, so again only an exception yields false.
        /// </summary>
        private bool ReloadSymbols(string driverObjectName)
        {
            bool bRetVal = true;
            try
            {
                CICSDrvObjectsWhSymbolList tmpDrvIns = null;

                // First throws when driverObjectName is not a key. This overload has no else
                // branch and no log line for that case apart from the exception path.
                KeyValuePair<string, CICSDrvObjectBase> currentInstance = m_DrvObjectDict.First(X => X.Key == driverObjectName);
                if (!string.IsNullOrEmpty(currentInstance.Key) && currentInstance.Value != null)
                {
                    tmpDrvIns = currentInstance.Value as CICSDrvObjectsWhSymbolList;
                    // Tag must hold the driver object's NodeId. If it holds anything else, the
                    // as-cast passes null as the node id.
                    UpdateAllSymbolNodesOfDriverObject(tmpDrvIns, tmpDrvIns.Name, (tmpDrvIns.Tag as NodeId));
                }
            }
            catch (Exception ex)
            {
                parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
                logger.LogException(ex, ex.StackTrace);
                bRetVal = false;
            }
            return bRetVal;
        }

        private bool ReloadSingleSymbol(NodeId parentNodeId, NodeId symbolNodeId)
        {
            return true;
        }
        /// <summary>
        /// Refreshes one changed element inside a TIA data block. It climbs from parentNodeId to
        /// the data block's root node, derives the element's path relative to the symbols folder,
        /// and lets UpdateTiaSymbolNodesOfTiaDB rebuild that branch.
        /// </summary>
        private bool ReloadTiaBranch(NodeId parentNodeId, NodeId symbolNodeId)
        {
            bool bRetVal = true;
            try
            {
                string hash = string.Empty;
                CICSDrvObjectsWhSymbolList tmpDrvIns = null;
                string tmpSubNodePath = "";
                string tmpDescription = string.Empty;

                // Nothing is done unless the starting parent node is in memory and is an object
                // node; in that case the method returns true without doing any work.
                Node formerParentNode = m_server.NodeManager.FindInMemoryNode(parentNodeId);
                if (formerParentNode != null && formerParentNode is ObjectNode)
                {
                    // Get path from TIA Data Block node till path of modified element
                    int tmpIndex = ((string)symbolNodeId.Identifier).LastIndexOf("Symbols") + "Symbols".Length + 1;
                    // The identifier of symbolNodeId must be a string, or the cast throws into the
                    // catch block. The index skips "Symbols" plus one separator character. For
                    // "Drv.Symbols.DB1.Field", the subpath is "DB1.Field". If "Symbols" is absent,
                    // LastIndexOf gives -1 and the substring starts at index 7.
                    tmpSubNodePath = ((string)symbolNodeId.Identifier).Substring(tmpIndex);

                    // Get formerargetNode, the root node of the TIA Data Block
                    while (formerParentNode is ObjectNode && ((InstanceNode)(formerParentNode as ObjectNode)).TypeDefinitionId != GalvaVan.GALSAREX.ObjectTypeIds.IcsDataBlockType_TIA.ToNodeId(m_server.NamespaceUris))
                        formerParentNode = m_server.NodeManager.FindInMemoryNode(((InstanceNode)(formerParentNode as ObjectNode)).ParentNodeId);
                    
                    // The loop stops at the first node whose type definition is the TIA data block
                    // type, or at the first node that is not an ObjectNode, including null when a
                    // parent is missing. So this variable holds the data block root, not the
                    // channel's driver object node.
                    Node driverObjectNode = formerParentNode;
                    
                    if (driverObjectNode != null)
                    {

                        // make sure driver object is actually in our dictionary
                        KeyValuePair<string, CICSDrvObjectBase> currentInstance = m_DrvObjectDict.First(X => (LocalizedText)X.Key == (driverObjectNode as InstanceNode).DisplayName);
                        // The data block root's DisplayName has to equal a key in m_DrvObjectDict.
                        // If no key matches, First throws and the method returns false through the
                        // catch block.
                        if (!string.IsNullOrEmpty(currentInstance.Key) && currentInstance.Value != null)
                        {
                            tmpDrvIns = currentInstance.Value as CICSDrvObjectsWhSymbolList;
                            // The root node's id is passed as the parent id, together with the
                            // relative subpath and the original symbol id, so that only the
                            // affected branch is rebuilt.
                            UpdateTiaSymbolNodesOfTiaDB(tmpDrvIns, tmpDrvIns.Name, driverObjectNode.NodeId, tmpSubNodePath, symbolNodeId);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
                logger.LogException(ex, ex.StackTrace);
                bRetVal = false;
            }
            return bRetVal;
        }
        #endregion
        #region Create Address Info Bag Functions
        /// <summary>
        /// Builds the address info for a flat physical symbol. It loads the symbol's full address
        /// by handle, parses it with the NIO API, and stores the parsed symbol plus a memory-area
        /// name in addressInfoObject. It returns false, after logging, when the property read or
        /// the parse fails.
        /// </summary>
        private bool FillAddressInfoObjectFromPhysicalSymbolObject(string symbolName, uint symbolHandle, ref CS7ADrvProcessDataAddressInfo addressInfoObject)
        {
            bool bRetVal = true;
            try
            {
                // A fresh symbol object is bound to the driver's handle. GetPropertyValue then
                // fills only its FullAddress property, and its bool result reports whether the
                // read succeeded.
                CICSDrvSymbol tmpSymbol = new CICSDrvSymbol();
                tmpSymbol.Handle = (int)symbolHandle;
                if (tmpSymbol.GetPropertyValue<string>(() => tmpSymbol.FullAddress))
                {
                    CICSDrvSymbol tmpParsedSymbol = null;

                    // The parser gets only the address text, so the parsed symbol it returns knows
                    // nothing about the handle. That is why the handle is copied onto it just
                    // below.
                    if (NIOAPI.ParseIOAddressAtDrv(tmpSymbol.FullAddress, ref tmpParsedSymbol))
                    {
                        if (tmpParsedSymbol != null)
                        {
                            addressInfoObject.SymbolInfo = tmpParsedSymbol;
                            addressInfoObject.SymbolInfo.Handle = (int)symbolHandle;
                            string memAreaString;
                            // Looks up the name that belongs to the parsed memory-area enum value.
                            // The out value is stored whatever TryGetKey returns.
                            CICSDrvDataBlock.MemArea_Name2EnumDictionary.TryGetKey(addressInfoObject.SymbolInfo.MemArea, out memAreaString);
                            addressInfoObject.MemAreaString = memAreaString;
                        }
                        else
                        {
                            // The parser can report success and still leave the symbol null; both
                            // cases produce the same log message.
                            string message = string.Format("S7A UA Server Thread: Failed to parse the I/O address {0} of symbol {1}!", tmpSymbol.FullAddress, symbolName);
                            parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, message);
                            logger.LogError(message);
                            bRetVal = false;
                        }
                    }
                    else
                    {
                        string message = string.Format("S7A UA Server Thread: Failed to parse the I/O address {0} of symbol {1}!", tmpSymbol.FullAddress, symbolName);
                        parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, message);
                        logger.LogError(message);
                        bRetVal = false;
                    }
                }
                else
                {
                    string message = string.Format("S7A UA Server Thread: Failed to get property values of symbol {0}!", symbolName);
                    parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, message);
                    logger.LogError(message);
                    bRetVal = false;
                }
            }
            catch (Exception ex)
            {
                parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
                logger.LogException(ex, ex.StackTrace);
                bRetVal = false;
            }
            return bRetVal;
        }
        /// <summary>
        /// The hierarchical counterpart of the physical fill. It does not copy the handle or set
        /// MemAreaString, but it also checks the parsed symbol's ParseError field. Three distinct
        /// "Error path" suffixes in the messages tell the failure branches apart in the log.
        /// </summary>
        private bool FillAddressInfoObjectFromHierarchicalSymbolObject(string symbolName, uint symbolHandle, ref CS7ADrvProcessDataAddressInfo addressInfoObject)
        {
            bool bRetVal = true;
            try
            {
                CICSDrvSymbol tmpSymbol = new CICSDrvSymbol();

                tmpSymbol.Handle = (int)symbolHandle;
                if (tmpSymbol.GetPropertyValue<string>(() => tmpSymbol.FullAddress))
                {
                    CICSDrvSymbol tmpParsedSymbol = null;

                    if (NIOAPI.ParseIOAddressAtDrv(tmpSymbol.FullAddress, ref tmpParsedSymbol))
                    {
                        if (tmpParsedSymbol != null)
                        {
                            addressInfoObject.SymbolInfo = tmpParsedSymbol;
                            // SymbolInfo has already been assigned at this point. Even when
                            // ParseError is non-zero and false is returned, the caller's object
                            // keeps the parsed symbol.
                            if (addressInfoObject.SymbolInfo.ParseError != (uint)0)
                            {
                                string message = string.Format("S7A UA Server Thread: Failed to parse the I/O address {0} of symbol {1}! Error path 1", tmpSymbol.FullAddress, symbolName);
                                parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, message);
                                logger.LogError(message);
                                bRetVal = false;
                            }
                        }
                        else
                        {
                            string message = string.Format("S7A UA Server Thread: Failed to parse the I/O address {0} of symbol {1}! Error path 2", tmpSymbol.FullAddress, symbolName);
                            parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, message);
                            logger.LogError(message);
                            bRetVal = false;
                        }
                    }
                    else
                    {
                        string message = string.Format("S7A UA Server Thread: Failed to parse the I/O address {0} of symbol {1}!  Error path 3", tmpSymbol.FullAddress, symbolName);
                        parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, message);
                        logger.LogError(message);
                        bRetVal = false;
                    }
                }
                else
                {
                    string message = string.Format("S7A UA Server Thread: Failed to get property values of symbol {0}!", symbolName);
                    parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, message);
                    logger.LogError(message);
                    bRetVal = false;
                }
            }
            catch (Exception ex)
            {
                parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
                logger.LogException(ex, ex.StackTrace);
                bRetVal = false;
            }
            return bRetVal;
        }
        #endregion
        #region Add Symbol Nodes Methods (Add Symbol)
        /// <summary>
        /// Creates one leaf node under a symbols folder. The address info is keyed as "&lt;folder
        /// identifier&gt;.&lt;symbol name&gt;" and tagged with the driver object name. Failures of
        /// the fill or of node creation are only logged, so the method returns false only on an
        /// exception.
        /// </summary>
        private bool AddSingleHierachicalLeafSymbolNode(string driverObjectName, NodeId symbolsFolderNodeId, uint symbolHandle, string symbolName, bool addNodesToNodeManager)
        {
            bool bRetVal = true;
            try
            {
                string channelNodeString = symbolsFolderNodeId.Identifier.ToString();
                CS7ADrvProcessDataAddressInfo tmpAddressInfo = new CS7ADrvProcessDataAddressInfo(string.Format("{0}.{1}", channelNodeString, symbolName));
                tmpAddressInfo.DrvObjectName = driverObjectName;
 
                if (FillAddressInfoObjectFromHierarchicalSymbolObject(symbolName, symbolHandle, ref tmpAddressInfo))
                {
                    // The leading true is passed through unchanged to
                    // SetSingleHierachicalLeafSymbolNode. addNodesToNodeManager decides there
                    // whether the node is registered with the node manager.
                    if (!SetSingleHierachicalLeafSymbolNode(true, channelNodeString, symbolsFolderNodeId, symbolName, tmpAddressInfo, addNodesToNodeManager))
                    {
                        parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: SetSingleHierachicalLeafSymbolNode() returned with error");
                    }
                }
                else
                {
                    parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: FillAddressInfoObjectFromHierarchicalSymbolObject() returned with error");
                }
            }
            catch (Exception ex)
            {
                parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
                logger.LogException(ex, ex.StackTrace);
                bRetVal = false;
            }
            return bRetVal;
        }
        /// <summary>
        /// Creates a branch (folder-like) node for a hierarchical symbol. Only the folder id, its
        /// identifier string and the name reach SetSingleBranchSymbolNode; no address info is built
        /// for branches.
        /// </summary>
        private bool AddSingleHierachicalBranchSymbolNode(string driverObjectName, NodeId symbolsFolderNodeId, uint symbolHandle, string symbolName, bool addNodesToNodeManager)
        {
            bool bRetVal = true;
            try
            {
                string channelNodeString = symbolsFolderNodeId.Identifier.ToString();

                if (!SetSingleBranchSymbolNode(channelNodeString, symbolsFolderNodeId, symbolName, addNodesToNodeManager))
                {
                    parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: AddSingleHierachicalBranchSymbolNode: SetSingleBranchSymbolNode() returned with error!");
                }
            }
            catch (Exception ex)
            {
                parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
                logger.LogException(ex, ex.StackTrace);
                bRetVal = false;
            }
            return bRetVal;
        }
        /// <summary>
        /// The flat counterpart of the hierarchical leaf add. It uses the physical fill, which also
        /// records the handle and memory-area name. UpdateAllSymbolNodesOfDriverObject calls it
        /// with addNodesToNodeManager set to true for symbols that have no node yet.
        /// </summary>
        private bool AddSingleFlatPhysicalSymbolNode(string driverObjectName, NodeId symbolsFolderNodeId, uint symbolHandle, string symbolName, bool addNodesToNodeManager)
        {
            bool bRetVal = true;
            try
            {
                string channelNodeString = symbolsFolderNodeId.Identifier.ToString();
                CS7ADrvProcessDataAddressInfo tmpAddressInfo = new CS7ADrvProcessDataAddressInfo(string.Format("{0}.{1}", channelNodeString, symbolName));
                tmpAddressInfo.DrvObjectName = driverObjectName;
 
                if (FillAddressInfoObjectFromPhysicalSymbolObject(symbolName, symbolHandle, ref tmpAddressInfo))
                {
                    if (!SetSingleFlatPhysicalSymbolNode(channelNodeString, symbolsFolderNodeId, symbolName, tmpAddressInfo, addNodesToNodeManager))
                    {
                        parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: AddSingleFlatPhysicalSymbolNode: SetSingleFlatPhysicalSymbolNode() returned with error!");
                    }
                }
                else
                {
                    parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: AddSingleFlatPhysicalSymbolNode: FillAddressInfoObjectFromPhysicalSymbolObject() returned with error!");
                }
            }
            catch (Exception ex)
            {
                parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
                logger.LogException(ex, ex.StackTrace);
                bRetVal = false;
            }
            return bRetVal;
        }
        #endregion
        #region Update Symbol Nodes Methods (Change Symbol)
        private bool UpdateSingleSymbolNode(string driverObjectName, NodeId symbolsFolderNodeId, Node symbolNode, uint symbolHandle, string symbolName)
        {
            return true;
        }
        /// <summary>
        /// Re-checks one symbol node against the driver's current symbol list. If the driver still
        /// lists the node's browse name, the node is passed on for update with the matching handle;
        /// otherwise the node is deleted from the address space.
        /// </summary>
        private bool UpdateSingleSymbolNodeOfDriverObject(CICSDrvObjectsWhSymbolList drvObject, string driverObjectName, NodeId driverObjectNodeId, NodeId symbolNodeId)
        {
            bool bRetVal = true;
            try
            {
                InstanceNode symbolNode = m_server.NodeManager.FindInMemoryNode(symbolNodeId) as InstanceNode;
                if (symbolNode != null)
                {
                    // The symbol is matched by BrowseName.Name, so the node's browse name has to
                    // equal the driver's symbol name exactly, case included.
                    string symbolName = (symbolNode as Node).BrowseName.Name;
                    List<uint> tmpHandles = new List<uint>();
                    List<string> tmpNames = new List<string>();
                    // GetSymbols fills two parallel lists, with handle i belonging to name i. The
                    // empty string and false arguments are the same ones used by the full update
                    // below.
                    if (drvObject.GetSymbols(string.Empty, false, ref tmpHandles, ref tmpNames))
                    {
                        // The folder id is rebuilt as "<driver node identifier>.Symbols", which is
                        // the layout the add and update routines expect.
                        NodeId symbolsFolderNodeId = new NodeId(string.Format("{0}.{1}", (driverObjectNodeId.Identifier).ToString(), "Symbols"), m_server.InstanceNamespaceIndex);
                        int index = (-1);
                        // If a name appears more than once, IndexOf picks its first position and
                        // so the first matching handle.
                        if ((index = tmpNames.IndexOf(symbolName)) >= 0)
                        {
                            UpdateSingleSymbolNode(driverObjectName, symbolsFolderNodeId, symbolNode, tmpHandles[index], symbolName);
                        }
                        else
                        {
                            // Delete Symbol has occured in driver
                            m_server.NodeManager.DeleteNode(m_server.DefaultRequestContext, symbolNodeId, true);
                        }
                    }
                    else
                    {
                        parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: UpdateSingleSymbolNodeOfDriverObject: Symbol not found in BGS!");
                    }
                }
                else
                {
                    parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: UpdateSingleSymbolNodeOfDriverObject: Symbol node not in node manager!");
                }
            }
            catch (Exception ex)
            {
                parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
                logger.LogException(ex, ex.StackTrace);
                bRetVal = false;
            }
            return bRetVal;
        }
        /// <summary>
        /// Synchronises the symbols folder of one driver object with the driver's current symbol
        /// list, in two passes. The first pass updates or adds a node for each reported symbol. The
        /// second deletes organized child nodes whose browse name is no longer reported. For
        /// example, if the driver reports A and B while the folder organizes A and C, then A is
        /// updated, B is added and C is deleted.
        /// </summary>
        private bool UpdateAllSymbolNodesOfDriverObject(CICSDrvObjectsWhSymbolList drvObject, string driverObjectName, NodeId driverObjectNodeId)
        {
            bool bSuccess = true;

            try
            {
                // Get current symbolnames from driver object
                List<uint> tmpHandles = new List<uint>();
                List<string> tmpNames = new List<string>();

                // If the driver cannot deliver its symbols, neither pass runs, so no node is added
                // or deleted. The failure is only logged and true is returned.
                if (drvObject.GetSymbols(string.Empty, false, ref tmpHandles, ref tmpNames))
                {
                    string symbolsFolderNodeIdIdentifier = driverObjectNodeId.Identifier.ToString() + "." + "Symbols";
                    NodeId symbolsFolderNodeId = new NodeId(symbolsFolderNodeIdIdentifier, m_server.InstanceNamespaceIndex);

                    // i walks the names list in step with the handles loop. This relies on both
                    // lists having the same order and length, and an out-of-range index throws
                    // into the catch block.
                    int i = 0;
                    // This list holds the names the driver reports, not names read from the node
                    // manager. The pruning pass below tests each child against it.
                    List<string> nodeNamesInNodeManager = new List<string>();

                    string tmpSymbolName = string.Empty;

                    foreach (uint symbolHandle in tmpHandles)
                    {
                        tmpSymbolName = tmpNames[i++];
                        nodeNamesInNodeManager.Add(tmpSymbolName);

                        // Symbol node ids follow "<driver node identifier>.Symbols.<symbol name>",
                        // so an existing node is found only if it was created under that exact id.
                        NodeId symbolNodeId = new NodeId(symbolsFolderNodeIdIdentifier + "." + tmpSymbolName, m_server.InstanceNamespaceIndex);

                        Node symbolNode = (Node)m_server.NodeManager.FindInMemoryNode(symbolNodeId);
                        if (symbolNode != null)
                        {
                            UpdateSingleSymbolNode(driverObjectName, symbolsFolderNodeId, symbolNode, symbolHandle, tmpSymbolName);
                        }
                        else
                        {
                            // add single flat physical symbol node anyway
                            AddSingleFlatPhysicalSymbolNode(driverObjectName, symbolsFolderNodeId, symbolHandle, tmpSymbolName, true);

                        }
                    }

                    // find nodes whose symbols no longer exist in the driver object and delete them recursively
                    List<ReferenceNode> references = (m_server.NodeManager.FindInMemoryNode(symbolsFolderNodeId) as InstanceNode).FindAllReferences();

                    // The symbols folder must be in memory at this point; otherwise the cast
                    // result is null and the call throws into the catch block.
                    InstanceNode referenceTargetAsInstanceNode = null;

                    // Only forward Organizes references are followed, so the folder's own parent,
                    // reached through an inverse reference, is never a candidate for deletion.
                    foreach (ReferenceNode refNode in references.Where(X => X.ReferenceTypeId == UnifiedAutomation.UaBase.ReferenceTypeIds.Organizes))
                    {
                        if (!refNode.IsInverse)
                        {
                            referenceTargetAsInstanceNode = m_server.NodeManager.FindInMemoryNode(refNode.TargetId.ToNodeId(m_server.NamespaceUris)) as InstanceNode;

                            // Children are compared by browse name against the driver's names. A
                            // child whose name is still reported is kept, even if its node id
                            // differs from the id built above.
                            if (!nodeNamesInNodeManager.Contains(((referenceTargetAsInstanceNode as Node).BrowseName).Name))
                            {
                                m_server.NodeManager.DeleteNode(m_server.DefaultRequestContext, referenceTargetAsInstanceNode.NodeId, true);
                            }
                        }
                    }

                }
                else
                {
                    // Failing to read the symbol list leaves the address space unchanged; only
                    // this log line records the failure.
                    parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: UpdateAllSymbolNodesOfDriverObject: Failed to get symbols from BGS!");
                }
            }
            catch (Exception ex)
            {
                parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
                logger.LogException(ex, ex.StackTrace);
                bSuccess = false;
            }
            return bSuccess;
        }
        #endregion
    }
}
