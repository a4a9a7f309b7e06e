/*
 * Builds and refreshes OPC UA address-space nodes for the symbols a driver object reports, and
 * keeps two shared collections in step with them: m_DrvObjectDict for runtime symbol objects and
 * m_ServerNodeList for node identifier strings. AddDriverObjectSymbolNodes first reads the driver
 * object's symbol structure. A flat object gets one node per symbol through
 * AddSingleFlatPhysicalSymbolNode. A hierarchical object waits for its symbols, adds leaf nodes
 * and then branch nodes, and recurses into each branch. UpdateTiaSymbolNodesOfTiaDB reconciles one
 * existing branch folder: it updates known children, adds new ones and deletes children the driver
 * no longer reports. SetSingleFlatPhysicalSymbolNode builds one symbol object, typed by
 * GetSymbolTypeDefinitionId, with a "Value" variable bound to the symbol's address info. Every
 * method turns an exception into a log entry and a false or null result rather than letting it
 * propagate.
 */
using BriraVan;
using DorvaVel;
using GalvaVan.GALSAREX;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
using static BriraVan.CICSDrv;
using NodeId = UnifiedAutomation.UaBase.NodeId;
using ServerNodeAccessLevel = UnifiedAutomation.UaBase.AccessLevel;

namespace LANTAVIA.Background
{
    public partial class CBackgroundThreads
    {
        /// <summary>
        /// Reconciles the children of one branch folder with the symbols the driver currently
        /// reports under branchSymbolPath. Leaves are handled first and branches second, and only
        /// then are stale children deleted, because the deletion step needs the complete list of
        /// surviving names. A child node's identifier is the folder identifier, a dot and the
        /// symbol name. Returns false only when an exception is caught; a folder that is not in
        /// memory, or a failed symbol query, still yields true.
        /// </summary>
        private bool UpdateTiaSymbolNodesOfTiaDB(CICSDrvObjectsWhSymbolList drvObject, string driverObjectName, NodeId driverObjectNodeId, string branchSymbolPath, NodeId branchSymbolNodeId)
        {
            // Stays true unless the catch block runs; individual add or update calls that fail do
            // not change it.
            bool success = true;

            try
            {
                List<uint> symbolHandles = new List<uint>();
                List<string> symbolNames = new List<string>();

                // Result lists for the GetSymbols query whose leaf flag is false, i.e. the branch
                // symbols under the same path.
                List<uint> falseBranchSymbolHandles = new List<uint>();
                List<string> falseBranchSymbolNames = new List<string>();

                int idx = 0;

                // Collects the name of every child that should survive; the deletion pass compares
                // each child's browse name against this list.
                List<string> existingNodes = new List<string>();
                string symbolName = "";

                // If the branch folder is not loaded in memory, the method does nothing and
                // reports success.
                if (m_server.NodeManager.FindInMemoryNode(branchSymbolNodeId) is UnifiedAutomation.UaBase.InstanceNode _HierachicalBranchFolder)
                {
                    //----------------------------------------------------------------------------------------------------------
                    // Add/update leaf symbols
                    if (drvObject.GetSymbols(branchSymbolPath, true, ref symbolHandles, ref symbolNames) && symbolHandles != null && symbolNames != null)
                    {
                        // idx walks symbolNames in step with symbolHandles, so both lists must be
                        // the same length and in the same order.
                        idx = 0;
                        foreach (uint symbolHandle in symbolHandles)
                        {
                            symbolName = symbolNames[idx++];

                            // Add leaf to list of existing nodes (to prevent deletion later)
                            existingNodes.Add(symbolName);

                            // Example: folder identifier "DB1.Motor" and symbol "Speed" give the
                            // identifier "DB1.Motor.Speed" in the instance namespace. A null
                            // folder identifier makes the string start with the dot.
                            NodeId nodeId = new UnifiedAutomation.UaBase.NodeId(branchSymbolNodeId.Identifier?.ToString() + "." + symbolName, m_server.InstanceNamespaceIndex);
                            UnifiedAutomation.UaBase.Node existingNode = m_server.NodeManager.FindInMemoryNode(nodeId);

                            // An existing node is updated in place so that clients keep the same
                            // node; only a missing node is created, with the add flag set to true.
                            if (existingNode != null)
                                UpdateSingleSymbolNode(driverObjectName, branchSymbolNodeId, existingNode, symbolHandle, symbolName);
                            else
                                AddSingleHierachicalLeafSymbolNode(driverObjectName, branchSymbolNodeId, symbolHandle, symbolName, true);
                        }
                    }
                    //----------------------------------------------------------------------------------------------------------
                    // Add/update branches
                    if (drvObject.GetSymbols(branchSymbolPath, false, ref falseBranchSymbolHandles, ref falseBranchSymbolNames) && falseBranchSymbolHandles != null && falseBranchSymbolNames != null)
                    {
                        // Restarts the index for the branch lists, which are separate from the
                        // leaf lists.
                        idx = 0;
                        foreach (uint symbolHandle in falseBranchSymbolHandles)
                        {
                            // Get symbol name
                            symbolName = falseBranchSymbolNames[idx++];

                            bool created = true;

                            // Continue, if symbol has already been added as leaf
                            if (!symbolHandles.Contains(symbolHandle))
                            {
                                // Add branch to list of existing nodes (to prevent deletion later)
                                existingNodes.Add(symbolName);

                                // Branch nodes follow the same identifier scheme as leaves, so a
                                // branch whose handle is also a leaf is skipped above to avoid
                                // touching the same node twice.
                                NodeId nodeId = new UnifiedAutomation.UaBase.NodeId(branchSymbolNodeId.Identifier?.ToString() + "." + symbolName, m_server.InstanceNamespaceIndex);
                                UnifiedAutomation.UaBase.Node existingNode = m_server.NodeManager.FindInMemoryNode(nodeId);
                                if (existingNode != null)
                                    UpdateSingleSymbolNode(driverObjectName, branchSymbolNodeId, existingNode, symbolHandle, symbolName);
                                else
                                    created = AddSingleHierachicalBranchSymbolNode(driverObjectName, branchSymbolNodeId, symbolHandle, symbolName, true);
                            }
                        }
                    }

                    //----------------------------------------------------------------------------------------------------------
                    // Now delete non existing child nodes
                    var childNodes = m_server.NodeManager.FindInMemoryNode(branchSymbolNodeId).FindAllReferences();
                    UnifiedAutomation.UaBase.InstanceNode treeNode = null;

                    // Only Organizes references are considered, since these are the references the
                    // symbol objects are created with below their parent.
                    foreach (var reference in childNodes.Where(X => X.ReferenceTypeId == ReferenceTypeIds.Organizes))
                    {
                        // The inverse Organizes reference points up to the folder's own parent, so
                        // only forward references denote children.
                        if (!reference.IsInverse)
                        {
                            // Resolves the child by converting the expanded target id with the
                            // server's namespace table.
                            treeNode = m_server.NodeManager.FindInMemoryNode(reference.TargetId.ToNodeId(m_server.NamespaceUris)) as UnifiedAutomation.UaBase.InstanceNode;
                            // Matching is by browse name, not node id, so a child is kept exactly
                            // when its browse name equals one of the names collected in
                            // existingNodes.
                            if (!existingNodes.Contains(treeNode.BrowseName.Name))
                                m_server.NodeManager.DeleteNode(m_server.DefaultRequestContext, treeNode.NodeId, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Writes a short notice to the log viewer and the full exception to the log file,
                // then reports failure to the caller.
                parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, $"S7A UA Server Thread: Exception!See the log file for a detailed fault description");
                logger.LogException(ex, ex.StackTrace);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Has no await, so it runs AddDriverObjectSymbolNodes on the caller's thread and returns
        /// its result as an already completed task; any waiting inside that method blocks the
        /// caller for that time.
        /// </summary>
        private async Task<bool> AddDataBlockSymbolNodesAsync(CICSDrvObjectsWhSymbolList drvobject, string driverObjectName, string parentSymbol, bool leafs, UnifiedAutomation.UaBase.NodeId symbolParentNodeId, string symbolParentIdentifier, bool addNodesToNodeManager)
        {
            return AddDriverObjectSymbolNodes(drvobject, driverObjectName, parentSymbol, leafs, symbolParentNodeId, symbolParentIdentifier, addNodesToNodeManager);
        }

        /// <summary>
        /// Creates nodes for the symbols of a driver object below symbolParentNodeId.
        /// symbolParentIdentifier is the string part of that parent's node id and is used to
        /// compose child ids. parentSymbol is the driver-side symbol path; empty means the top of
        /// the object. The result is false only when an exception is caught.
        /// </summary>
        private bool AddDriverObjectSymbolNodes(CICSDrvObjectsWhSymbolList drvobject, string driverObjectName, string parentSymbol, bool leafs, UnifiedAutomation.UaBase.NodeId symbolParentNodeId, string symbolParentIdentifier, bool addNodesToNodeManager)
        {
            // Failed individual symbols are logged or traced but do not turn this to false.
            bool success = true;

            List<uint> symbolHandles = new List<uint>();
            List<string> symbolNames = new List<string>();

            List<uint> branchSymbolHandles = new List<uint>();
            List<string> branchSymbolNames = new List<string>();

            // Shared index into the name lists; it is reset before each loop in the hierarchical
            // path.
            int idx = 0;

            try
            {
                // Nothing is built when the symbol structure property cannot be read; the method
                // then returns true without logging.
                if (drvobject.GetPropertyValue(() => drvobject.SymbolStructure))
                {
                    string msg;
                    if (drvobject.SymbolStructure == ESymbolStruct.Flat)
                    {
                        // Start time for the runtime figure written to the log after the flat
                        // symbols are added.
                        DateTime dt = DateTime.Now;

                        // An empty path asks the driver for every leaf symbol of a flat object.
                        if (drvobject.GetSymbols(String.Empty, true, ref symbolHandles, ref symbolNames))
                        {
                            if (symbolHandles != null && symbolNames != null)
                            {
                                // Both counters are reset before the flat loop starts.
                                cumRt1 = 0;
                                cumRt2 = 0;
                                foreach (uint symbolHandle in symbolHandles)
                                {
                                    // Read symbol info
                                    if (AddSingleFlatPhysicalSymbolNode(driverObjectName, symbolParentNodeId, symbolHandle, symbolNames[idx], addNodesToNodeManager))
                                    {
                                        // Create new driver object for dictionary, using symbol info from driver object
                                        string runtimeDriverObjectName = String.Format("{0}.{1}", driverObjectName, symbolNames[idx]);
                                        // The dictionary key is the driver object name, a dot and
                                        // the symbol name, e.g. "DB5" and "Temp" give "DB5.Temp".
                                        // A key already present is only traced, and the first
                                        // entry is kept.
                                        if (!m_DrvObjectDict.ContainsKey(runtimeDriverObjectName))
                                        {
                                            // The runtime object carries only the symbol handle,
                                            // which links the dictionary entry to the driver's
                                            // symbol.
                                            CICSDrvSymbol runtimeDriverObject = new CICSDrvSymbol();
                                            runtimeDriverObject.Handle = (int)symbolHandle;
                                            m_DrvObjectDict.Add(runtimeDriverObjectName, runtimeDriverObject);
                                        }
                                        else
                                            System.Diagnostics.Trace.WriteLine(String.Format("AddDriverObjectSymbolNodes: Duplicate driver object {0}!", runtimeDriverObjectName));
                                    }
                                    else
                                        System.Diagnostics.Trace.WriteLine(String.Format("AddDriverObjectSymbolNodes: AddSingleFlatPhysicalSymbolNode() failed!"));
                                    // Advances for every handle, whether or not the node was
                                    // added, so that idx stays aligned with symbolNames.
                                    idx++;
                                }
                            }

                            TimeSpan ts = DateTime.Now - dt;
                            // idx now equals the number of handles processed, so the logged count
                            // includes symbols whose node creation failed.
                            msg = $"DriverObject '{drvobject.Name}': {idx} symbols added! runtime = {ts.TotalSeconds}";
                            parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.information, msg);
                        }
                    }
                    else if (drvobject.SymbolStructure == ESymbolStruct.Hierachical)
                    {
                        // Starts as true so that recursive calls, which pass a non-empty
                        // parentSymbol, skip the wait for symbol loading.
                        bool symbolsInitialized = true;

                        if (String.IsNullOrEmpty(parentSymbol))
                        {
                            symbolsInitialized = false;
                            // Timeout limit to wait for TIA symbols to be loaded and initialized
                            DateTime timeLimit = DateTime.Now + new TimeSpan(0, 2, 0);

                            // Polls the data block every two seconds until its symbols are
                            // initialized or two minutes have passed, which allows roughly sixty
                            // attempts.
                            do
                            {
                                // The property value is taken only if it could be fetched;
                                // otherwise the previous value, false, is kept and the loop waits
                                // again.
                                if (drvobject.GetPropertyValue(() => (drvobject as S7AClassLibrary.CS7ADataBlock_TIA).SymbolsInitialized))
                                    symbolsInitialized = (drvobject as S7AClassLibrary.CS7ADataBlock_TIA).SymbolsInitialized;

                                if (symbolsInitialized)
                                    break;

                                msg = $"Data block {driverObjectName}: Waiting for symbols loaded...";
                                parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.information, msg);
                                Thread.Sleep(2000);
                            }
                            while (!symbolsInitialized && DateTime.Now < timeLimit);

                            // After a timeout this message is skipped, and the else branch further
                            // down logs the failure instead.
                            if (symbolsInitialized)
                            {
                                msg = $"Data block {driverObjectName}: Symbols loaded! Adding nodes...";
                                parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.information, msg);
                            }
                        }

                        // Leaves are added before branches, because the branch loop uses the leaf
                        // handles to skip symbols that are both.
                        if (symbolsInitialized)
                        {
                            //----------------------------------------------------------------------------------------------------------
                            // Add all leaf symbols of data block

                            if (drvobject.GetSymbols(parentSymbol, true, ref symbolHandles, ref symbolNames))
                            {
                                // A successful query can still yield null lists, which are treated
                                // as having no symbols.
                                if (symbolHandles != null && symbolNames != null)
                                {
                                    // Leaf nodes are always created with the add flag true,
                                    // whatever addNodesToNodeManager is; branch creation below
                                    // passes the flag through unchanged.
                                    idx = 0;
                                    foreach (uint symbolHandle in symbolHandles)
                                    {
                                        AddSingleHierachicalLeafSymbolNode(driverObjectName, symbolParentNodeId, symbolHandle, symbolNames[idx++], true);
                                    }
                                }
                            }
                            else
                            {
                                msg = $"Data block {driverObjectName}: Failed to load leaf symbols!";
                                parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, msg);
                            }

                            //----------------------------------------------------------------------------------------------------------
                            // Add all branch symbols of data block

                            if (drvobject.GetSymbols(parentSymbol, false, ref branchSymbolHandles, ref branchSymbolNames))
                            {
                                if (branchSymbolHandles != null && branchSymbolNames != null)
                                {
                                    idx = 0;
                                    foreach (uint symbolHandle in branchSymbolHandles)
                                    {
                                        // Defaults to true, so a branch that was already added as
                                        // a leaf is still descended into for its children.
                                        bool created = true;
                                        // Continue, if symbol has already been added as leaf
                                        if (!symbolHandles.Contains(symbolHandle))
                                            created = AddSingleHierachicalBranchSymbolNode(driverObjectName, symbolParentNodeId, symbolHandle, branchSymbolNames[idx], addNodesToNodeManager);

                                        // Only branches that exist, or that were created just now,
                                        // are recursed into; a failed creation is logged and its
                                        // subtree is skipped.
                                        if (created)
                                        {
                                            // The child folder's identifier extends the parent
                                            // identifier, e.g. "DB1" and "Data" give "DB1.Data",
                                            // and it becomes the parent identifier of the
                                            // recursive call.
                                            string nodeIdString = symbolParentIdentifier + "." + branchSymbolNames[idx];
                                            NodeId branchSymbolNodeId = new UnifiedAutomation.UaBase.NodeId(nodeIdString, m_server.InstanceNamespaceIndex);

                                            string symbolName = "";
                                            // At the top level the driver-side path of a branch is
                                            // its bare name.
                                            if (String.IsNullOrEmpty(parentSymbol))
                                                symbolName = branchSymbolNames[idx];
                                            else
                                            {
                                                // Below the top level the path is normally the
                                                // parent path, a dot and the name.
                                                symbolName = parentSymbol + "." + branchSymbolNames[idx];

                                                // Positions of the first '[' and the first ']', used
                                                // to recognize an array element name such as
                                                // "Values[3]".
                                                int idx1 = branchSymbolNames[idx].IndexOf('[');
                                                int idx2 = branchSymbolNames[idx].IndexOf(']');

                                                // Applies only when the brackets are in order and
                                                // ']' is the last character, i.e. the name ends in
                                                // an index.
                                                if (idx1 >= 0 && idx2 >= 0 && idx2 > idx1 && idx2 == branchSymbolNames[idx].Length - 1)
                                                {
                                                    // LastIndexOf returns -1 for a path without a dot,
                                                    // so the +1 then takes the whole path as the array
                                                    // name.
                                                    string arrayName = parentSymbol.Substring(parentSymbol.LastIndexOf('.') + 1);
                                                    // Example: parent path "DB1.Data.Values" and element
                                                    // "Values[3]" give the array name "Values", so the
                                                    // path becomes "DB1.Data.Values[3]" instead of
                                                    // "DB1.Data.Values.Values[3]".
                                                    if (branchSymbolNames[idx].StartsWith(arrayName))
                                                        symbolName = parentSymbol + branchSymbolNames[idx].Substring(idx1);
                                                }
                                            }

                                            // Each level queries both leaves and branches, so the
                                            // recursion descends until GetSymbols reports no
                                            // further branches. The return value of the recursive
                                            // call is not checked.
                                            AddDriverObjectSymbolNodes(drvobject, driverObjectName, symbolName, true, branchSymbolNodeId, nodeIdString, addNodesToNodeManager);
                                        }
                                        else
                                        {
                                            msg = $"Data block {driverObjectName}: Symbol {branchSymbolNames[idx]} Failed to add node!";
                                            parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, msg);
                                        }
                                        // Advances for every branch, including failed ones, to
                                        // keep branchSymbolNames aligned with the handles.
                                        idx++;
                                    }
                                }
                            }
                            else
                            {
                                msg = $"Data block {driverObjectName}: Failed to load branch symbols!";
                                parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, msg);
                                logger.LogError(msg);
                            }
                        }
                        else
                        {
                            // Reached when the two-minute wait ended without the symbols being
                            // initialized.
                            msg = $"Data block {driverObjectName}: Symbols not available withint 2 minutes!";
                            parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, msg);
                            logger.LogError(msg);
                        }
                    }
                    else
                    {
                        // The symbol structure could not be determined, therefore delete the existing folder node
                        m_server.NodeManager.DeleteNode(m_server.DefaultRequestContext, symbolParentNodeId, true);
                    }
                }
            }
            catch (Exception ex)
            {
                parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, $"S7A UA Server Thread: Exception!See the log file for a detailed fault description");
                logger.LogException(ex, ex.StackTrace);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Picks the object type for a symbol node from three properties of the symbol info: the
        /// data type (bit, ASCII or any other), the value type (scalar or not) and the address type
        /// (physical or control tag). That gives ten fixed type ids in the type namespace. Returns
        /// null for an address type that is neither physical nor controlTag, or when an exception
        /// is caught; SetSingleFlatPhysicalSymbolNode reports null as a missing type definition.
        /// </summary>
        private NodeId GetSymbolTypeDefinitionId(CS7ADrvProcessDataAddressInfo addressInfoObject)
        {
            NodeId typeDefinitionId = null;
            try
            {
                // The default label comes first but, as always in C#, it applies only to data
                // types that match no other case, here anything other than bit and ASCII.
                switch ((CICSDrv.EDataTypeNum_t)addressInfoObject.SymbolInfo.DataType)
                {
                    default:
                        switch (addressInfoObject.SymbolInfo.ValueType)
                        {
                            case EValueType.scalar:
                                switch (addressInfoObject.SymbolInfo.AddressType)
                                {
                                    case EAddressType.physical:
                                        typeDefinitionId = new NodeId(1030u, m_server.TypeNamespaceIndex);
                                        break;
                                    case EAddressType.controlTag:
                                        typeDefinitionId = new NodeId(1031u, m_server.TypeNamespaceIndex);
                                        break;
                                }
                                break;
                            // Covers every value type other than scalar, including arrays.
                            default:
                                switch (addressInfoObject.SymbolInfo.AddressType)
                                {
                                    case EAddressType.physical:
                                        typeDefinitionId = new NodeId(1032u, m_server.TypeNamespaceIndex);
                                        break;
                                    case EAddressType.controlTag:
                                        typeDefinitionId = new NodeId(1033u, m_server.TypeNamespaceIndex);
                                        break;
                                }
                                break;
                        }
                        break;
                    case CICSDrv.EDataTypeNum_t.DATA_TYPE_BIT_NUM:
                        switch (addressInfoObject.SymbolInfo.ValueType)
                        {
                            case EValueType.scalar:
                                switch (addressInfoObject.SymbolInfo.AddressType)
                                {
                                    case EAddressType.physical:
                                        typeDefinitionId = new NodeId(1026u, m_server.TypeNamespaceIndex);
                                        break;
                                    case EAddressType.controlTag:
                                        typeDefinitionId = new NodeId(1027u, m_server.TypeNamespaceIndex);
                                        break;
                                }
                                break;
                            default:
                                switch (addressInfoObject.SymbolInfo.AddressType)
                                {
                                    case EAddressType.physical:
                                        typeDefinitionId = new NodeId(1028u, m_server.TypeNamespaceIndex);
                                        break;
                                    case EAddressType.controlTag:
                                        typeDefinitionId = new NodeId(1029u, m_server.TypeNamespaceIndex);
                                        break;
                                }
                                break;
                        }
                        break;
                    // ASCII symbols are typed by address type alone; their value type does not
                    // affect the choice.
                    case CICSDrv.EDataTypeNum_t.DATA_TYPE_ASCII_NUM:
                        switch (addressInfoObject.SymbolInfo.AddressType)
                        {
                            case EAddressType.physical:
                                typeDefinitionId = new NodeId(1034u, m_server.TypeNamespaceIndex);
                                break;
                            case EAddressType.controlTag:
                                typeDefinitionId = new NodeId(1035u, m_server.TypeNamespaceIndex);
                                break;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // The id stays null after an exception, so the caller sees the same result as for
                // an unknown address type.
                parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, $"S7A UA Server Thread: GetSymbolTypeDefinitionId: Exception! See the log file for a detailed fault description");
                logger.LogException(ex, ex.StackTrace);
            }

            return typeDefinitionId;
        }

        /// <summary>
        /// Add a branch object node for a symbol below the symbols folder
        /// </summary>
        /// <param name="symbolsFolderIdentifier"></param>
        /// <param name="symbolsFolderNodeId"></param>
        /// <param name="symbolName"></param>
        /// <param name="addNode"></param>
        private bool SetSingleBranchSymbolNode(string symbolsFolderIdentifier, NodeId symbolsFolderNodeId, string symbolName, bool addNode)
        {
            // Stays true when addNode is false, since nothing is attempted then.
            bool success = true;
            try
            {
                NodeId typeDefinitionId = null;

                // Same identifier scheme as the other symbol nodes: folder identifier, a dot and
                // the symbol name.
                NodeId symbolNodeId = new NodeId(symbolsFolderIdentifier + "." + symbolName, m_server.InstanceNamespaceIndex);


                if (addNode)
                {
                    // The fixed object type used for branch nodes, separate from the ten symbol
                    // types chosen in GetSymbolTypeDefinitionId.
                    typeDefinitionId = new NodeId(1025u, m_server.TypeNamespaceIndex);

                    // Add branch to node manager
                    var settings = new CreateObjectSettings
                    {
                        ParentNodeId = symbolsFolderNodeId,
                        ParentAsOwner = true,
                        ReferenceTypeId = ReferenceTypeIds.Organizes,
                        RequestedNodeId = symbolNodeId,
                        BrowseName = new UnifiedAutomation.UaBase.QualifiedName(symbolName, m_server.TypeNamespaceIndex),
                        TypeDefinitionId = typeDefinitionId
                    };
                    // The node is owned by the folder and linked to it by Organizes, the reference
                    // the reconcile pass follows when it looks for stale children. The browse name
                    // carries the type namespace index.
                    var node = m_server.NodeManager.CreateObject(m_server.DefaultRequestContext, settings);
                }

            }
            catch (UnifiedAutomation.UaBase.StatusException)
            {
                // A status exception from the node manager is reported to the log viewer only,
                // without writing details to the log file.
                parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, String.Format($"S7A UA Server Thread: status exception!"));
                success = false;
            }
            catch (Exception ex)
            {
                parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, $"S7A UA Server Thread: Exception!See the log file for a detailed fault description");
                logger.LogException(ex, ex.StackTrace);
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Builds or refreshes the node for one flat symbol: an object typed from the symbol info,
        /// plus a "Value" variable that carries the address info as UserData. When
        /// addNodesToNodeManager is false, only the bookkeeping and the UserData binding of an
        /// existing Value node are done. Returns false when the symbol info is missing, the type
        /// cannot be determined or an exception is caught.
        /// </summary>
        private bool SetSingleFlatPhysicalSymbolNode(string symbolsFolderIdentifier, NodeId symbolsFolderNodeId, string symbolName, CS7ADrvProcessDataAddressInfo addressInfoObject, bool addNodesToNodeManager)
        {
            bool success = true;
            try
            {
                NodeId typeDefinitionId = null;

                // Example: folder "PLC1.Symbols" and symbol "Temp" give the object id
                // "PLC1.Symbols.Temp"; its value variable is then "PLC1.Symbols.Temp.Value".
                NodeId symbolNodeId = new NodeId(symbolsFolderIdentifier + "." + symbolName, m_server.InstanceNamespaceIndex);

                // The identifier is recorded even when no node is created, and the Contains check
                // keeps entries unique.
                if (!m_ServerNodeList.Contains(symbolNodeId.Identifier.ToString()))
                    m_ServerNodeList.Add(symbolNodeId.Identifier.ToString());

                // Without symbol info, or with an undefined address type, no node work is done and
                // the method reports failure.
                if (addressInfoObject.SymbolInfo != null && addressInfoObject.SymbolInfo.AddressType != EAddressType.undefined)
                {
                    typeDefinitionId = GetSymbolTypeDefinitionId(addressInfoObject);

                    // Create symbol folder node, containing the DP value node 'Value'
                    if (typeDefinitionId != null)
                    {
                        if (addNodesToNodeManager)
                        {
                            // An object that already exists is not created again, so repeated
                            // calls leave it as it is.
                            bool nodeAlreadyAdded = (m_server.NodeManager.FindInMemoryNode(symbolNodeId) != null);
                            if (!nodeAlreadyAdded)
                            {
                                // Add branch to node manager
                                var settings = new CreateObjectSettings
                                {
                                    ParentNodeId = symbolsFolderNodeId,
                                    ParentAsOwner = true,
                                    ReferenceTypeId = ReferenceTypeIds.Organizes,
                                    RequestedNodeId = symbolNodeId,
                                    BrowseName = new UnifiedAutomation.UaBase.QualifiedName(symbolName, m_server.TypeNamespaceIndex),
                                    TypeDefinitionId = typeDefinitionId
                                };

                                var node = m_server.NodeManager.CreateObject(m_server.DefaultRequestContext, settings);

                                // Delete signal conditioning nodes - 'Name' / 'Description'
                                NodeId nodeId = new NodeId(symbolsFolderIdentifier + "." + symbolName + ".SignalCond.Name", m_server.InstanceNamespaceIndex);
                                // Right after creation, the 'SignalCond.Name' and
                                // 'SignalCond.Description' children below the new object are
                                // removed by their composed ids.
                                m_server.NodeManager.DeleteNode(m_server.DefaultRequestContext, nodeId, true);
                                nodeId = new NodeId(symbolsFolderIdentifier + "." + symbolName + ".SignalCond.Description", m_server.InstanceNamespaceIndex);
                                m_server.NodeManager.DeleteNode(m_server.DefaultRequestContext, nodeId, true);
                            }
                        }
                    }
                    else
                    {
                        // A missing type definition marks failure, but processing continues, so
                        // the value node is still configured.
                        string str = String.Format("S7A UA Server Thread: Symbol '{0}': Type definition missing!", symbolName);
                        parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, str);
                        logger.LogError(str);
                        success = false;
                    }

                    // Boolean with value rank -1 (scalar) is only an initial value; each case
                    // below sets the real type before it is used.
                    TypeInfo typeInfo = new UnifiedAutomation.UaBase.TypeInfo(UnifiedAutomation.UaBase.BuiltInType.Boolean, -1);

                    // The data type selects both the value's UA type and which optional child
                    // nodes are built; the global ValueNodesOnly flag suppresses the address-info
                    // and signal-conditioning children.
                    switch ((CICSDrv.EDataTypeNum_t)addressInfoObject.SymbolInfo.DataType)
                    {
                        case CICSDrv.EDataTypeNum_t.DATA_TYPE_BIT_NUM:
                            // Bit symbols get address-info nodes but no signal-conditioning nodes.
                            if (!ServerService.CS7AOPCUAServerService.IDO_App_GP.ValueNodesOnly)
                            {
                                SetSymbolPhysAddressInfoNodes(symbolsFolderIdentifier, symbolName, addressInfoObject, addNodesToNodeManager);
                            }

                            if (addNodesToNodeManager)
                            {
                                if (addressInfoObject.SymbolInfo.ValueType == EValueType.array)
                                    typeInfo = TypeInfo.Arrays.Boolean;
                                else
                                    typeInfo = TypeInfo.Scalars.Boolean;

                                // The runtime data-source object is stored on the address info,
                                // because the access level step below writes to
                                // addressInfoObject.Value. Both steps run only under the same
                                // addNodesToNodeManager condition.
                                addressInfoObject.Value = CreateDrvProcessDataSourceObject(symbolNodeId, typeInfo, new Variant(), false);
                            }
                            break;
                        case CICSDrv.EDataTypeNum_t.DATA_TYPE_ASCII_NUM:
                            if (!ServerService.CS7AOPCUAServerService.IDO_App_GP.ValueNodesOnly)
                            {
                                SetSymbolPhysAddressInfoNodes(symbolsFolderIdentifier, symbolName, addressInfoObject, addNodesToNodeManager);

                                // Create additional symbol nodes - symbol options
                                if (addressInfoObject.SymbolInfo.HardwareOption != 0)
                                {
                                    AddSymbolStringOptionNode(symbolsFolderIdentifier, symbolName, addressInfoObject.SymbolInfo.HardwareOption, addNodesToNodeManager);
                                }
                            }
                            // Add DrvProcessDataSourceObject nodes, containing runtime properties
                            if (addNodesToNodeManager)
                            {
                                typeInfo = TypeInfo.Scalars.String;
                                // ASCII symbols are always exposed as a scalar string with an
                                // empty initial value, whatever their value type.
                                addressInfoObject.Value = CreateDrvProcessDataSourceObject(symbolNodeId, TypeInfo.Scalars.String, new Variant(""), false);
                            }
                            break;
                        default:
                            if (!ServerService.CS7AOPCUAServerService.IDO_App_GP.ValueNodesOnly)
                            {
                                SetSymbolPhysAddressInfoNodes(symbolsFolderIdentifier, symbolName, addressInfoObject, addNodesToNodeManager);
                                SetSymbolSignalCondNodes(symbolsFolderIdentifier, symbolName, addressInfoObject, addNodesToNodeManager);
                            }

                            if (addNodesToNodeManager)
                            {
                                // Every other data type is mapped to a UA type from the driver
                                // data type together with scalar or array.
                                typeInfo = CTypeMapping.MapDriverDataTypeToUADataType((EDataTypeNum_t)addressInfoObject.SymbolInfo.DataType, addressInfoObject.SymbolInfo.ValueType);
                                addressInfoObject.Value = CreateDrvProcessDataSourceObject(symbolNodeId, typeInfo, new Variant(), false);
                            }
                            break;
                    }

                    if (addNodesToNodeManager)
                    {
                        // Creates the "Value" variable below the symbol object and binds it to
                        // addressInfoObject; its identifier is then recorded in the node list.
                        UnifiedAutomation.UaBase.VariableNode addedValueNode = m_server.NodeManager.SetVariableConfiguration(symbolNodeId, new QualifiedName("Value", m_server.TypeNamespaceIndex), 2u, addressInfoObject);

                        if (!m_ServerNodeList.Contains(addedValueNode.NodeId.Identifier.ToString()))
                            m_ServerNodeList.Add(addedValueNode.NodeId.Identifier.ToString());

                        // The variable's DataType is taken from the same typeInfo that was used to
                        // create the data-source object, so the two agree.
                        addedValueNode.DataType = UnifiedAutomation.UaBase.TypeUtils.GetDataTypeId(typeInfo);

                        // The address info is attached as UserData; the update path re-attaches a
                        // new instance the same way.
                        addedValueNode.UserData = addressInfoObject;
                        // Symbols in the memory areas MA_E, MA_A, MA_PE, MA_PA, MA_C and MA_T are
                        // exposed as read-only; all other areas get read and write access.
                        if (addressInfoObject.SymbolInfo.MemArea == CICSDrvDataBlock.EMemArea_t.MA_E ||
                            addressInfoObject.SymbolInfo.MemArea == CICSDrvDataBlock.EMemArea_t.MA_A ||
                            addressInfoObject.SymbolInfo.MemArea == CICSDrvDataBlock.EMemArea_t.MA_PE ||
                            addressInfoObject.SymbolInfo.MemArea == CICSDrvDataBlock.EMemArea_t.MA_PA ||
                            addressInfoObject.SymbolInfo.MemArea == CICSDrvDataBlock.EMemArea_t.MA_C ||
                            addressInfoObject.SymbolInfo.MemArea == CICSDrvDataBlock.EMemArea_t.MA_T)
                        {
                            addedValueNode.AccessLevel = (byte)ServerNodeAccessLevel.CurrentRead;
                        }
                        else
                        {
                            addedValueNode.AccessLevel = (byte)ServerNodeAccessLevel.CurrentRead | (byte)ServerNodeAccessLevel.CurrentWrite;
                        }

                        // Copies the node's access level to the runtime object so that both report
                        // the same rights.
                        addressInfoObject.Value.AccessLevel = addedValueNode.AccessLevel;
                        // A scalar gets the single dimension 0; an array gets its element count,
                        // e.g. an array of 10 elements gives the dimensions [10].
                        if (addressInfoObject.SymbolInfo.ValueType == EValueType.scalar)
                            addedValueNode.ArrayDimensions.Add(0);
                        else
                            addedValueNode.ArrayDimensions.Add(addressInfoObject.SymbolInfo.ArraySize);
                    }
                    else
                    {
                        // We are only updating nodes. Therfore it is neccessary to re-assign the address info
                        string valueNodeIdStr = symbolsFolderIdentifier + "." + symbolName + ".Value";
                        // The value node id is composed rather than looked up from a creation
                        // result, so it relies on the Value node having the identifier "<symbol
                        // id>.Value".
                        if (!m_ServerNodeList.Contains(valueNodeIdStr))
                            m_ServerNodeList.Add(valueNodeIdStr);
                        UnifiedAutomation.UaBase.VariableNode valueNode = (m_server.NodeManager.FindInMemoryNode(new NodeId(valueNodeIdStr, m_server.InstanceNamespaceIndex)) as UnifiedAutomation.UaBase.VariableNode);
                        // If the value node is not in memory, nothing is attached and the method
                        // still reports success.
                        if (valueNode != null)
                            valueNode.UserData = addressInfoObject;
                    }

                    // Runs on both the add path and the update path, so turning ValueNodesOnly on
                    // also prunes the 'AddressSettings' and 'SignalConditioning' nodes created
                    // earlier, removing them from the node list as well.
                    if (ServerService.CS7AOPCUAServerService.IDO_App_GP.ValueNodesOnly)
                    {
                        // We only need value nodes, therefore delete signal conditioning nodes
                        string nodeIdString = symbolsFolderIdentifier + "." + symbolName + ".AddressSettings";
                        m_ServerNodeList.Remove(nodeIdString);
                        NodeId nodeIdToDelete = new NodeId(nodeIdString, m_server.InstanceNamespaceIndex);
                        m_server.NodeManager.DeleteNode(m_server.DefaultRequestContext, nodeIdToDelete, true);

                        nodeIdString = symbolsFolderIdentifier + "." + symbolName + ".SignalConditioning";
                        m_ServerNodeList.Remove(nodeIdString);
                        nodeIdToDelete = new NodeId(nodeIdString, m_server.InstanceNamespaceIndex);
                        m_server.NodeManager.DeleteNode(m_server.DefaultRequestContext, nodeIdToDelete, true);
                    }

                }
                else
                {
                    // Reached when the symbol info is null or its address type is undefined;
                    // nothing is created or recorded beyond the object id.
                    string str = String.Format("S7A UA Server Thread: Symbol '{0}': Symbol information missing or incomplete", symbolName);
                    parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, str);
                    logger.LogError(str);
                    success = false;
                }
            }
            catch (Exception ex)
            {
                // Same reporting as elsewhere: a short notice to the log viewer, the full details
                // to the log file, and false to the caller.
                parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, $"S7A UA Server Thread: Exception!See the log file for a detailed fault description");
                logger.LogException(ex, ex.StackTrace);
                success = false;
            }
            return success;
        }
    }
}
