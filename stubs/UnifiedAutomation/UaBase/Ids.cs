// Stand-in for the Unified Automation UA SDK (UaBase): the standard node ids (OPC UA namespace 0) the code names, model attributes.
using System;

namespace UnifiedAutomation.UaBase
{
    public static class ObjectIds
    {
        public static readonly NodeId RootFolder = new NodeId(84u, 0);
        public static readonly NodeId ObjectsFolder = new NodeId(85u, 0);
        public static readonly NodeId TypesFolder = new NodeId(86u, 0);
        public static readonly NodeId Server = new NodeId(2253u, 0);
    }

    public static class ObjectTypeIds
    {
        public static readonly NodeId BaseObjectType = new NodeId(58u, 0);
        public static readonly NodeId FolderType = new NodeId(61u, 0);
        public static readonly NodeId BaseEventType = new NodeId(2041u, 0);
        public static readonly NodeId GeneralModelChangeEventType = new NodeId(2133u, 0);
        public static readonly NodeId ConditionType = new NodeId(2782u, 0);
        public static readonly NodeId RsaSha256ApplicationCertificateType = new NodeId(12560u, 0);
    }

    public static class VariableTypeIds
    {
        public static readonly NodeId BaseVariableType = new NodeId(62u, 0);
        public static readonly NodeId BaseDataVariableType = new NodeId(63u, 0);
        public static readonly NodeId PropertyType = new NodeId(68u, 0);
    }

    public static class VariableIds
    {
        public static readonly NodeId Server_NamespaceArray = new NodeId(2255u, 0);
    }

    public static class DataTypeIds
    {
        public static readonly NodeId Boolean = new NodeId(1u, 0);
        public static readonly NodeId SByte = new NodeId(2u, 0);
        public static readonly NodeId Byte = new NodeId(3u, 0);
        public static readonly NodeId Int16 = new NodeId(4u, 0);
        public static readonly NodeId UInt16 = new NodeId(5u, 0);
        public static readonly NodeId Int32 = new NodeId(6u, 0);
        public static readonly NodeId UInt32 = new NodeId(7u, 0);
        public static readonly NodeId Int64 = new NodeId(8u, 0);
        public static readonly NodeId UInt64 = new NodeId(9u, 0);
        public static readonly NodeId Float = new NodeId(10u, 0);
        public static readonly NodeId Double = new NodeId(11u, 0);
        public static readonly NodeId String = new NodeId(12u, 0);
        public static readonly NodeId ByteString = new NodeId(15u, 0);
        public static readonly NodeId LocalizedText = new NodeId(21u, 0);
        public static readonly NodeId Structure = new NodeId(22u, 0);
        public static readonly NodeId BaseDataType = new NodeId(24u, 0);
    }

    public static class ReferenceTypeIds
    {
        public static readonly NodeId References = new NodeId(31u, 0);
        public static readonly NodeId HierarchicalReferences = new NodeId(33u, 0);
        public static readonly NodeId HasChild = new NodeId(34u, 0);
        public static readonly NodeId Organizes = new NodeId(35u, 0);
        public static readonly NodeId HasEventSource = new NodeId(36u, 0);
        public static readonly NodeId HasModellingRule = new NodeId(37u, 0);
        public static readonly NodeId HasEncoding = new NodeId(38u, 0);
        public static readonly NodeId HasTypeDefinition = new NodeId(40u, 0);
        public static readonly NodeId Aggregates = new NodeId(44u, 0);
        public static readonly NodeId HasSubtype = new NodeId(45u, 0);
        public static readonly NodeId HasProperty = new NodeId(46u, 0);
        public static readonly NodeId HasComponent = new NodeId(47u, 0);
        public static readonly NodeId HasNotifier = new NodeId(48u, 0);
    }

    public static class Attributes
    {
        public const uint NodeId = 1;
        public const uint NodeClass = 2;
        public const uint BrowseName = 3;
        public const uint DisplayName = 4;
        public const uint Description = 5;
        public const uint EventNotifier = 12;
        public const uint Value = 13;
        public const uint DataType = 14;
        public const uint ValueRank = 15;
        public const uint ArrayDimensions = 16;
        public const uint AccessLevel = 17;
        public const uint UserAccessLevel = 18;
        public const uint Executable = 21;
    }

    public static class AccessLevels
    {
        public const byte None = 0;
        public const byte CurrentRead = 1;
        public const byte CurrentWrite = 2;
        public const byte CurrentReadOrWrite = 3;
    }

    public enum NodeClass { Unspecified = 0, Object = 1, Variable = 2, Method = 4, ObjectType = 8, VariableType = 16, ReferenceType = 32, DataType = 64, View = 128 }

    /// <summary>Binds a model class to its type node.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class UaTypeDefinitionAttribute : Attribute
    {
        public uint NodeId { get; set; }
        public string NamespaceUri { get; set; }
    }

    /// <summary>Binds a model member to the child node of the same browse name.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class UaInstanceDeclarationAttribute : Attribute
    {
        public string NamespaceUri { get; set; }
        public bool IsValue { get; set; }
    }
}

namespace UnifiedAutomation.UaBase
{
    public enum MonitoringMode { Disabled = 0, Sampling = 1, Reporting = 2 }

    public class ReadValueId
    {
        public NodeId NodeId { get; set; }
        public uint AttributeId { get; set; }
        public string IndexRange { get; set; }
        public QualifiedName DataEncoding { get; set; }
    }

    /// <summary>
    /// Only the sampling interval and the queue size are held here. The OPC UA MonitoringParameters
    /// also carry a client handle, a filter and a discard-oldest flag, which this stub cannot
    /// express.
    /// </summary>
    public class MonitoringParameters
    {
        public double SamplingInterval { get; set; }
        public uint QueueSize { get; set; }
    }

    public class MonitoredItemCreateRequest
    {
        public ReadValueId ItemToMonitor { get; set; }
        public MonitoringMode MonitoringMode { get; set; }
        public MonitoringParameters RequestedParameters { get; set; }
    }
}

namespace UnifiedAutomation.UaBase
{
    /// <summary>
    /// Only the current read and write bits have names in this stub. OPC UA also defines
    /// HistoryRead (4), HistoryWrite (8) and further access-level bits, so such values are held
    /// only as unnamed bits of this enum.
    /// </summary>
    [System.Flags] public enum AccessLevel : byte { None = 0, CurrentRead = 1, CurrentWrite = 2 }

    [System.Flags] public enum ModelChangeStructureVerbMask : byte { NodeAdded = 1, NodeDeleted = 2, ReferenceAdded = 4, ReferenceDeleted = 8, DataTypeChanged = 16 }

    public static class SecurityPolicyUris
    {
        public const string None = SecurityProfiles.None;
        public const string Basic256Sha256 = SecurityProfiles.Basic256Sha256;
    }

    /// <summary>One change of the address space, reported in a GeneralModelChangeEvent.</summary>
    public class ModelChangeStructureDataType : IEncodeable
    {
        public NodeId Affected { get; set; }
        public NodeId AffectedType { get; set; }
        public byte Verb { get; set; }
        public ExpandedNodeId TypeId => new ExpandedNodeId(877u, NamespaceTable.OpcUaUri);
        public ExpandedNodeId BinaryEncodingId => new ExpandedNodeId(879u, NamespaceTable.OpcUaUri);
        public ExpandedNodeId XmlEncodingId => new ExpandedNodeId(878u, NamespaceTable.OpcUaUri);
        public void Encode(IEncoder encoder) { encoder.WriteNodeId("Affected", Affected); encoder.WriteNodeId("AffectedType", AffectedType); encoder.WriteByte("Verb", Verb); }
        public void Decode(IDecoder decoder) { Affected = decoder.ReadNodeId("Affected"); AffectedType = decoder.ReadNodeId("AffectedType"); Verb = decoder.ReadByte("Verb"); }
        public bool IsEqual(IEncodeable encodeable) => encodeable is ModelChangeStructureDataType m && m.Affected == Affected && m.AffectedType == AffectedType && m.Verb == Verb;
    }

    public class SimpleAttributeOperand
    {
        public NodeId TypeDefinitionId { get; set; }
        public System.Collections.Generic.List<QualifiedName> BrowsePath { get; } = new System.Collections.Generic.List<QualifiedName>();
        public uint AttributeId { get; set; }
        public string IndexRange { get; set; }
    }

    public class EventFilter
    {
        public System.Collections.Generic.List<SimpleAttributeOperand> SelectClauses { get; } = new System.Collections.Generic.List<SimpleAttributeOperand>();
    }

    public class EventFilterResult
    {
        public System.Collections.Generic.List<StatusCode> SelectClauseResults { get; } = new System.Collections.Generic.List<StatusCode>();
    }

    /// <summary>Trace output of a module (T names the module) to System.Diagnostics.Trace.</summary>
    public static class TraceBase<T>
    {
        public static void Error(string format, params object[] args) => System.Diagnostics.Trace.TraceError(typeof(T).Name + ": " + string.Format(format, args));
        public static void Error(System.Exception exception, string format, params object[] args) => System.Diagnostics.Trace.TraceError(typeof(T).Name + ": " + string.Format(format, args) + " " + exception.Message);
    }
}
