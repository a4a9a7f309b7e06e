using BriraVan;
using GalvaVan.GALSAREX;
using S7AClassLibrary;
using System;
using System.Collections.Generic;
using System.Configuration.Install;
using System.Linq;
using System.ServiceModel;
using System.ServiceProcess;
using LANTAVIA.Logger;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaClient;
using UnifiedAutomation.UaServer;
using DataTypeIds = UnifiedAutomation.UaBase.DataTypeIds;


using VariableTypeIds = UnifiedAutomation.UaBase.VariableTypeIds;
namespace LANTAVIA.Background
{
    public partial class CBackgroundThreads
    {
        /// <summary>
        /// Walks the properties of one category of drvobject and, for each property with a known
        /// data type, records its node identifier and then either builds or refreshes its OPC UA
        /// node. With addNodesToNodeManager true, required root-referenced properties get a node if
        /// none exists, and every supported property gets a CS7ADrvPropertyAddressInfo attached.
        /// With false, only the value inside the attached object is replaced. The identifier is
        /// nodeIdBase plus "." plus the browse name, so nodeIdBase "B.S.AddressSettings" and browse
        /// name "P" give "B.S.AddressSettings.P".
        /// </summary>
        private bool AddDriverObjectNodes(
            CICSDrvObjectBase drvobject, 
            string driverObjectName, 
            NodeId parentNodeId, 
            string nodeIdBase, 
            string category,
            bool addNodesToNodeManager)
        {
            // Stays true when the driver call fails or a type is unsupported, because those cases
            // are only logged; only an exception reaching the catch makes it false.
            bool bRes = true;

            try
            {

                // The six out lists are read as parallel lists. They hold internal property names,
                // driver property names, browse names, CLR types, a flag that allows node
                // creation, and a flag choosing an externally polled variable node over a property
                // node.
                List<string> propertyNameList = null;

                List<string> drvPropertyNameList = null;

                List<string> browseNameList = null;

                List<Type> typePropertyList = null;

                List<bool> referenceToRootNodeList = null;

                List<bool> addAddressInfoObjectList = null;

                // BASE is reassigned for every property and serves as both browse name and last
                // identifier segment; PROPERTYNAME is the driver-side name handed on to the
                // address info object.
                String BASE = String.Empty;

                String PROPERTYNAME = String.Empty;

                // A false result means the driver call failed, and the else branch reports it
                // instead of throwing.
                if (drvobject.GetPropertiesOfOpcUaCategory(
                                    category,
                                    out propertyNameList,
                                    out drvPropertyNameList,
                                    out browseNameList,
                                    out typePropertyList,
                                    out referenceToRootNodeList,
                                    out addAddressInfoObjectList
                                    ) == true)
                {
                    // If any of these three lists is null, nothing is published and the method
                    // still returns true.
                    if (propertyNameList != null &&
                        browseNameList != null &&
                        typePropertyList != null)
                    {
                        // i is the position within propertyNameList and indexes the type and flag
                        // lists, while the two name lists are looked up with IndexOf; both give
                        // the same position as long as property names in the list are distinct.
                        int i = 0;

                        NodeId dataTypeOfPropertyNodeId = null;

                        // Each property is handled on its own, so an unsupported type skips only
                        // that one property.
                        foreach (String propertyName in propertyNameList)
                        {
                            BASE = browseNameList[propertyNameList.IndexOf(propertyName)];

                            PROPERTYNAME = drvPropertyNameList[propertyNameList.IndexOf(propertyName)];

                            // Type.Name is the simple name without namespace or declaring type, so
                            // a nested driver enum resolves by its short name. A null result marks
                            // the type as unsupported, and the property is skipped with a log
                            // entry.
                            dataTypeOfPropertyNodeId =
                                GetDataTypeNodeIdFormTypeName(typePropertyList[i].Name);

                            if (dataTypeOfPropertyNodeId != null)
                            {
                                // The node identifier lives in the server's instance namespace,
                                // while the BrowseName set below uses the type namespace.
                                NodeId RequestedNodeId =
                                new NodeId(nodeIdBase + "." + BASE,
                                    m_server.InstanceNamespaceIndex);

                                // The identifier is recorded only once, so polls do not add the
                                // same string again.
                                if (m_ServerNodeList.Contains(RequestedNodeId.Identifier.ToString()) == false)
                                {
                                    m_ServerNodeList.Add(RequestedNodeId.Identifier.ToString());
                                }

                                // Read before the build/poll split because every path except the
                                // externally polled one passes this value on.
                                Object PropertyValue =
                                    drvobject.GetPropertyValueIntern(propertyName);

                                // Build pass: create or reuse the node, then attach its address
                                // info object. Poll pass: the outer else branch further down only
                                // writes PropertyValue into the object already attached.
                                if (addNodesToNodeManager == true)
                                {
                                    // Nodes are created only for properties that carry the root
                                    // reference flag and that the driver also reports as required.
                                    // Other properties get no node created here, only
                                    // configuration or a value.
                                    if (referenceToRootNodeList[i] == true &&
                                        drvobject.IsPropertyRequired(propertyName) == true)
                                    {
                                        // A null result means the node does not exist yet, as on
                                        // the first build. A repeated build takes the else branch
                                        // and only refreshes the value.
                                        if (m_server.NodeManager.FindInMemoryNode(RequestedNodeId) == null)
                                        {
                                            CreateVariableSettings variableSettings = null;

                                            // The two settings differ only in TypeDefinitionId:
                                            // BaseDataVariableType for the externally polled case
                                            // and PropertyType otherwise. Both use a HasProperty
                                            // reference, make the parent the owner, and grant only
                                            // CurrentRead access.
                                            if (addAddressInfoObjectList[i] == true)
                                            {
                                                variableSettings = 
                                                    new CreateVariableSettings {
                                                        ParentNodeId = parentNodeId,
                                                        ParentAsOwner = true,
                                                        ReferenceTypeId = ReferenceTypeIds.HasProperty,
                                                        RequestedNodeId = RequestedNodeId,
                                                        BrowseName = new QualifiedName(BASE, m_server.TypeNamespaceIndex),
                                                        TypeDefinitionId = VariableTypeIds.BaseDataVariableType,
                                                        DataType = dataTypeOfPropertyNodeId,
                                                        AccessLevel = (Byte)(AccessLevels.CurrentRead)
                                                    };
                                            }
                                            else
                                            {
                                                variableSettings =
                                                    new CreateVariableSettings
                                                    {
                                                        ParentNodeId = parentNodeId,
                                                        ParentAsOwner = true,
                                                        ReferenceTypeId = ReferenceTypeIds.HasProperty,
                                                        RequestedNodeId = RequestedNodeId,
                                                        BrowseName = new QualifiedName(BASE, m_server.TypeNamespaceIndex),
                                                        TypeDefinitionId = VariableTypeIds.PropertyType,
                                                        DataType = dataTypeOfPropertyNodeId,
                                                        AccessLevel = (Byte)(AccessLevels.CurrentRead)
                                                    };
                                            }

                                            // Creation only adds the node. The data source is
                                            // attached by the step after this if block, which runs
                                            // for created and existing nodes alike.
                                            m_server.NodeManager.CreateVariable(m_server.DefaultRequestContext, variableSettings);
                                        }
                                        else
                                        {
                                            // For an existing node the converted value is written
                                            // into its attached object; false means no new object
                                            // is made here, though the step below then attaches a
                                            // fresh configuration anyway.
                                            SetPropertyAddressInfoAtPropertyNode(
                                                RequestedNodeId,
                                                dataTypeOfPropertyNodeId,
                                                driverObjectName,
                                                propertyName,
                                                PROPERTYNAME,
                                                BASE,
                                                PropertyValue,
                                                false);
                                        }
                                    }

                                    // Properties flagged in addAddressInfoObjectList get an
                                    // ExternalPolled configuration with a type default as start
                                    // value. The rest get an InternalPolled configuration seeded
                                    // with PropertyValue.
                                    if (addAddressInfoObjectList[i] == true)
                                    {
                                        SetPropertyAddressInfoAtVariableNode(
                                            RequestedNodeId,
                                            dataTypeOfPropertyNodeId,
                                            driverObjectName,
                                            propertyName,
                                            PROPERTYNAME,
                                            BASE);
                                    }
                                    else
                                    {
                                        SetPropertyAddressInfoAtPropertyNode(
                                            RequestedNodeId,
                                            dataTypeOfPropertyNodeId,
                                            driverObjectName,
                                            propertyName,
                                            PROPERTYNAME,
                                            BASE,
                                            PropertyValue,
                                            true);
                                    }
                                }
                                else
                                {                                    
                                    // Poll pass: no node is created and no configuration is
                                    // attached; the converted PropertyValue replaces the value
                                    // inside the object already held as user data.
                                    SetPropertyAddressInfoAtPropertyNode(
                                            RequestedNodeId,
                                            dataTypeOfPropertyNodeId, 
                                            driverObjectName,
                                            propertyName,
                                            PROPERTYNAME,
                                            BASE,
                                            PropertyValue,
                                            false);
                                }                     
                            }
                            else
                            {
                                // Unsupported type names are reported to the log viewer only, and
                                // the loop moves on to the next property.
                                String message = String.Format(
                                    "S7A UA Server Thread: data type '{0}' not yet supported!'",
                                    typePropertyList[i].Name);

                                parent.Write2LogViewer(
                                    ServerService.ELOG_ENTRY_TYPES.error, message);
                            }

                            // Incremented on every path, including the unsupported one, so i stays
                            // in step with the foreach position.
                            i++;
                        }
                    }
                }
                else
                {
                    // The error text is taken from m_s7aDrv's LastErrorString and is written to
                    // both the log viewer and the logger.
                    string info = string.Format(
                            "S7A UA Server Thread: S7ADRV caused an exception '{0}'",
                            m_s7aDrv.LastErrorString);

                    parent.Write2LogViewer(
                        ServerService.ELOG_ENTRY_TYPES.error, info);

                    logger.LogError(info);
                }
            }
            catch (Exception e2)
            {
                // The catch sits outside the foreach, so a single exception stops all remaining
                // properties of this category. The viewer gets a short note and the full trace
                // goes to the logger.
                parent.Write2LogViewer(
                    ServerService.ELOG_ENTRY_TYPES.error,
                        "S7A UA Server Thread: Exception!" +
                            "See the log file for a detailed fault description");

                logger.LogException(e2, e2.StackTrace);

                bRes = false;
            }

            return bRes;
        }

        /// <summary>
        /// Maps a CLR type name, as produced by Type.Name, to the OPC UA data type NodeId used for
        /// the node. It returns null for any other name, including UInt16, SByte and Double, which
        /// AddDriverObjectNodes then treats as unsupported.
        /// </summary>
        private NodeId GetDataTypeNodeIdFormTypeName(string dataTypeName)
        {
            NodeId dataTypeNodeId = null;

            switch (dataTypeName)
            {
                // Standard scalars resolve to built-in data type ids. Single maps to Float because
                // that is the OPC UA name for a 32-bit floating value.
                case "String":
                    dataTypeNodeId = DataTypeIds.String;
                    break;
                case "Byte":
                    dataTypeNodeId = DataTypeIds.Byte;
                    break;
                case "Int16":
                    dataTypeNodeId = DataTypeIds.Int16;
                    break;
                case "UInt32":
                    dataTypeNodeId = DataTypeIds.UInt32;
                    break;
                case "Int32":
                    dataTypeNodeId = DataTypeIds.Int32;
                    break;
                case "Boolean":
                    dataTypeNodeId = DataTypeIds.Boolean;
                    break;
                case "Single":
                    dataTypeNodeId = DataTypeIds.Float;
                    break;
                // The four driver enum names map to data types of the GALSAREX model. ToNodeId
                // resolves each against m_server.NamespaceUris, so its namespace index comes from
                // the server's table at run time.
                case "EBlockWriteModeNum_t":
                    dataTypeNodeId =
                        GalvaVan.GALSAREX.DataTypeIds.
                            IcsEnumBlockWriteMode.ToNodeId(m_server.NamespaceUris);
                    break;
                case "ELog2FileNum_t":
                    dataTypeNodeId =
                        GalvaVan.GALSAREX.DataTypeIds.
                            IcsEnumDBLogging.ToNodeId(m_server.NamespaceUris);
                    break;
                case "EMemArea_t":
                    dataTypeNodeId =
                        GalvaVan.GALSAREX.DataTypeIds.
                            IcsEnumMemAreasPhys.ToNodeId(m_server.NamespaceUris);
                    break;
                case "EDataTypeNum_t":
                    dataTypeNodeId =
                        GalvaVan.GALSAREX.DataTypeIds.
                            IcsEnumDataTypesPhysS7.ToNodeId(m_server.NamespaceUris);
                    break;
                // Unknown names yield null rather than throwing, which leaves the decision to the
                // caller.
                default:
                    dataTypeNodeId = null;
                    break;
            }

            return dataTypeNodeId;
        }

        /// <summary>
        /// Attaches an ExternalPolled configuration to nodeId whose user data is a
        /// CS7ADrvPropertyAddressInfo. That object holds a data source created with a zero, false
        /// or empty start value of the matching OPC UA scalar type. It is used for properties
        /// created as BaseDataVariableType nodes. An unsupported type is logged and nothing is
        /// attached, but the result is still true.
        /// </summary>
        private bool SetPropertyAddressInfoAtVariableNode(
            NodeId nodeId, 
            NodeId dataTypeNodeId,
            string driverObjectName,
            string propertyName,
            string drvProperyName,
            string browseName)
        {
            bool bRes = true;

            CS7ADrvPropertyAddressInfo propertyInfoObject = null;

            try
            {
                // Only numeric identifiers are switched on; a string, Guid or opaque identifier
                // becomes 0 and ends in the default branch. The namespace index is not examined,
                // so the enum cases below match by identifier alone. A null dataTypeNodeId throws
                // here and lands in the catch.
                uint dataType = (dataTypeNodeId.Identifier is uint) ?
                    (uint)dataTypeNodeId.Identifier : 0;

                switch (dataType)
                {
                    // The case numbers are the numeric identifiers of the OPC UA built-in types,
                    // paired here with TypeInfo: 12 String, 3 Byte, 5 UInt16, 4 Int16, 7 UInt32, 6
                    // Int32, 1 Boolean and 10 Float.
                    case 12:
                        propertyInfoObject =
                            new CS7ADrvPropertyAddressInfo(
                                CreateOPCUAVariableDataSourceObject(
                                    nodeId, 
                                    TypeInfo.Scalars.String,
                                    new Variant(String.Empty), 
                                    false),
                                driverObjectName,
                                propertyName,
                                drvProperyName,
                                browseName);
                        break;
                    case 3:
                        propertyInfoObject =
                            new CS7ADrvPropertyAddressInfo(
                                CreateOPCUAVariableDataSourceObject(
                                    nodeId, 
                                    TypeInfo.Scalars.Byte,
                                    new Variant((byte)0), 
                                    false),
                                driverObjectName,
                                propertyName,
                                drvProperyName,
                                browseName);
                        break;
                    case 5:
                        propertyInfoObject =
                            new CS7ADrvPropertyAddressInfo(
                                CreateOPCUAVariableDataSourceObject(
                                    nodeId, 
                                    TypeInfo.Scalars.UInt16,
                                    new Variant((UInt16)0), 
                                    false),
                                driverObjectName,
                                propertyName,
                                drvProperyName,
                                browseName);
                        break;
                    case 4:
                        propertyInfoObject =
                            new CS7ADrvPropertyAddressInfo(
                                CreateOPCUAVariableDataSourceObject(
                                    nodeId, 
                                    TypeInfo.Scalars.Int16,
                                    new Variant((Int16)0), 
                                    false),
                                driverObjectName,
                                propertyName,
                                drvProperyName,
                                browseName);
                        break;
                    case 7:
                        propertyInfoObject =
                            new CS7ADrvPropertyAddressInfo(
                                CreateOPCUAVariableDataSourceObject(
                                    nodeId, 
                                    TypeInfo.Scalars.UInt32,
                                    new Variant((UInt32)0), 
                                    false),
                                driverObjectName,
                                propertyName,
                                drvProperyName,
                                browseName);
                        break;
                    case 6:
                        propertyInfoObject =
                            new CS7ADrvPropertyAddressInfo(
                                CreateOPCUAVariableDataSourceObject(
                                    nodeId, 
                                    TypeInfo.Scalars.Int32,
                                    new Variant(0), 
                                    false),
                                driverObjectName,
                                propertyName,
                                drvProperyName,
                                browseName);
                        break;
                    case 1:
                        propertyInfoObject =
                            new CS7ADrvPropertyAddressInfo(
                                CreateOPCUAVariableDataSourceObject(
                                    nodeId,
                                    TypeInfo.Scalars.Boolean,
                                    new Variant(false),
                                    false),
                                driverObjectName,
                                propertyName,
                                drvProperyName,
                                browseName);
                        break;
                    case 10:
                        propertyInfoObject =
                            new CS7ADrvPropertyAddressInfo(
                                CreateOPCUAVariableDataSourceObject(
                                    nodeId,
                                    TypeInfo.Scalars.Float,
                                    new Variant((float)0),
                                    false),
                                driverObjectName,
                                propertyName,
                                drvProperyName,
                                browseName);
                        break;
                    // The driver enum types are backed by an Int32 data source starting at 0, the
                    // same as a plain Int32 property.
                    case 3045: //EDataTypeNum_t
                    case 3037: //EBlockWriteModeNum_t
                    case 3039: //ELog2FileNum_t
                    case 3041: //EMemArea_t
                        propertyInfoObject =
                            new CS7ADrvPropertyAddressInfo(
                                CreateOPCUAVariableDataSourceObject(
                                    nodeId,
                                    TypeInfo.Scalars.Int32,
                                    new Variant(0),
                                    false),
                                driverObjectName,
                                propertyName,
                                drvProperyName,
                                browseName);
                        break;
                    default:
                        // No separator follows the method name, so property P with identifier 99
                        // gives "SetPropertyAddressInfoAtVariableNodeP: data type 99 not yet
                        // supported!".
                        String message = String.Format(
                            "SetPropertyAddressInfoAtVariableNode{0}: data type " +
                                "{1} not yet supported!",
                                propertyName,
                                dataTypeNodeId.Identifier);

                        parent.Write2LogViewer(
                            ServerService.ELOG_ENTRY_TYPES.error, message);

                        logger.LogError(message);
                        break;
                }

                // Registers propertyInfoObject as the node's user data with ExternalPolled
                // handling. This is skipped when the type was unsupported, which leaves the node
                // without a data source.
                if (propertyInfoObject != null)
                {
                    m_server.NodeManager.SetVariableConfiguration(
                        nodeId, NodeHandleType.ExternalPolled, propertyInfoObject);
                }
            }
            catch (Exception e2)
            {
                // Any exception, such as a null dataTypeNodeId or one thrown by
                // CreateOPCUAVariableDataSourceObject, is reported here and turns the result to
                // false.
                parent.Write2LogViewer(
                    ServerService.ELOG_ENTRY_TYPES.error,
                        "S7A UA Server Thread: Exception!" +
                            "See the log file for a detailed fault description");

                logger.LogException(e2, e2.StackTrace);

                bRes = false;
            }

            return bRes;
        }

        /// <summary>
        /// Converts currentValue to the CLR type matching dataTypeNodeId and then takes one of two
        /// paths. With createAddressInfoObject true, it wraps the value in a new
        /// CS7ADrvPropertyAddressInfo and registers it as InternalPolled user data. With false, it
        /// looks up the object already attached to nodeId and replaces the value inside it. The
        /// second form is the poll path and creates nothing. A null currentValue, or one that
        /// cannot be converted, throws and returns false.
        /// </summary>
        private bool SetPropertyAddressInfoAtPropertyNode(
            NodeId nodeId,
            NodeId dataTypeNodeId,
            string driverObjectName,
            string propertyName,
            string drvProperyName,
            string browseName,
            Object currentValue, 
            bool createAddressInfoObject)
        {
            bool bRes = true;

            CS7ADrvPropertyAddressInfo propertyInfoObject = null;

            try
            {
                // Stays Variant.Null when the type falls into the default branch. In the update
                // path below, that null is then written into an existing scalar value.
                Variant currentPropertyValue = Variant.Null;

                // Extracted the same way as in SetPropertyAddressInfoAtVariableNode, but this
                // switch also handles SByte (2) and Double (11).
                uint dataType = (dataTypeNodeId.Identifier is uint) ?
                    (uint)dataTypeNodeId.Identifier : 0;

                switch (dataType)
                {
                    case 12:
                        //string
                        if (currentValue.GetType() != typeof(String))
                        {
                            currentValue = Convert.ToString(currentValue);
                        }

                        currentPropertyValue = new Variant(
                            currentValue, TypeInfo.Scalars.String);

                        if (createAddressInfoObject == true)
                        {
                            propertyInfoObject =
                                new CS7ADrvPropertyAddressInfo(
                                    CreateOPCUAPropertyDataSourceObject(
                                        nodeId,
                                        TypeInfo.Scalars.String,
                                        currentPropertyValue),
                                    driverObjectName,
                                    propertyName,
                                    drvProperyName,
                                    browseName);
                        }
                        break;
                    case 3:
                        //byte
                        if (currentValue.GetType() != typeof(Byte))
                        {
                            // Convert.ToByte checks the range. An Int32 255 gives 255, while 300
                            // or -1 throws OverflowException, and the property's value is left as
                            // it was.
                            currentValue = Convert.ToByte(currentValue);
                        }

                        currentPropertyValue = new Variant(
                            currentValue, TypeInfo.Scalars.Byte);

                        if (createAddressInfoObject == true)
                        {
                            propertyInfoObject =
                                new CS7ADrvPropertyAddressInfo(
                                    CreateOPCUAPropertyDataSourceObject(
                                        nodeId,
                                        TypeInfo.Scalars.Byte,
                                        currentPropertyValue),
                                    driverObjectName,
                                    propertyName,
                                    drvProperyName,
                                    browseName);
                        }
                        break;
                    case 2:
                        //sbyte
                        if (currentValue.GetType() != typeof(SByte))
                        {
                            // SByte accepts -128 to 127: an Int32 -5 converts, while 200 throws
                            // OverflowException.
                            currentValue = Convert.ToSByte(currentValue);
                        }

                        currentPropertyValue = new Variant(
                            currentValue, TypeInfo.Scalars.SByte);

                        if (createAddressInfoObject == true)
                        {
                            propertyInfoObject =
                                new CS7ADrvPropertyAddressInfo(
                                    CreateOPCUAPropertyDataSourceObject(
                                        nodeId,
                                        TypeInfo.Scalars.SByte,
                                        currentPropertyValue),
                                    driverObjectName,
                                    propertyName,
                                    drvProperyName,
                                    browseName);
                        }
                        break;
                    case 5:
                        //ushort
                        if (currentValue.GetType() != typeof(UInt16))
                        {
                            // An Int32 65535 converts to UInt16, while 65536 or any negative value
                            // throws OverflowException.
                            currentValue = Convert.ToUInt16(currentValue);
                        }

                        currentPropertyValue = new Variant(
                            currentValue, TypeInfo.Scalars.UInt16);

                        if (createAddressInfoObject == true)
                        {
                            propertyInfoObject =
                                new CS7ADrvPropertyAddressInfo(
                                    CreateOPCUAPropertyDataSourceObject(
                                        nodeId,
                                        TypeInfo.Scalars.UInt16,
                                        currentPropertyValue),
                                    driverObjectName,
                                    propertyName,
                                    drvProperyName,
                                    browseName);
                        }
                        break;
                    case 4:
                        //short
                        if (currentValue.GetType() != typeof(Int16))
                        {
                            // Int16 covers -32768 to 32767. Values outside that range throw
                            // OverflowException rather than wrapping.
                            currentValue = Convert.ToInt16(currentValue);
                        }

                        currentPropertyValue = new Variant(
                            currentValue, TypeInfo.Scalars.Int16);

                        if (createAddressInfoObject == true)
                        {
                            propertyInfoObject =
                                new CS7ADrvPropertyAddressInfo(
                                    CreateOPCUAPropertyDataSourceObject(
                                        nodeId,
                                        TypeInfo.Scalars.Int16,
                                        currentPropertyValue),
                                    driverObjectName,
                                    propertyName,
                                    drvProperyName,
                                    browseName);
                        }
                        break;
                    case 7:
                        //uint
                        if (currentValue.GetType() != typeof(UInt32))
                        {
                            // This is the case taken by the UInt32 children from
                            // SetSymbolTiaAddressInfoNodes. An Int32 16 becomes 16u, while a
                            // negative value throws OverflowException.
                            currentValue = Convert.ToUInt32(currentValue);
                        }

                        currentPropertyValue = new Variant(
                            currentValue, TypeInfo.Scalars.UInt32);

                        if (createAddressInfoObject == true)
                        {
                            propertyInfoObject =
                                new CS7ADrvPropertyAddressInfo(
                                    CreateOPCUAPropertyDataSourceObject(
                                        nodeId,
                                        TypeInfo.Scalars.UInt32,
                                        currentPropertyValue),
                                    driverObjectName,
                                    propertyName,
                                    drvProperyName,
                                    browseName);
                        }
                        break;
                    case 6:
                        //int
                        if (currentValue.GetType() != typeof(Int32))
                        {
                            // A floating value is rounded to the nearest integer, with ties going
                            // to the even one, so 2.5 gives 2 and 3.5 gives 4.
                            currentValue = Convert.ToInt32(currentValue);
                        }

                        currentPropertyValue = new Variant(
                            currentValue, TypeInfo.Scalars.Int32);

                        if (createAddressInfoObject == true)
                        {
                            propertyInfoObject =
                                new CS7ADrvPropertyAddressInfo(
                                    CreateOPCUAPropertyDataSourceObject(
                                        nodeId,
                                        TypeInfo.Scalars.Int32,
                                        currentPropertyValue),
                                    driverObjectName,
                                    propertyName,
                                    drvProperyName,
                                    browseName);
                        }
                        break;
                    case 1:
                        //system.Boolean
                        if (currentValue.GetType() != typeof(Boolean))
                        {
                            // Numbers convert as non-zero to true, so 1 gives true and 0 gives
                            // false. A string must read "True" or "False" in any letter case,
                            // otherwise FormatException is thrown.
                            currentValue = Convert.ToBoolean(currentValue);
                        }

                        currentPropertyValue = new Variant(
                            currentValue, TypeInfo.Scalars.Boolean);

                        if (createAddressInfoObject == true)
                        {
                            propertyInfoObject =
                                new CS7ADrvPropertyAddressInfo(
                                    CreateOPCUAPropertyDataSourceObject(
                                        nodeId,
                                        TypeInfo.Scalars.Boolean,
                                        currentPropertyValue),
                                    driverObjectName,
                                    propertyName,
                                    drvProperyName,
                                    browseName);
                        }
                        break;
                    case 10:
                        //system.single
                        if (currentValue.GetType() != typeof(Single))
                        {
                            // A Double converts to the nearest Single and may lose precision; the
                            // node exposes it as the OPC UA Float type.
                            currentValue = Convert.ToSingle(currentValue);
                        }

                        currentPropertyValue = new Variant(
                            currentValue, TypeInfo.Scalars.Float);

                        if (createAddressInfoObject == true)
                        {
                            propertyInfoObject =
                                new CS7ADrvPropertyAddressInfo(
                                    CreateOPCUAPropertyDataSourceObject(
                                        nodeId,
                                        TypeInfo.Scalars.Float,
                                        currentPropertyValue),
                                    driverObjectName,
                                    propertyName,
                                    drvProperyName,
                                    browseName);
                        }
                        break;
                    case 11:
                        //system.double
                        if (currentValue.GetType() != typeof(Double))
                        {
                            // GetDataTypeNodeIdFormTypeName never returns this id, so this case is
                            // reached only when a caller passes the Double data type directly.
                            currentValue = Convert.ToDouble(currentValue);
                        }

                        currentPropertyValue = new Variant(
                            currentValue, TypeInfo.Scalars.Double);

                        if (createAddressInfoObject == true)
                        {
                            propertyInfoObject =
                                new CS7ADrvPropertyAddressInfo(
                                    CreateOPCUAPropertyDataSourceObject(
                                        nodeId,
                                        TypeInfo.Scalars.Double,
                                        currentPropertyValue),
                                    driverObjectName,
                                    propertyName,
                                    drvProperyName,
                                    browseName);
                        }
                        break;
                    case 3045: //EDataTypeNum_t
                    case 3037: //EBlockWriteModeNum_t
                    case 3039: //ELog2FileNum_t
                    case 3041: //EMemArea_t
                        // Driver enum values arrive boxed as their enum type, not as int, so they
                        // take Convert.ToInt32, which reads the integer through IConvertible. An
                        // enum member with value 3 gives 3.
                        if (currentValue.GetType() != typeof(int))
                        {
                            currentValue = Convert.ToInt32(currentValue);
                        }

                        currentPropertyValue = new Variant(
                            currentValue, TypeInfo.Scalars.Int32);

                        if (createAddressInfoObject == true)
                        {
                            propertyInfoObject =
                                new CS7ADrvPropertyAddressInfo(
                                    CreateOPCUAPropertyDataSourceObject(
                                        nodeId,
                                        TypeInfo.Scalars.Int32,
                                        currentPropertyValue),
                                    driverObjectName,
                                    propertyName,
                                    drvProperyName,
                                    browseName);
                        }
                        break;
                    default:
                        // Unsupported ids are logged to both sinks and no object is built, yet the
                        // method still returns true.
                        String message = String.Format(
                            "SetPropertyAddressInfoAtVariableNode{0}: data type " +
                                "{1} not yet supported!",
                                propertyName,
                                dataTypeNodeId.Identifier);

                        parent.Write2LogViewer(
                            ServerService.ELOG_ENTRY_TYPES.error, message);

                        logger.LogError(message);
                        break;
                }

                // Once the new object is registered as InternalPolled user data, later calls with
                // createAddressInfoObject false find it through GetNodeHandle and write into it.
                if (createAddressInfoObject == true)
                {
                    if (propertyInfoObject != null)
                    {
                        m_server.NodeManager.SetVariableConfiguration(
                            nodeId, NodeHandleType.InternalPolled, propertyInfoObject);
                    }
                }
                else
                {
                    NodeAttributeHandle attHandle;

                    // Does nothing when the handle lookup status is not Good or the user data is
                    // not a CS7ADrvPropertyAddressInfo, so the poll path never creates or repairs
                    // a node.
                    if ((m_server.NodeManager.GetNodeHandle(
                        m_server.DefaultRequestContext,
                        nodeId, Attributes.Value, out attHandle) == StatusCodes.Good)
                        && (attHandle.UserData is CS7ADrvPropertyAddressInfo))
                    {
                        CS7ADrvPropertyValue propertyValue =
                            (attHandle.UserData as CS7ADrvPropertyAddressInfo).Value;

                        // Only scalar property values take the new Variant; other
                        // CS7ADrvPropertyValue kinds are left as they are.
                        if (propertyValue is CDrvPropertyValueOfScalarType)
                        {
                            (propertyValue as CDrvPropertyValueOfScalarType).
                                Value = currentPropertyValue;
                        }
                    }
                }


            }
            catch (Exception e2)
            {
                // Conversion errors such as OverflowException and FormatException from the Convert
                // calls end here, and false is returned.
                parent.Write2LogViewer(
                    ServerService.ELOG_ENTRY_TYPES.error,
                        "S7A UA Server Thread: Exception!" +
                            "See the log file for a detailed fault description");

                logger.LogException(e2, e2.StackTrace);

                bRes = false;
            }

            return bRes;
        }

        //--------------------------------------------------------------------------------

        private bool SetSymbolChildNodeValue(
            string symbolName,
            string nodeIdStringParent,
            string adressInfoValueBrowseName,
            string addressInfoPropertyName,
            CS7ADrvProcessDataAddressInfo parentValueAddressInfoObject,
            NodeId dataTypeNodeId,
            CS7ADrvPropertyValue.EPropertyType propertyType,
            Object currentValue,
            bool addNodesToNodeManager)
        {
            // Publishes one child value of a symbol's address info. The child identifier is
            // nodeIdStringParent plus "." plus adressInfoValueBrowseName, and the driver object
            // name joins DrvObjectName and symbolName with a dot, so "Drv" and "Sym" give
            // "Drv.Sym". The work is done by SetPropertyAddressInfoAtPropertyNode, with
            // createAddressInfoObject equal to addNodesToNodeManager, so no node is created here.
            // Its result is not checked, so this method returns true even when that call fails.
            bool bRes = true;

            try
            {
                string nodeIdString = "";
                NodeId nodeId = null;

                NodeId parentNodeId =
                    new NodeId(nodeIdStringParent, m_server.InstanceNamespaceIndex);

                nodeIdString = nodeIdStringParent + "." + adressInfoValueBrowseName;

                // This guard avoids duplicate ids on repeated polls. Other callers add to the list
                // with the same check.
                if (m_ServerNodeList.Contains(nodeIdString) == false)
                {
                    m_ServerNodeList.Add(nodeIdString);
                }

                // The identifier string becomes a NodeId in the instance namespace, matching how
                // AddDriverObjectNodes forms its ids.
                nodeId = new NodeId(nodeIdString, m_server.InstanceNamespaceIndex);

                String driverObjectName = String.Format(
                    "{0}.{1}", parentValueAddressInfoObject.DrvObjectName, symbolName);

                String browseName = adressInfoValueBrowseName;

                // The same addressInfoPropertyName is passed as both internal and driver property
                // name, unlike AddDriverObjectNodes, where the two come from separate lists.
                String drvProperyName = addressInfoPropertyName;

                // Build pass: a new CS7ADrvPropertyAddressInfo seeded with currentValue is
                // attached as InternalPolled user data.
                if (addNodesToNodeManager == true)
                {
                    SetPropertyAddressInfoAtPropertyNode(
                        nodeId,
                        dataTypeNodeId,
                        driverObjectName,
                        addressInfoPropertyName,
                        drvProperyName,
                        browseName,
                        currentValue,
                        true);
                }
                else //must only change current value of nodes at  pOLL
                {
                    SetPropertyAddressInfoAtPropertyNode(
                        nodeId,
                        dataTypeNodeId,
                        driverObjectName,
                        addressInfoPropertyName,
                        drvProperyName,
                        browseName,
                        currentValue,
                        false);
                }
            }
            catch (Exception e2)
            {
                // Reached, for example, when parentValueAddressInfoObject is null; errors inside
                // SetPropertyAddressInfoAtPropertyNode are caught in that method.
                parent.Write2LogViewer(
                    ServerService.ELOG_ENTRY_TYPES.error,
                        "S7A UA Server Thread: Exception!" +
                            "See the log file for a detailed fault description");

                logger.LogException(e2, e2.StackTrace);

                bRes = false;
            }

            return bRes;
        }

        /// <summary>
        /// Publishes a symbol's configuration properties under the folder
        /// nodeIdBase.symbolName.AddressSettings. It first calls GetPropertyValues("Configuration")
        /// on the symbol and then runs AddDriverObjectNodes for category "AddressSettings" on the
        /// symbol object. The same category string names both the folder segment and the property
        /// category requested from the driver. Time spent in each of the two steps is added to
        /// cumRt1 and cumRt2, and the result of AddDriverObjectNodes is not checked.
        /// </summary>
        private bool SetSymbolPhysAddressInfoNodes(
            string nodeIdBase,
            string symbolName,
            CS7ADrvProcessDataAddressInfo addressInfoObject,
            bool addNodesToNodeManager)
        {
            bool bRes = true;

            string category = "";

            string nodeIdString = "";

            try
            {
                CICSDrvSymbol symbolObject = addressInfoObject.SymbolInfo;

                //ad properties to address settings folder

                category = "AddressSettings";

                // nodeIdBase "B" and symbolName "S" give "B.S.AddressSettings", which serves as
                // both the parent NodeId and the base of each property's identifier, such as
                // "B.S.AddressSettings.P".
                nodeIdString = nodeIdBase + "." + symbolName + "." + category;

                // This is added to the list only once, so polls do not add a duplicate.
                if (m_ServerNodeList.Contains(nodeIdString) == false)
                {
                    m_ServerNodeList.Add(nodeIdString);
                }

                    // Only used as ParentNodeId by AddDriverObjectNodes when it creates a property
                    // node; this method does not create the folder itself.
                    NodeId parentNodeId =
                    new NodeId(nodeIdString,
                               m_server.InstanceNamespaceIndex);

                // DateTime ticks are 100 ns each, so one millisecond spent in GetPropertyValues
                // adds 10000 to cumRt1. The difference is cast to uint before it is added.
                DateTime t1 = DateTime.Now;

                symbolObject.GetPropertyValues("Configuration");

                DateTime t2 = DateTime.Now;

                cumRt1 += (uint)(t2.Ticks - t1.Ticks);

                // The symbol object and its name both come from addressInfoObject.SymbolInfo, the
                // same reference held in symbolObject.
                AddDriverObjectNodes(
                    addressInfoObject.SymbolInfo, 
                    addressInfoObject.SymbolInfo.Name,
                    parentNodeId, 
                    nodeIdString,
                    category, 
                    addNodesToNodeManager);

                // t1 is reused as the end time, so cumRt2 measures only the AddDriverObjectNodes
                // call, starting where cumRt1's interval ended.
                t1 = DateTime.Now;

                cumRt2 += (uint)(t1.Ticks - t2.Ticks);
            }
            catch (Exception e2)
            {
                // AddDriverObjectNodes catches its own exceptions, so this catch sees errors from
                // reading SymbolInfo or from GetPropertyValues.
                parent.Write2LogViewer(
                    ServerService.ELOG_ENTRY_TYPES.error,
                        "S7A UA Server Thread: Exception!" +
                            "See the log file for a detailed fault description");

                logger.LogException(e2, e2.StackTrace);

                bRes = false;
            }

            return bRes;
        }

        /// <summary>
        /// Publishes the TIA address info children of a symbol under
        /// nodeIdBase.symbolName.AddressInfo, each through SetSymbolChildNodeValue with the UInt32
        /// data type. ShMemOffset and DBLoadIndex are always published; BitNo appears only for a
        /// bit symbol with a physical address, and Length only for an ASCII symbol. Browse names
        /// are fixed strings, while driver property names are derived from the symbol's members.
        /// </summary>
        private bool SetSymbolTiaAddressInfoNodes(
            string nodeIdBase,
            string symbolName,
            CS7ADrvProcessDataAddressInfo addressInfoObject,
            bool addNodesToNodeManager)
        {
            bool bRes = true;

            try
            {
                String driverPropertyName;

                CICSDrvSymbol symbolObject = addressInfoObject.SymbolInfo;

                // nodeIdBase "B" and symbolName "S" give "B.S.AddressInfo", so the first child
                // becomes "B.S.AddressInfo.ShMemOffset".
                String nodeIdString = nodeIdBase + "." + symbolName + ".AddressInfo";

                if (m_ServerNodeList.Contains(nodeIdString) == false)
                {
                    m_ServerNodeList.Add(nodeIdString);
                }

                // The driver property name comes from GetPropertyName applied to a lambda that
                // reads the member, not from a literal; the browse name passed next is a separate
                // fixed string.
                driverPropertyName = CICSDrvObjectBase.GetPropertyName
                    (() => addressInfoObject.SymbolInfo.TiaShMemOffset);

                // The value goes through the UInt32 case of SetPropertyAddressInfoAtPropertyNode,
                // so a value outside the UInt32 range fails conversion and leaves this child
                // without a value, with no failure reported back here.
                SetSymbolChildNodeValue(
                    symbolName,
                    nodeIdString,
                    "ShMemOffset",
                    driverPropertyName,
                    addressInfoObject,
                    DataTypeIds.UInt32,
                    CS7ADrvPropertyValue.EPropertyType.driverObjectProp,
                    symbolObject.TiaShMemOffset,
                    addNodesToNodeManager);

                driverPropertyName = CICSDrvObjectBase.GetPropertyName
                    (() => addressInfoObject.SymbolInfo.TiaBlockInitIndex);

                SetSymbolChildNodeValue(
                    symbolName,
                    nodeIdString,
                    "DBLoadIndex",
                    driverPropertyName,
                    addressInfoObject,
                    DataTypeIds.UInt32,
                    CS7ADrvPropertyValue.EPropertyType.driverObjectProp,
                    symbolObject.TiaBlockInitIndex,
                    addNodesToNodeManager);

                // The bit position is published only when the symbol is a bit addressed
                // physically; a bit symbol with another address type gets no BitNo child.
                if (addressInfoObject.SymbolInfo.DataType == 
                    CICSDrv.EDataTypeNum_t.DATA_TYPE_BIT_NUM)
                {
                    if (addressInfoObject.SymbolInfo.AddressType ==
                        EAddressType.physical)
                    {
                        driverPropertyName = CICSDrvObjectBase.GetPropertyName
                            (() => addressInfoObject.SymbolInfo.BitNo);

                        SetSymbolChildNodeValue(
                            symbolName,
                            nodeIdString,
                            "BitNo",
                            driverPropertyName,
                            addressInfoObject,
                            DataTypeIds.UInt32,
                            CS7ADrvPropertyValue.EPropertyType.driverObjectProp,
                            symbolObject.BitNo,
                            addNodesToNodeManager);
                    }
                }
                else if (addressInfoObject.SymbolInfo.DataType == 
                    CICSDrv.EDataTypeNum_t.DATA_TYPE_ASCII_NUM)
                {
                    // For ASCII symbols the string length is published under the browse name
                    // Length.
                    driverPropertyName = CICSDrvObjectBase.GetPropertyName
                        (() => addressInfoObject.SymbolInfo.StringLen);

                    SetSymbolChildNodeValue(
                        symbolName,
                        nodeIdString,
                        "Length",
                        driverPropertyName,
                        addressInfoObject,
                        DataTypeIds.UInt32,
                        CS7ADrvPropertyValue.EPropertyType.driverObjectProp,
                        symbolObject.StringLen,
                        addNodesToNodeManager);
                }
            }
            catch (Exception e2)
            {
                // SetSymbolChildNodeValue catches its own exceptions, so errors here come from
                // this method's own reads, such as a null addressInfoObject or SymbolInfo.
                parent.Write2LogViewer(
                    ServerService.ELOG_ENTRY_TYPES.error,
                        "S7A UA Server Thread: Exception!" +
                            "See the log file for a detailed fault description");

                logger.LogException(e2, e2.StackTrace);

                bRes = false;
            }

            return bRes;
        }
    }
}
