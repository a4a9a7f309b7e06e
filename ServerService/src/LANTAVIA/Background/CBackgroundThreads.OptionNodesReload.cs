/*
 * Builds and refreshes the OPC UA nodes that describe S7A driver objects, as part of the
 * background-thread class. The per-symbol methods build string node IDs by joining nodeIdBase, the
 * symbol name and fixed segments with dots. They create a read-only property variable under its
 * parent only when addNodesToNodeManager is set and the node is not already in memory, and most of
 * them then pass the value to SetSymbolChildNodeValue. ReloadConfigFromBGS deletes the whole root
 * subtree and rebuilds it through AddServerMethodes, AddServerNodes and AddChannelNodes.
 * AddNewNodes and RemoveOldNodes patch single branches from lists of dotted IDs by finding a
 * category segment: Symbols, DataBlocks, Devices or Channels. These methods share m_server,
 * m_ServerNodeList and m_DrvObjectDict; each catches every exception, logs it, and the bool
 * methods return false.
 */
using BriraVan;
using GalvaVan.GALSAREX;
using S7AClassLibrary;
using ServerService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
using DataTypeIds = UnifiedAutomation.UaBase.DataTypeIds;
using ObjectIds = UnifiedAutomation.UaBase.ObjectIds;
using VariableTypeIds = UnifiedAutomation.UaBase.VariableTypeIds;
namespace LANTAVIA.Background
{
    /// <summary>
    /// S7A OPC UA Server threads
    /// </summary>
    public partial class CBackgroundThreads
    {
        /// <summary>
        /// SetSymbolSignalCondNodes
        /// </summary>
        /// <param name="nodeIdBase"></param>
        /// <param name="symbolName"></param>
        /// <param name="addressInfoObject"></param>
        /// <param name="addNodesToNodeManager"></param>
        /// <returns></returns>
        private bool SetSymbolSignalCondNodes(string nodeIdBase, string symbolName, CS7ADrvProcessDataAddressInfo addressInfoObject, bool addNodesToNodeManager)
        {
            // Only the catch block sets this to false, so a symbol whose category lookup fails, or
            // that has no matching signal condition, still returns true.
            bool ret = true;
            try
            {
                // With the `as` cast, a SymbolInfo that is not a CICSDrvSymbol gives null here;
                // the call at the next condition then throws NullReferenceException, the catch
                // logs it and the method returns false.
                CICSDrvSymbol drvSymbolObject = addressInfoObject.SymbolInfo as CICSDrvSymbol;
                // GetPropertiesOfOpcUaCategory fills these lists as parallel columns, so the
                // position of a node name such as "EGU_Min" in parameterHeaderRequiredParamSetID
                // selects the configured property name at the same position in
                // parameterHeaderNames.
                List<string> parameterHeaderNames = null;
                List<string> parameterHeaderBrowseNames = null;
                List<string> parameterHeaderRequiredParamSetID = null;
                List<Type> parameterHeaderDataTypes = null;
                List<bool> parameterHeaderUseAlwaysAsInitVal = null;
                List<bool> parameterHeaderLookUpInDB = null;

                string nodestring = string.Empty;
                string readStringBuffer = string.Empty;
                // Existing limit nodes that no longer fit the configured parameter set are
                // collected here and deleted together at the end, after every lookup has run.
                List<NodeId> nodesToDel = new List<NodeId>();

                // If the category lookup returns false or any of the three checked lists is null,
                // nothing is created, updated or deleted and the method returns true.
                if (drvSymbolObject.GetPropertiesOfOpcUaCategory("SigCond", out parameterHeaderNames, out parameterHeaderBrowseNames, out parameterHeaderRequiredParamSetID, out parameterHeaderDataTypes, out parameterHeaderUseAlwaysAsInitVal, out parameterHeaderLookUpInDB)
                    && parameterHeaderNames != null && parameterHeaderRequiredParamSetID != null && parameterHeaderDataTypes != null)
                {
                    // Variable Settings
                    CreateVariableSettings vSet = null;

                    // Symbol name Node ID: Ns=2;S=S7ADrv.1.Symbols.<symbol name>
                    nodestring = nodeIdBase + "." + symbolName;
                    NodeId parentNodeId1 = new NodeId(nodestring, m_server.InstanceNamespaceIndex);

                    // OPC UA SignalCondition folder
                    // NodeID of subordinate node "SignalConditioning": Ns=2;S=S7ADrv.1.Symbols.<symbol name>.SignalConditioning
                    nodestring = nodeIdBase + "." + symbolName + ".SignalConditioning";
                    // The folder id is kept apart because nodestring is reused below for each
                    // child name.
                    string sigCondNodeString = nodestring;
                    // Collect server node id's for removing rf. nodes if necessary (reload)
                    if (!m_ServerNodeList.Contains(nodestring))
                    {
                        // The Contains check keeps each folder id in m_ServerNodeList once, even
                        // when this method runs again for the same symbol.
                        m_ServerNodeList.Add(nodestring);
                    }

                    // The limit variables below are created with this folder as owner. This method
                    // only refers to the folder and does not create it.
                    NodeId parentNodeId = new NodeId(nodestring, m_server.InstanceNamespaceIndex);

                    // Properties of the currently configured signal condition
                    CSigCondEntry currSigCond = m_signalCondList.FirstOrDefault((X) => X.SigCondId == addressInfoObject.SymbolInfo.SigCond);

                    // FirstOrDefault returns null when no entry has the symbol's SigCond id. In
                    // that case, and for a negative id, no name, description or limit is written
                    // and no stale limit node is queued for deletion.
                    if (currSigCond != null && currSigCond.SigCondId >= 0)
                    {
                        // Name
                        nodestring = "Name";
                        // Name and Description take their values from the signal-condition entry
                        // and use sigCondProp; the limits that follow read from the driver symbol
                        // and use driverObjectProp. Here the node name also serves as the property
                        // name.
                        this.SetSymbolChildNodeValue(symbolName, sigCondNodeString, nodestring, nodestring, addressInfoObject, DataTypeIds.String, CS7ADrvPropertyValue.EPropertyType.sigCondProp, currSigCond.SigCondName, addNodesToNodeManager);
                        // Description
                        nodestring = "Description";
                        this.SetSymbolChildNodeValue(symbolName, sigCondNodeString, nodestring, nodestring, addressInfoObject, DataTypeIds.String, CS7ADrvPropertyValue.EPropertyType.sigCondProp, currSigCond.SigCondDescription, addNodesToNodeManager);

                        // EGUMin
                        nodestring = "EGU_Min";
                        NodeId nodeIdEGUMin = new NodeId(sigCondNodeString + "." + nodestring, m_server.InstanceNamespaceIndex);
                        // The EGU nodes are looked up before the branch, so the create path
                        // (create only if missing) and the delete path (queue only if present) use
                        // the same result. A found node that is not an InstanceNode counts as
                        // absent.
                        var node1 = m_server.NodeManager.FindInMemoryNode(nodeIdEGUMin) as InstanceNode;
                        // EGUMax
                        nodestring = "EGU_Max";
                        NodeId nodeIdEGUMax = new NodeId(sigCondNodeString + "." + nodestring, m_server.InstanceNamespaceIndex);
                        var node2 = m_server.NodeManager.FindInMemoryNode(nodeIdEGUMax) as InstanceNode;

                        // EGU limits belong to both egu and eguAndRaw, and raw limits only to
                        // eguAndRaw. Example: a symbol switched from eguAndRaw to egu keeps and
                        // refreshes EGU_Min and EGU_Max, while RawMin and RawMax are queued for
                        // deletion.
                        if (currSigCond.ParamSetId == CSigCondEntry.EParamSetId.egu || currSigCond.ParamSetId == CSigCondEntry.EParamSetId.eguAndRaw)
                        {
                            // nodestring is reset because it still holds "EGU_Max" from the
                            // lookup. It is both the browse name and the key searched in
                            // parameterHeaderRequiredParamSetID; if the key is missing, IndexOf
                            // returns -1, the list index throws, and the catch returns false
                            // before any queued deletion runs.
                            nodestring = "EGU_Min";
                            // Creation needs both the add mode and a missing node. In value-only
                            // mode (false), the value write below still runs and passes false on.
                            if (addNodesToNodeManager && null == node1)
                            {
                                // Variable nodes for EGU_Min
                                vSet = new CreateVariableSettings
                                {
                                    ParentNodeId = parentNodeId,
                                    ParentAsOwner = true,
                                    ReferenceTypeId = ReferenceTypeIds.HasProperty,
                                    RequestedNodeId = nodeIdEGUMin,
                                    BrowseName = new QualifiedName(nodestring, m_server.TypeNamespaceIndex),
                                    TypeDefinitionId = VariableTypeIds.PropertyType,
                                    DataType = DataTypeIds.Double,
                                    AccessLevel = (byte)AccessLevels.CurrentRead
                                };
                                // HasProperty with PropertyType and CurrentRead makes EGU_Min a
                                // read-only Double property of the SignalConditioning folder.
                                m_server.NodeManager.CreateVariable(m_server.DefaultRequestContext, vSet);
                            }
                            // Read the configured property name to write the value to the node
                            readStringBuffer = parameterHeaderNames[parameterHeaderRequiredParamSetID.IndexOf(nodestring)];
                            // The value is the driver symbol's current EGUMin, written under the
                            // configured property name found just above.
                            this.SetSymbolChildNodeValue(symbolName, sigCondNodeString, nodestring, readStringBuffer, addressInfoObject, DataTypeIds.Double, CS7ADrvPropertyValue.EPropertyType.driverObjectProp, drvSymbolObject.EGUMin, addNodesToNodeManager);

                            // EGU_Max follows the same steps as EGU_Min: create it if missing,
                            // look up its configured name, then write EGUMax.
                            nodestring = "EGU_Max";
                            if (addNodesToNodeManager && null == node2)
                            {
                                // Variable nodes for EGU_Max
                                vSet = new CreateVariableSettings
                                {
                                    ParentNodeId = parentNodeId,
                                    ParentAsOwner = true,
                                    ReferenceTypeId = ReferenceTypeIds.HasProperty,
                                    RequestedNodeId = nodeIdEGUMax,
                                    BrowseName = new QualifiedName(nodestring, m_server.TypeNamespaceIndex),
                                    TypeDefinitionId = VariableTypeIds.PropertyType,
                                    DataType = DataTypeIds.Double,
                                    AccessLevel = (byte)AccessLevels.CurrentRead
                                };
                                m_server.NodeManager.CreateVariable(m_server.DefaultRequestContext, vSet);
                            }
                            // Read the configured property name to write the value to the node
                            readStringBuffer = parameterHeaderNames[parameterHeaderRequiredParamSetID.IndexOf(nodestring)];
                            this.SetSymbolChildNodeValue(symbolName, sigCondNodeString, nodestring, readStringBuffer, addressInfoObject, DataTypeIds.Double, CS7ADrvPropertyValue.EPropertyType.driverObjectProp, drvSymbolObject.EGUMax, addNodesToNodeManager);
                        }
                        // The EGU parameter nodes might still exist, so delete them
                        else if (addNodesToNodeManager)
                        {
                            // This branch only runs in add mode for a parameter set without EGU
                            // limits; in value-only mode, existing EGU nodes are left as they are.
                            if (null != node1)
                            {
                                nodesToDel.Add(nodeIdEGUMin);
                            }
                            if (null != node2)
                            {
                                nodesToDel.Add(nodeIdEGUMax);
                            }
                        }

                        // RawMin
                        nodestring = "RawMin";
                        NodeId nodeIdRawMin = new NodeId(sigCondNodeString + "." + nodestring, m_server.InstanceNamespaceIndex);
                        // Both raw ids are built before the lookups. The literal "RawMax" is used
                        // because nodestring still holds "RawMin" at this point.
                        NodeId nodeIdRawMax = new NodeId(sigCondNodeString + "." + "RawMax", m_server.InstanceNamespaceIndex);
                        var node3 = m_server.NodeManager.FindInMemoryNode(nodeIdRawMin) as InstanceNode;
                        // RawMax
                        nodestring = "RawMax";
                        var node4 = m_server.NodeManager.FindInMemoryNode(nodeIdRawMax) as InstanceNode;
                        // Only eguAndRaw exposes the raw range; the egu set reaches the else
                        // branch below.
                        if (currSigCond.ParamSetId == CSigCondEntry.EParamSetId.eguAndRaw)
                        {
                            nodestring = "RawMin";
                            // Here the RawMin value write sits inside the add-mode check, so a
                            // value-only call updates RawMax below but not RawMin.
                            if (addNodesToNodeManager)
                            {
                                if (null == node3)
                                {
                                    // Variable nodes for RawMin
                                    vSet = new CreateVariableSettings
                                    {
                                        ParentNodeId = parentNodeId,
                                        ParentAsOwner = true,
                                        ReferenceTypeId = ReferenceTypeIds.HasProperty,
                                        RequestedNodeId = nodeIdRawMin,
                                        BrowseName = new QualifiedName(nodestring, m_server.TypeNamespaceIndex),
                                        TypeDefinitionId = VariableTypeIds.PropertyType,
                                        DataType = DataTypeIds.Double,
                                        AccessLevel = (byte)AccessLevels.CurrentRead
                                    };
                                    m_server.NodeManager.CreateVariable(m_server.DefaultRequestContext, vSet);
                                }
                                // Read the configured property name to write the value to the node
                                readStringBuffer = parameterHeaderNames[parameterHeaderRequiredParamSetID.IndexOf(nodestring)];
                                // RawMin takes HwoParam1 from the driver symbol, and RawMax below
                                // takes HwoParam2.
                                this.SetSymbolChildNodeValue(symbolName, sigCondNodeString, nodestring, readStringBuffer, addressInfoObject, DataTypeIds.Double, CS7ADrvPropertyValue.EPropertyType.driverObjectProp, drvSymbolObject.HwoParam1, addNodesToNodeManager);
                            }

                            // Variable nodes for RawMax
                            nodestring = "RawMax";
                            // RawMax is created when adding and missing, but its value is written
                            // in both modes.
                            if (addNodesToNodeManager && null == node4)
                            {
                                vSet = new CreateVariableSettings
                                {
                                    ParentNodeId = parentNodeId,
                                    ParentAsOwner = true,
                                    ReferenceTypeId = ReferenceTypeIds.HasProperty,
                                    RequestedNodeId = nodeIdRawMax,
                                    BrowseName = new QualifiedName(nodestring, m_server.TypeNamespaceIndex),
                                    TypeDefinitionId = VariableTypeIds.PropertyType,
                                    DataType = DataTypeIds.Double,
                                    AccessLevel = (byte)AccessLevels.CurrentRead
                                };
                                m_server.NodeManager.CreateVariable(m_server.DefaultRequestContext, vSet);
                            }
                            // Read the configured property name to write the value to the node
                            readStringBuffer = parameterHeaderNames[parameterHeaderRequiredParamSetID.IndexOf(nodestring)];
                            this.SetSymbolChildNodeValue(symbolName, sigCondNodeString, nodestring, readStringBuffer, addressInfoObject, DataTypeIds.Double, CS7ADrvPropertyValue.EPropertyType.driverObjectProp, drvSymbolObject.HwoParam2, addNodesToNodeManager);
                        }
                        else if (addNodesToNodeManager)
                        {
                            // In add mode, raw nodes that exist under a set without a raw range
                            // are queued for deletion so they do not outlive the configuration
                            // change.
                            if (null != node3) 
                            {
                                nodesToDel.Add(nodeIdRawMin);
                            }
                            if (null != node4)
                            {
                                nodesToDel.Add(nodeIdRawMax);
                            }
                        }
                    }
                    // Only the add-mode branches fill nodesToDel, and deletion runs after all
                    // lookups, so a node is never removed before its state has been checked.
                    if (addNodesToNodeManager)
                    {
                        foreach (NodeId nodeid in nodesToDel)
                        {
                            // An exception from DeleteNode ends the loop; later queued nodes stay
                            // in place and the method returns false.
                            m_server.NodeManager.DeleteNode(m_server.DefaultRequestContext, nodeid, true);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The log viewer gets only a short notice, while the logger records the full
                // exception and stack trace.
                parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
                logger.LogException(e, e.StackTrace);
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// SetSymbolDBNoNode
        /// </summary>
        /// <param name="nodeIdBase"></param>
        /// <param name="symbolName"></param>
        /// <param name="addressInfoObject"></param>
        /// <param name="addNodesToNodeManager"></param>
        /// <returns></returns>
        private bool SetSymbolDBNoNode(string nodeIdBase, string symbolName, CS7ADrvProcessDataAddressInfo addressInfoObject, bool addNodesToNodeManager)
        {
            // Only the catch block sets this to false.
            bool ret = true;
            try
            {
                // NodeID of "Addresses" node: Ns=2;S=S7ADrv.1.Symbols.<symbol name>.AddressInfo
                NodeId dbNoNodeId1 = new NodeId(nodeIdBase + "." + symbolName + "." + "AddressInfo", m_server.InstanceNamespaceIndex);

                // The DBNo variable goes under the symbol's AddressInfo node, whose id dbNoNodeId1
                // is used here only as the parent.
                string nodestring = nodeIdBase + "." + symbolName + "." + "AddressInfo" + "." + "DBNo";
                // Variable node for addresses
                NodeId dbNoNodeId = new NodeId(nodestring, m_server.InstanceNamespaceIndex);

                // If SymbolInfo is not a CICSDrvSymbol, drvSymbol is null; in add mode the read of
                // drvSymbol.DBNo then throws, is logged, and the method returns false.
                CICSDrvSymbol drvSymbol = addressInfoObject.SymbolInfo as CICSDrvSymbol;
                // In value-only mode (false) this method does nothing, not even a value refresh,
                // unlike SetSymbolArraySizeNode.
                if (addNodesToNodeManager)
                {
                    // Create node
                    if (null == m_server.NodeManager.FindInMemoryNode(dbNoNodeId))
                    {
                        // The node is created only if no in-memory node has this id, so repeated
                        // calls do not create it twice.
                        CreateVariableSettings vSet = new CreateVariableSettings
                        {
                            ParentNodeId = dbNoNodeId1,
                            ParentAsOwner = true,
                            ReferenceTypeId = ReferenceTypeIds.HasProperty,
                            RequestedNodeId = dbNoNodeId,
                            BrowseName = new QualifiedName("DBNo", m_server.TypeNamespaceIndex),
                            TypeDefinitionId = VariableTypeIds.BaseDataVariableType,
                            DataType = DataTypeIds.UInt16,
                            AccessLevel = (byte)AccessLevels.CurrentRead
                        };
                        m_server.NodeManager.CreateVariable(m_server.DefaultRequestContext, vSet);
                    }

                    // Read the value in the driver object and append it to the node
                    string valueName = CICSDrvObjectBase.GetPropertyName(() => addressInfoObject.SymbolInfo.DBNo);
                    // valueName is taken from the DBNo member expression rather than a literal,
                    // and the value comes from the driver symbol.
                    this.SetSymbolChildNodeValue(symbolName, nodestring, "DBNo", valueName, addressInfoObject, DataTypeIds.UInt32, CS7ADrvPropertyValue.EPropertyType.driverObjectProp, drvSymbol.DBNo, addNodesToNodeManager);
                }
            }
            catch (Exception e)
            {
                parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
                logger.LogException(e, e.StackTrace);
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// SetSymbolArraySizeNode
        /// </summary>
        /// <param name="nodeIdBase"></param>
        /// <param name="symbolName"></param>
        /// <param name="addressInfoObject"></param>
        /// <param name="addNodesToNodeManager"></param>
        /// <returns></returns>
        private bool SetSymbolArraySizeNode(string nodeIdBase, string symbolName, CS7ADrvProcessDataAddressInfo addressInfoObject, bool addNodesToNodeManager)
        {
            // Only the catch block sets this to false.
            bool ret = true;
            try
            {
                // NodeID of "Addresses" node: Ns=2;S=S7ADrv.1.Symbols.<symbol name>.AddressInfo
                string nodestring = nodeIdBase + "." + symbolName + "." + "AddressInfo";
                // This is the AddressInfo node that becomes the parent of ArraySize.
                NodeId arraySizeNodeId1 = new NodeId(nodestring, m_server.InstanceNamespaceIndex);

                // The parent id is extended by one segment to give the ArraySize node's own id.
                nodestring = nodestring + "." + "ArraySize";

                // The id is added on every call, whether or not a node is created below.
                m_ServerNodeList.Add(nodestring);

                // Variable node for addresses
                NodeId arraySizeNodeId = new NodeId(nodestring, m_server.InstanceNamespaceIndex);

                CICSDrvSymbol drvSymbol = addressInfoObject.SymbolInfo as CICSDrvSymbol;
                // Creation needs the add mode and a missing node; the value write below runs in
                // both modes.
                if (addNodesToNodeManager && null == m_server.NodeManager.FindInMemoryNode(arraySizeNodeId))
                {
                    // Create node
                    CreateVariableSettings vSet = new CreateVariableSettings
                    {
                        ParentNodeId = arraySizeNodeId1,
                        ParentAsOwner = true,
                        ReferenceTypeId = ReferenceTypeIds.HasProperty,
                        RequestedNodeId = arraySizeNodeId,
                        BrowseName = new QualifiedName("ArraySize", m_server.TypeNamespaceIndex),
                        TypeDefinitionId = VariableTypeIds.BaseDataVariableType,
                        DataType = DataTypeIds.UInt16,
                        AccessLevel = (byte)AccessLevels.CurrentRead
                    };
                    m_server.NodeManager.CreateVariable(m_server.DefaultRequestContext, vSet);
                }

                // Read the value in the driver object and append it to the node
                string valueName = CICSDrvObjectBase.GetPropertyName(() => addressInfoObject.SymbolInfo.ArraySize);
                // The node's value is the driver symbol's ArraySize, under the name taken from the
                // ArraySize member expression.
                this.SetSymbolChildNodeValue(symbolName, nodestring, "ArraySize", valueName, addressInfoObject, DataTypeIds.UInt32, CS7ADrvPropertyValue.EPropertyType.driverObjectProp, drvSymbol.ArraySize, addNodesToNodeManager);
            }
            catch (Exception e)
            {
                parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
                logger.LogException(e, e.StackTrace);
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// AddSymbolStringOptionNode
        /// </summary>
        /// <param name="nodeIdBase"></param>
        /// <param name="symbolName"></param>
        /// <param name="hwOption"></param>
        /// <param name="addNodesToNodeManager"></param>
        /// <returns></returns>
        private bool AddSymbolStringOptionNode(string nodeIdBase, string symbolName, uint hwOption, bool addNodesToNodeManager)
        {
            // Only the catch block sets this to false.
            bool ret = true;
            try
            {
                // NodeId of parent node "Symbol name"
                NodeId parentNodeId = new NodeId(nodeIdBase + "." + symbolName, m_server.InstanceNamespaceIndex);

                // StringOption is placed directly under the symbol node, not under AddressInfo.
                string nodestring = nodeIdBase + "." + symbolName + "." + "StringOption";
                // The id is added to m_ServerNodeList even when addNodesToNodeManager is false.
                m_ServerNodeList.Add(nodestring);

                // Variable node for HWO option string
                NodeId HWONodeId = new NodeId(nodestring, m_server.InstanceNamespaceIndex);

                // In value-only mode nothing is created or set. In add mode, CreateVariable is
                // called without a prior FindInMemoryNode check.
                if (addNodesToNodeManager)
                {
                    // Create node
                    CreateVariableSettings vSet = new CreateVariableSettings
                    {
                        ParentNodeId = parentNodeId,
                        ParentAsOwner = true,
                        ReferenceTypeId = ReferenceTypeIds.HasProperty,
                        RequestedNodeId = HWONodeId,
                        BrowseName = new QualifiedName("StringOption", m_server.TypeNamespaceIndex),
                        TypeDefinitionId = VariableTypeIds.BaseVariableType,
                        DataType = DataTypeIds.String,
                        AccessLevel = (byte)AccessLevels.CurrentRead
                    };
                    // A String variable of BaseVariableType with read-only access holds the
                    // option's configured name.
                    m_server.NodeManager.CreateVariable(m_server.DefaultRequestContext, vSet);

                    // Find existing HW-Option
                    CHwoEntry hWYO = m_hwoList.Find((X) => X.HwoId == hwOption);
                    // Find returns null when no entry in m_hwoList has HwoId equal to hwOption;
                    // the node is then created but gets no default value here.
                    if (hWYO != null)
                    {
                        // Value of the node variable: HWO configured name
                        m_server.NodeManager.SetVariableDefaultValue(HWONodeId, new Variant(hWYO.HwoName));
                    }
                }
            }
            catch (Exception e)
            {
                parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
                logger.LogException(e, e.StackTrace);
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// ReloadConfigFromBGS
        /// </summary>
        /// <param name="nodeIdStringServer"></param>
        /// <returns></returns>
        private bool ReloadConfigFromBGS(string nodeIdStringServer)
        {
            // The method fails only when AddServerNodes fails or an exception is thrown.
            bool ret = true;
            try
            {
                // -----------------
                // Remove node set
                // -----------------
                m_ServerNodeList.Clear();

                // Active sessions are shut down first, so existing sessions end before the address
                // space is deleted and rebuilt.
                this.m_server.SessionManager.Shutdown();

                // Type definition of the root node
                NodeId typeNodeIdServer = new NodeId(1002u, m_server.TypeNamespaceIndex);
                // The root node is deleted with its subtree, and the driver-object dictionary is
                // emptied with it. Until the rebuild runs, AddNewNodes finds no objects by name.
                m_server.NodeManager.DeleteNode(m_server.DefaultRequestContext, this.m_opcServerNodeID, true);
                m_DrvObjectDict.Clear();

                // Create
                // -----------------

                // Root node: Object node "S7A-Server", child of "Objects" node
                CreateObjectSettings objSettings = new CreateObjectSettings
                {
                    ParentNodeId = ObjectIds.ObjectsFolder,
                    ReferenceTypeId = ReferenceTypeIds.Organizes,
                    RequestedNodeId = this.m_opcServerNodeID,
                    BrowseName = new QualifiedName("S7A-Server", m_server.InstanceNamespaceIndex),
                    TypeDefinitionId = typeNodeIdServer,
                    NotifierParent = ObjectIds.Server
                };
                // The root is recreated with the same m_opcServerNodeID under ObjectsFolder, so
                // ids built from it keep their form across reloads. NotifierParent ties it to the
                // Server object as an event notifier.
                m_ServerNode = m_server.NodeManager.CreateObject(m_server.DefaultRequestContext, objSettings);
                // Add server methodes
                this.AddServerMethodes();
                // Add server nodes
                if (this.AddServerNodes("S7A-Server", "S7A-Server", true))
                {
                    // Add channel nodes
                    if (this.AddChannelNodes("S7A-Server", true))
                    {
                        // Comunicate to GUI if OK
                        string msg = "S7A UA Server Thread: Reload completed";
                        // The completion message is written only when both AddServerNodes and
                        // AddChannelNodes succeed. If AddChannelNodes fails, nothing is logged and
                        // the method still returns true.
                        parent.Write2LogViewer(ELOG_ENTRY_TYPES.information, msg);
                        logger.LogInformation(msg);
                    }
                }
                else
                {
                    // Exception: Failed to add server nodes
                    string msg = "S7A UA Server Thread: Reload: Failed to add server nodes!";
                    // Only a failure of AddServerNodes makes the reload return false here; the
                    // channel step is then skipped.
                    parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, msg);
                    logger.LogError(msg);
                    ret = false;
                }
            }
            catch (Exception e)
            {
                // Any exception during teardown or rebuild leaves the tree as far as it got, logs
                // the error and returns false.
                parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception in Reload!See the log file for a detailed fault description");
                logger.LogException(e, e.StackTrace);
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// AddNewNodes
        /// </summary>
        /// <param name="nodeIDsToAdd"></param>
        /// <returns></returns>
        private int AddNewNodes(IEnumerable<string> nodeIDsToAdd)
        {
            int res = 0;
            try
            {
                // The input is copied into a list that shrinks as ids are handled, and the loop
                // runs until it is empty.
                List<string> nodeIDsToAddList = nodeIDsToAdd.ToList();

                string[] idComponents = null;
                // These working variables are reused on every pass; driverObjectName is reset at
                // the top of each pass.
                int driverObjectIndex = -1;
                int idComponentIndex = -1;
                string driverObjectName = "";
                string channelName = "";
                NodeId parentNodeId;
                CICSDrvObjectBase drvObject = null;
                // Each pass handles the first pending id. The filter or RemoveAt below always
                // removes at least that id, so the loop ends.
                while (nodeIDsToAddList.Count() > 0)
                {
                    driverObjectName = "";
                    // Ids are split on '.', so a name that itself contains a dot cannot be told
                    // apart from a path step.
                    idComponents = nodeIDsToAddList.First().Split('.');
                    // Reverse is used only for Contains, so order has no effect. The branches are
                    // checked in a fixed order (Symbols, DataBlocks, Devices, Channels), and an id
                    // with several categories goes to the first one that matches.
                    IEnumerable<string> exposedIdComponents = idComponents.Reverse();
                    if (exposedIdComponents.Contains("Symbols"))
                    {
                        driverObjectIndex = Array.IndexOf(idComponents, "Symbols");
                        if (driverObjectIndex != -1)
                        {
                            idComponentIndex = driverObjectIndex + 1;
                            // Example: "A.CH0.Symbols.Temp.Name" splits to [A, CH0, Symbols, Temp,
                            // Name]. Symbols is at index 2, so channelName is CH0, symbolName is
                            // Temp, the key is "CH0.Temp" and the parent becomes "A.CH0.Symbols".
                            // If Symbols is the last or first segment, the index throws, and the
                            // catch ends the whole loop.
                            channelName = idComponents[idComponentIndex - 2];
                            string symbolName = idComponents[idComponentIndex];
                            driverObjectName = string.Format("{0}.{1}", channelName, symbolName);
                            Array.Resize(ref idComponents, driverObjectIndex + 1);
                            // TryGetValue sets drvObject to null when the key is missing, so an
                            // object from an earlier pass cannot be reused here.
                            this.m_DrvObjectDict.TryGetValue(driverObjectName, out drvObject);
                            if (null != drvObject)
                            {
                                parentNodeId = new NodeId(string.Join(".", idComponents), m_server.InstanceNamespaceIndex);
                                // The symbol is rebuilt under its Symbols folder using the driver
                                // object's handle, cast to uint.
                                this.AddSingleFlatPhysicalSymbolNode(channelName, parentNodeId, (uint)drvObject.Handle, symbolName, true);
                            }
                            // The filter below switches to the bare symbol name, because the
                            // dotted dictionary key would never equal a single split component.
                            driverObjectName = symbolName;
                        }
                    }
                    else if (exposedIdComponents.Contains("DataBlocks"))
                    {
                        driverObjectIndex = Array.IndexOf(idComponents, "DataBlocks");
                        if (driverObjectIndex != -1)
                        {
                            idComponentIndex = driverObjectIndex + 1;
                            // Data blocks are keyed by the bare segment after "DataBlocks", with
                            // no channel prefix.
                            driverObjectName = idComponents[idComponentIndex];
                            Array.Resize(ref idComponents, driverObjectIndex + 1);
                            this.m_DrvObjectDict.TryGetValue(driverObjectName, out drvObject);
                            if (null != drvObject)
                            {
                                parentNodeId = new NodeId(string.Join(".", idComponents), m_server.InstanceNamespaceIndex);
                                // The cast assumes the dictionary entry is a data block. Any other
                                // type throws InvalidCastException, which the catch handles by
                                // ending the loop.
                                this.AddNodesOfSingleDataBlock(parentNodeId, (CICSDrvDataBlock)drvObject, true);
                            }
                        }
                    }
                    else if (exposedIdComponents.Contains("Devices"))
                    {
                        driverObjectIndex = Array.IndexOf(idComponents, "Devices");
                        if (driverObjectIndex != -1)
                        {
                            idComponentIndex = driverObjectIndex + 1;
                            // Devices use the same pattern: the segment after "Devices" is both
                            // the dictionary key and the name used by the filter.
                            driverObjectName = idComponents[idComponentIndex];
                            Array.Resize(ref idComponents, driverObjectIndex + 1);
                            this.m_DrvObjectDict.TryGetValue(driverObjectName, out drvObject);
                            if (null != drvObject)
                            {
                                parentNodeId = new NodeId(string.Join(".", idComponents), m_server.InstanceNamespaceIndex);
                                // The device's whole branch is rebuilt under its Devices folder,
                                // so its pending child ids need no separate pass.
                                this.AddNodesOfSingleDevice(parentNodeId, (CICSDrvDevice)drvObject, true);
                            }
                        }
                    }
                    else if (exposedIdComponents.Contains("Channels"))
                    {
                        driverObjectIndex = Array.IndexOf(idComponents, "Channels");
                        if (driverObjectIndex != -1)
                        {
                            idComponentIndex = driverObjectIndex + 1;
                            // Channels use the same pattern: the segment after "Channels" is the
                            // key.
                            driverObjectName = idComponents[idComponentIndex];
                            Array.Resize(ref idComponents, driverObjectIndex + 1);
                            this.m_DrvObjectDict.TryGetValue(driverObjectName, out drvObject);
                            if (null != drvObject)
                            {
                                parentNodeId = new NodeId(string.Join(".", idComponents), m_server.InstanceNamespaceIndex);
                                // The cast to CICSDrvChannel assumes the entry's type, as in the
                                // branches above.
                                this.AddNodesOfSingleChannel(parentNodeId, (CICSDrvChannel)drvObject, true);
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(driverObjectName))
                    {
                        // Every pending id that has the handled object's name as one of its
                        // components is dropped, so one add call covers all child ids of the
                        // same object.
                        nodeIDsToAddList = nodeIDsToAddList.Where(item => !item.Split('.').Contains(driverObjectName)).ToList();
                    }
                    else
                    {
                        // An id without a category segment, or with an empty name, is simply
                        // dropped, and nothing is added for it.
                        nodeIDsToAddList.RemoveAt(0);
                    }
                }
            }
            catch (Exception e)
            {
                // An exception stops processing, so ids still pending are not added.
                parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
                logger.LogException(e, e.StackTrace);
            }
            return res;
        }
        /// <summary>
        /// RemoveOldNodes
        /// </summary>
        /// <param name="nodeIDStringsToRemove"></param>
        /// <returns></returns>
        private int RemoveOldNodes(IEnumerable<string> nodeIDStringsToRemove)
        {
            // All pending ids go through one list, and entries are removed as they are handled.
            int res = 0;
            try
            {
                // A GUI handle may contain multiple nodes to remove, e.g. PLC, PLC.S7_Connections, PLC.S7_Connections.CH0 after deleting a channel element
                string[] idComponents = null;
                int driverObjectIndex = -1;
                int idComponentIndex = -1;
                string driverObjectName = "";
                NodeId nodeIdToRemove;
                // The input is copied into a list so it can be filtered during the loop.
                List<string> idsToRemoveList = nodeIDStringsToRemove.ToList();
                while (idsToRemoveList.Count() > 0)
                {
                    string IDString = idsToRemoveList.First();
                    // This is reset on each pass so that an id without a category segment reaches
                    // the final else branch.
                    driverObjectIndex = -1;
                    idComponents = IDString.Split('.');
                    IEnumerable<string> exposedIdComponents = idComponents.Reverse();
                    // The category checks follow the same order as in AddNewNodes, so an id is
                    // split at the first category in that list that it contains.
                    if (exposedIdComponents.Contains("Symbols"))
                    {
                        driverObjectIndex = Array.IndexOf(idComponents, "Symbols");
                    }
                    else if (exposedIdComponents.Contains("DataBlocks"))
                    {
                        driverObjectIndex = Array.IndexOf(idComponents, "DataBlocks");
                    }
                    else if (exposedIdComponents.Contains("Devices"))
                    {
                        driverObjectIndex = Array.IndexOf(idComponents, "Devices");
                    }
                    else if (exposedIdComponents.Contains("Channels"))
                    {
                        driverObjectIndex = Array.IndexOf(idComponents, "Channels");
                    }
                    if (driverObjectIndex != -1)
                    {
                        idComponentIndex = driverObjectIndex + 1;
                        // When the category is the last segment, there is no object name after it,
                        // so the whole id string stands in as the name for the filter below.
                        driverObjectName = idComponentIndex < idComponents.Length ? idComponents[idComponentIndex] : IDString;
                        // This case means the id names the category node itself. Example:
                        // "A.CH0.Symbols" has Symbols at index 2 and length 3, so the resize keeps
                        // all three parts and "A.CH0.Symbols" is deleted with its subtree.
                        if (idComponentIndex == idComponents.Count())
                        {
                            Array.Resize(ref idComponents, driverObjectIndex + 1);
                            nodeIdToRemove = new NodeId(string.Join(".", idComponents), m_server.InstanceNamespaceIndex);
                            m_server.NodeManager.DeleteNode(m_server.DefaultRequestContext, nodeIdToRemove, true);
                            // All pending ids under the same object are dropped, because deleting
                            // the category-level node already removed their subtree. This uses a
                            // substring match on the removed id.
                            idsToRemoveList = idsToRemoveList.Where(item => !item.Contains(driverObjectName)).ToList();
                        }
                        else
                        {
                            // Otherwise the exact id is deleted and only that entry is removed.
                            // For example, "A.CH0.Symbols.Temp" and "A.CH0.Symbols.Temp.Name" are
                            // each deleted on their own pass if both are listed.
                            nodeIdToRemove = new NodeId(IDString, m_server.InstanceNamespaceIndex);
                            m_server.NodeManager.DeleteNode(m_server.DefaultRequestContext, nodeIdToRemove, true);
                            idsToRemoveList.Remove(IDString);
                        }
                    }
                    else
                    {
                        // An id without a category segment is dropped without any deletion.
                        idsToRemoveList.Remove(IDString);
                    }
                }
            }
            catch (Exception e)
            {
                // An exception stops processing, so ids still pending stay in the tree.
                parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
                logger.LogException(e, e.StackTrace);
            }
            return res;
        }
    }
}
